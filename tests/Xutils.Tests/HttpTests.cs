/*
 * Tests HttpUtils against TestServer, a loopback HTTP/1.1 server each test starts on a free port.
 * The server records every request it receives, including ones it drops: method, path, headers
 * with lowercase names, and the UTF-8 body. It answers with whatever the test's handler returns,
 * or closes the connection unanswered when the handler returns null. Tests check the recorded
 * requests by index, in arrival order. The GET cache is static, so the tests that repeat a GET to
 * one URL turn caching off with ConfigCurrentHttpCacheExpiry (0), except the test that checks the
 * cache itself. One test checks download progress and one checks the header helpers, and neither
 * uses a server.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using Com.Pelrilix.Xutils;
using Com.Pelrilix.Xutils.Http;
using Com.Pelrilix.Xutils.Http.Callback;
using Com.Pelrilix.Xutils.Http.Client;
using Com.Pelrilix.Xutils.Util;
using Org.Apache.Http;
using Org.Apache.Http.Client.Methods;
using Org.Apache.Http.Entity;
using Org.Apache.Http.Impl.Client;
using Org.Apache.Http.Message;
using Xunit;

namespace Xutils.Tests;

/// <summary>
/// HttpUtils, its cache, StringDownloadHandler and OtherUtils' HTTP helpers, against a server on
/// 127.0.0.1 that each test starts. One class, so its tests run one after another (sHttpCache is shared).
/// </summary>
public class HttpTests
{
	/// <summary>
	/// Short form of the GET method, used by most calls.
	/// </summary>
	static HttpRequest.HttpMethod Get => HttpRequest.HttpMethod.Get;

	[Fact]
	public void SendSync_SendsQueryStringHeadersBodyAndUserAgent ()
	{
		// The handler echoes "METHOD path body", so the response text shows exactly what the
		// server received. A GET has an empty body, which leaves a trailing space.
		using var server = new TestServer (r => new (200, $"{r.Method} {r.Path} {r.Body}"));
		var http = new HttpUtils (5000, "XutilsTest/1");

		var query = new RequestParams ();
		// Encoding turns the space into "+" and the & into %26, giving q=a+b%26c. Without %26, the
		// & would split the value into a second parameter.
		query.AddQueryStringParameter ("q", "a b&c");
		query.AddHeader ("X-Test", "yes");
		var get = http.SendSync (Get, server.Url + "/find", query);
		Assert.Equal (200, get.StatusCode);
		Assert.Equal ("GET /find?q=a+b%26c ", get.ReadString ());
		// The fragment "#part" is not sent, so the request line matches the one before.
		Assert.Equal ("GET /find?q=a+b%26c ", http.SendSync (Get, server.Url + "/find#part", query).ReadString ());

		var form = new RequestParams ();
		form.AddBodyParameter ("name", "Zoë");
		form.AddBodyParameter ("n", "1");
		// "ë" is two bytes in UTF-8, C3 and AB, so the form body carries Zo%C3%AB.
		Assert.Equal ("POST /save name=Zo%C3%AB&n=1", http.SendSync (HttpRequest.HttpMethod.Post, server.Url + "/save", form).ReadString ());

		// A snapshot of the requests. Index 0 is the first GET, 1 the GET with the fragment and 2
		// the POST. Header names are lowercase because TestServer lowers them.
		var seen = server.Requests;
		Assert.Equal ("yes", seen [0].Headers ["x-test"]);
		Assert.All (seen, r => Assert.Equal ("XutilsTest/1", r.Headers ["user-agent"]));
		Assert.Equal ("application/x-www-form-urlencoded; charset=UTF-8", seen [2].Headers ["content-type"]);

		// ConfigUserAgent returns the same client, so calls chain. The fourth request, index 3,
		// carries the new agent.
		http.ConfigUserAgent ("Other/2").SendSync (Get, server.Url + "/ua").ReadString ();
		Assert.Equal ("Other/2", server.Requests [3].Headers ["user-agent"]);
	}

	[Fact]
	public void SendSync_FailingStatusIsThrowable ()
	{
		using var server = new TestServer (r => new (404, "no"));
		// A non-2xx status reaches C# as a Java Throwable whose message contains the status code.
		var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => new HttpUtils ().SendSync (Get, server.Url + "/missing"));
		Assert.Contains ("404", e.Message);
	}

	/// <summary>
	/// Counts its calls. A null target makes it give back no request.
	/// </summary>
	class RedirectTo : Java.Lang.Object, IHttpRedirectHandler
	{
		readonly string target;
		public int Calls;

		public RedirectTo (string target) => this.target = target;

		public HttpRequestBase GetRedirectRequest (IHttpResponse response)
		{
			Calls++;
			return target == null ? null : new HttpGet (target);
		}
	}

	[Fact]
	public void SendSync_RedirectFollowsHandler ()
	{
		// /old answers 302 with a relative Location header. Every other path says where it landed.
		using var server = new TestServer (r => r.Path == "/old"
			? new (302, "moved", ("Location", "/new"))
			: new (200, "at " + r.Path));
		// With caching off, each GET of /old reaches the server instead of being answered with the
		// text cached from the first redirect.
		var http = new HttpUtils ().ConfigCurrentHttpCacheExpiry (0);
		Assert.Equal ("at /new", http.SendSync (Get, server.Url + "/old").ReadString ());

		var handler = new RedirectTo (server.Url + "/chosen");
		http.ConfigHttpRedirectHandler (handler);
		// The configured handler decides the target instead of the Location header. It is called
		// once, for the one 302.
		Assert.Equal ("at /chosen", http.SendSync (Get, server.Url + "/old").ReadString ());
		Assert.Equal (1, handler.Calls);

		// A handler that gives no request leaves the redirect status as the error.
		http.ConfigHttpRedirectHandler (new RedirectTo (null));
		var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => http.SendSync (Get, server.Url + "/old"));
		Assert.Contains ("302", e.Message);
	}

	[Fact]
	public void SendSync_RetriesAsConfigured ()
	{
		int dropsLeft = 0;
		// The server serves each connection on its own task, hence Interlocked. With dropsLeft =
		// 2, the first request decrements to 1 and is dropped, the second decrements to 0 and is
		// dropped, and the third decrements to -1 and gets "ok".
		using var server = new TestServer (r => Interlocked.Decrement (ref dropsLeft) >= 0 ? null : new (200, "ok"));
		var http = new HttpUtils ().ConfigCurrentHttpCacheExpiry (0);

		dropsLeft = 2;
		// One attempt plus two retries makes 3 requests, and the last one succeeds.
		Assert.Equal ("ok", http.ConfigRequestRetryCount (2).SendSync (Get, server.Url + "/a").ReadString ());
		Assert.Equal (3, server.Requests.Count);

		dropsLeft = 2;
		// One attempt plus one retry: both are dropped (2 to 1, then 1 to 0), so the call fails.
		// That adds 2 requests, for a total of 5.
		Assert.ThrowsAny<Java.Lang.Throwable> (() => http.ConfigRequestRetryCount (1).SendSync (Get, server.Url + "/b"));
		Assert.Equal (5, server.Requests.Count);
	}

	[Fact]
	public void SendSync_UsesConfiguredCookieStore ()
	{
		// /login sets a cookie. Every other path echoes the Cookie header it received, or "none".
		using var server = new TestServer (r => r.Path == "/login"
			? new (200, "in", ("Set-Cookie", "session=abc; Path=/"))
			: new (200, r.Headers.GetValueOrDefault ("cookie", "none")));
		var store = new BasicCookieStore ();
		new HttpUtils ().ConfigCookieStore (store).SendSync (Get, server.Url + "/login").ReadString ();

		// Another client sharing the store sends the cookie; one with its own store does not.
		var shared = new HttpUtils ().ConfigCookieStore (store).ConfigCurrentHttpCacheExpiry (0);
		Assert.Equal ("session=abc", shared.SendSync (Get, server.Url + "/me").ReadString ());
		Assert.Equal ("none", new HttpUtils ().ConfigCurrentHttpCacheExpiry (0).SendSync (Get, server.Url + "/me").ReadString ());
	}

	[Fact]
	public void SendSync_GetWithinExpiryComesFromCache ()
	{
		using var server = new TestServer (r => new (200, "text of " + r.Path));
		// The cache is static, so it is emptied first. Otherwise texts kept by earlier tests could
		// answer these GETs.
		HttpUtils.SHttpCache.Clear ();
		// The cache size is 100 * 1024 = 102400. The 300 ms expiry with a 500 ms sleep below shows
		// that expiry values are in milliseconds.
		var http = new HttpUtils ().ConfigDefaultHttpCacheExpiry (60000).ConfigHttpCacheSize (100 * 1024);
		string Fetch (string path) => http.SendSync (Get, server.Url + path).ReadString ();

		Assert.Equal ("text of /c", Fetch ("/c"));
		Assert.Equal ("text of /c", Fetch ("/c"));
		// The second fetch of /c comes from the cache, and the cache holds the text under the full
		// URL.
		Assert.Single (server.Requests);
		Assert.Equal ("text of /c", HttpUtils.SHttpCache.Get (server.Url + "/c"));

		http.ConfigCurrentHttpCacheExpiry (300);
		Fetch ("/short");
		// The sleep lets the 300 ms entry for /short expire, so the second fetch goes to the
		// server. The requests so far are /c, /short and /short, 3 in all.
		Thread.Sleep (500);
		Assert.Equal ("text of /short", Fetch ("/short"));
		Assert.Equal (3, server.Requests.Count);

		// Caching off: a GET reaches the server even when its text is still kept, and keeps nothing.
		http.ConfigCurrentHttpCacheExpiry (0);
		Fetch ("/c");
		Fetch ("/off");
		Fetch ("/off");
		// /c, /off and /off all reach the server: 3 + 3 = 6.
		Assert.Equal (6, server.Requests.Count);

		// A text longer than the cache size is not kept; POST is never cached.
		http.ConfigCurrentHttpCacheExpiry (60000).ConfigHttpCacheSize (5);
		// A 5-byte limit is smaller than "text of /big", so neither fetch is served from the cache
		// (8 requests). The two POSTs bring the total to 10.
		Fetch ("/big");
		Fetch ("/big");
		http.ConfigHttpCacheSize (100 * 1024);
		http.SendSync (HttpRequest.HttpMethod.Post, server.Url + "/p").ReadString ();
		http.SendSync (HttpRequest.HttpMethod.Post, server.Url + "/p").ReadString ();
		Assert.Equal (10, server.Requests.Count);
	}

	/// <summary>
	/// Records each progress call. Returning false, once current reaches stopAt, tells the handler
	/// to stop reading.
	/// </summary>
	class Progress : Java.Lang.Object, IRequestCallBackHandler
	{
		readonly long stopAt;
		public readonly List<(long Total, long Current)> Calls = new ();

		public Progress (long stopAt) => this.stopAt = stopAt;

		public bool UpdateProgress (long total, long current)
		{
			Calls.Add ((total, current));
			return current < stopAt;
		}
	}

	[Fact]
	public void HandleEntity_ReportsProgressAndStopsWhenTold ()
	{
		// Each repeat is 15 characters but 16 bytes, because "é" takes two bytes in UTF-8. The
		// text is therefore 15000 characters and 16000 bytes. Progress is counted in bytes.
		string text = string.Concat (Enumerable.Repeat ("0123456789abcdé", 1000));
		int bytes = Encoding.UTF8.GetByteCount (text);
		var reader = new StringDownloadHandler ();

		var all = new Progress (long.MaxValue);
		Assert.Equal (text, reader.HandleEntity (new StringEntity (text, "UTF-8"), all, "UTF-8"));
		Assert.True (all.Calls.Count > 1);
		Assert.All (all.Calls, c => Assert.Equal (bytes, c.Total));
		Assert.Equal (bytes, all.Calls [^1].Current);
		// The sequence equals its own sorted copy, so current never goes down from one call to the
		// next.
		Assert.Equal (all.Calls.Select (c => c.Current).Order (), all.Calls.Select (c => c.Current));

		// The first call already has current of at least 1 and returns false, so reading stops
		// after that single call. It leaves a nonempty part of the text that is also a prefix of
		// the full text.
		var stop = new Progress (1);
		string part = reader.HandleEntity (new StringEntity (text, "UTF-8"), stop, "UTF-8");
		Assert.Single (stop.Calls);
		Assert.True (part.Length > 0 && part.Length < text.Length);
		Assert.StartsWith (part.Substring (0, 100), text);
	}

	[Fact]
	public void OtherUtils_ReadsHttpHeaders ()
	{
		// A response with no headers: no range support and no file name.
		var response = new BasicHttpResponse (Org.Apache.Http.HttpVersion.Http11, 200, "OK");
		Assert.False (OtherUtils.IsSupportRange (response));
		Assert.Null (OtherUtils.GetFileNameFromHttpResponse (response));
		response.AddHeader ("Accept-Ranges", "bytes");
		// The file name is quoted and has a space in it. The helper returns it without the quotes.
		response.AddHeader ("Content-Disposition", "attachment; filename=\"report 1.txt\"");
		Assert.True (OtherUtils.IsSupportRange (response));
		Assert.Equal ("report 1.txt", OtherUtils.GetFileNameFromHttpResponse (response));

		var request = new HttpGet ("http://127.0.0.1/");
		Assert.Null (OtherUtils.GetCharsetFromHttpRequest (request));
		request.AddHeader ("Content-Type", "text/plain; charset=ISO-8859-1");
		// The charset parameter becomes a Java Charset. A value that is not a legal charset name,
		// like "x y", gives null instead of an exception.
		Assert.Equal ("ISO-8859-1", OtherUtils.GetCharsetFromHttpRequest (request).Name ());
		var malformed = new HttpGet ("http://127.0.0.1/");
		malformed.AddHeader ("Content-Type", "text/plain; charset=\"x y\"");
		Assert.Null (OtherUtils.GetCharsetFromHttpRequest (malformed));

		// The JDK's own default host name check refuses every name; after trust-all, any name passes.
		OtherUtils.TrustAllHttpsURLConnection ();
		Assert.True (DefaultHostnameVerifierAccepts ("not-the-certificate-host"));
	}

	/// <summary>
	/// Fetches HttpsURLConnection's default hostname verifier through a static JNI call and looks
	/// up verify on the verifier's runtime class, so the installed implementation's own method is
	/// found. It then calls verify with the host and a null session. The finally block deletes all
	/// three local references: the string, the class and the verifier, whose handle is never
	/// wrapped.
	/// </summary>
	static unsafe bool DefaultHostnameVerifierAccepts (string host)
	{
		var https = new Java.Interop.JniPeerMembers ("javax/net/ssl/HttpsURLConnection", typeof (Java.Lang.Object));
		IntPtr verifier = https.StaticMethods.InvokeObjectMethod ("getDefaultHostnameVerifier.()Ljavax/net/ssl/HostnameVerifier;", null).Handle;
		IntPtr type = Android.Runtime.JNIEnv.GetObjectClass (verifier);
		IntPtr name = Android.Runtime.JNIEnv.NewString (host);
		try {
			IntPtr verify = Android.Runtime.JNIEnv.GetMethodID (type, "verify", "(Ljava/lang/String;Ljavax/net/ssl/SSLSession;)Z");
			return Android.Runtime.JNIEnv.CallBooleanMethod (verifier, verify, new Android.Runtime.JValue (name), new Android.Runtime.JValue (IntPtr.Zero));
		} finally {
			Android.Runtime.JNIEnv.DeleteLocalRef (name);
			Android.Runtime.JNIEnv.DeleteLocalRef (type);
			Android.Runtime.JNIEnv.DeleteLocalRef (verifier);
		}
	}

	/// <summary>
	/// An HTTP/1.1 server on 127.0.0.1 answering one request per connection with what the handler returns
	/// (null: the connection is closed unanswered). It stops when disposed, or by itself after a minute.
	/// </summary>
	sealed class TestServer : IDisposable
	{
		/// <summary>
		/// A request exactly as TestServer parsed it, with header names in lowercase.
		/// </summary>
		public record Request (string Method, string Path, Dictionary<string, string> Headers, string Body);
		public record Response (int Status, string Body, params (string Name, string Value) [] Headers);

		/// <summary>
		/// Port 0 lets the operating system pick a free port. The constructor reads that port after
		/// Start.
		/// </summary>
		readonly TcpListener listener = new (IPAddress.Loopback, 0);
		/// <summary>
		/// The timed source cancels itself after a minute, so a server that is never disposed still
		/// stops.
		/// </summary>
		readonly CancellationTokenSource stop = new (TimeSpan.FromMinutes (1));
		readonly Func<Request, Response> handler;
		readonly List<Request> requests = new ();

		public string Url { get; }

		/// <summary>
		/// Serve tasks add requests concurrently, so callers get a copy taken under the lock.
		/// </summary>
		public List<Request> Requests {
			get { lock (requests) return requests.ToList (); }
		}

		public TestServer (Func<Request, Response> handler)
		{
			this.handler = handler;
			// The listener is already listening when the constructor returns, so a client can
			// connect right away. The connection waits in the backlog until AcceptAll picks it up.
			listener.Start ();
			Url = "http://127.0.0.1:" + ((IPEndPoint) listener.LocalEndpoint).Port;
			Task.Run (AcceptAll);
		}

		async Task AcceptAll ()
		{
			// Cancelling stops the listener, which makes a pending accept fail and ends the loop.
			// Disposing the registration unhooks it when the loop exits.
			using var stopping = stop.Token.Register (listener.Stop);
			while (!stop.IsCancellationRequested) {
				TcpClient client;
				try {
					client = await listener.AcceptTcpClientAsync (stop.Token);
				} catch (Exception) {
					return;
				}
				// Each connection is served on its own task and not awaited, so accepting
				// continues while a handler runs.
				_ = Task.Run (() => Serve (client));
			}
		}

		void Serve (TcpClient client)
		{
			using (client) {
				// A 10 s receive timeout keeps a silent client from blocking a read forever.
				client.ReceiveTimeout = 10000;
				var stream = client.GetStream ();
				var head = new List<byte> ();
				// Reads one byte at a time, so no body byte is taken with the head. It stops once
				// the bytes end in "\n\r\n", the end of the blank line that closes the head.
				while (head.Count < 4 || head [^1] != '\n' || head [^2] != '\r' || head [^3] != '\n') {
					int b = stream.ReadByte ();
					// If the stream ends before the head is complete, the connection is closed and
					// nothing is recorded.
					if (b < 0)
						return;
					head.Add ((byte) b);
				}
				// Latin1 maps each byte to one character. Removing empty entries drops the
				// trailing blank line.
				var lines = Encoding.Latin1.GetString (head.ToArray ()).Split ("\r\n", StringSplitOptions.RemoveEmptyEntries);
				// Each header line is split at its first colon only, so a value that holds colons,
				// such as a host with a port, stays whole.
				var headers = lines.Skip (1).Select (l => l.Split (':', 2))
					.ToDictionary (p => p [0].Trim ().ToLowerInvariant (), p => p [1].Trim ());
				// The body length comes from Content-Length, or 0 when absent. ReadExactly waits
				// for all of those bytes and throws if the stream ends first.
				var body = new byte [int.Parse (headers.GetValueOrDefault ("content-length", "0"))];
				stream.ReadExactly (body);
				// A request line such as "GET /find?q=a+b%26c HTTP/1.1" gives the method and the
				// path with its query.
				var first = lines [0].Split (' ');
				var request = new Request (first [0], first [1], headers, Encoding.UTF8.GetString (body));
				// The request is recorded before the handler runs, so dropped requests count too,
				// as the retry test relies on.
				lock (requests)
					requests.Add (request);
				var response = handler (request);
				// Null returns without writing anything, and the using block closes the
				// connection.
				if (response == null)
					return;
				var content = Encoding.UTF8.GetBytes (response.Body);
				// The reason phrase is the HttpStatusCode name, for example 404 becomes
				// "NotFound". Content-Length is the UTF-8 byte count, not the character count, and
				// Connection: close tells the client not to reuse the connection.
				var text = new StringBuilder ($"HTTP/1.1 {response.Status} {(HttpStatusCode) response.Status}\r\nContent-Type: text/plain; charset=utf-8\r\n");
				text.Append ($"Content-Length: {content.Length}\r\nConnection: close\r\n");
				// The handler's extra headers, such as Location or Set-Cookie, follow the fixed
				// ones.
				foreach (var (name, value) in response.Headers)
					text.Append ($"{name}: {value}\r\n");
				stream.Write (Encoding.Latin1.GetBytes (text.Append ("\r\n").ToString ()));
				stream.Write (content);
			}
		}

		public void Dispose ()
		{
			// Cancelling also stops the listener through the registration in AcceptAll. The direct
			// Stop call then releases the port.
			stop.Cancel ();
			listener.Stop ();
		}
	}
}
