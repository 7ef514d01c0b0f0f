using Com.Pelrilix.Xutils;
using Com.Pelrilix.Xutils.Http.Client;

/// <summary>Sends one GET through HttpUtils and prints the status and the first line of the body.</summary>
static class HttpExample
{
	public static void Run (string url)
	{
		var http = new HttpUtils (10000);
		try {
			var response = http.SendSync (HttpRequest.HttpMethod.Get, url);
			string body = response.ReadString () ?? "";
			Console.WriteLine ($"GET {url}: {response.StatusCode}");
			Console.WriteLine (body.Split ('\n') [0].TrimEnd ('\r'));
		} catch (Java.Lang.Throwable e) {
			Console.WriteLine ($"GET {url} failed: {e.Message}");
		}
	}
}
