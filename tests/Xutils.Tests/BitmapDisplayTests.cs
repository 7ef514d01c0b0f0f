// Display an image in a view from a URL or a file, scaled to a max size, with loading and failed
// images, told to C# callbacks, through a C# downloader and file name generator. Also the helpers the image
// tests share: PNG images made here, a bounded HTTP server on 127.0.0.1, a recording callback.
using System.Collections.Concurrent;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views.Animations;
using Android.Widget;
using Com.Pelrilix.Xutils;
using Com.Pelrilix.Xutils.Bitmap;
using Com.Pelrilix.Xutils.Bitmap.Callback;
using Com.Pelrilix.Xutils.Bitmap.Core;
using Com.Pelrilix.Xutils.Bitmap.Download;
using Com.Pelrilix.Xutils.Cache;

using Xunit;

namespace Xutils.Tests;

static class Img
{
	/// <summary>
	/// This is the CRC-32 table that PNG chunks use (reflected polynomial 0xEDB88320), with one
	/// entry for each byte value.
	/// </summary>
	static readonly uint [] crcTable = Enumerable.Range (0, 256).Select (n => {
		uint c = (uint) n;
		for (int k = 0; k < 8; k++)
			c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
		return c;
	}).ToArray ();

	/// <summary>An RGBA PNG of the given size.</summary>
	public static byte [] Png (int width, int height)
	{
		// Each scanline is a filter byte 0 followed by width RGBA pixels. For example, 12x12 gives
		// 12 rows of 1 + 48 bytes. Colour values wrap as bytes.
		var raw = new MemoryStream ();
		for (int y = 0; y < height; y++) {
			raw.WriteByte (0);
			for (int x = 0; x < width; x++)
				raw.Write (new [] { (byte) (x * 7), (byte) (y * 5), (byte) 128, (byte) 255 });
		}
		var idat = new MemoryStream ();
		// The leaveOpen argument keeps idat usable, and disposing the zlib stream writes its
		// trailer before idat.ToArray is read.
		using (var z = new ZLibStream (idat, CompressionLevel.Optimal, true))
			raw.WriteTo (z);
		var png = new MemoryStream ();
		// This is the standard eight-byte PNG signature.
		png.Write (new byte [] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A });
		var header = new byte [13];
		System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian (header, width);
		System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian (header.AsSpan (4), height);
		// Bit depth 8, colour type 6 (RGBA). The zeroed last three bytes select deflate, adaptive
		// filtering and no interlace.
		header [8] = 8; header [9] = 6;
		Chunk (png, "IHDR", header);
		Chunk (png, "IDAT", idat.ToArray ());
		Chunk (png, "IEND", Array.Empty<byte> ());
		return png.ToArray ();
	}

	/// <summary>
	/// A chunk is written as the data length (big-endian, type excluded), then the type and data,
	/// then the CRC over type plus data.
	/// </summary>
	static void Chunk (Stream png, string type, byte [] data)
	{
		var bytes = Encoding.ASCII.GetBytes (type).Concat (data).ToArray ();
		uint crc = 0xFFFFFFFF;
		foreach (var b in bytes)
			crc = crcTable [(crc ^ b) & 0xFF] ^ (crc >> 8);
		var word = new byte [4];
		System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian (word, data.Length);
		png.Write (word);
		png.Write (bytes);
		// CRC-32 starts from all ones and is inverted at the end, which is why ~crc is written.
		System.Buffers.Binary.BinaryPrimitives.WriteUInt32BigEndian (word, ~crc);
		png.Write (word);
	}

	public static string NewDir () => Directory.CreateTempSubdirectory ("xutils-bmp-").FullName;

	public static Context NewContext (out string root) => new Context (root = NewDir ());

	/// <summary>The bitmap an ImageView shows, if any.</summary>
	public static Bitmap Of (ImageView view) => (view.Drawable as BitmapDrawable)?.Bitmap;

	/// <summary>
	/// Polls every 20 ms for up to 10 s and returns false on timeout, so the callers wrap it in
	/// Assert.True.
	/// </summary>
	public static bool WaitFor (Func<bool> condition)
	{
		for (var end = DateTime.UtcNow.AddSeconds (10); DateTime.UtcNow < end; Thread.Sleep (20))
			if (condition ())
				return true;
		return false;
	}

	/// <summary>Displays uri through a recording callback and waits until it is told the outcome.</summary>
	public static RecordingCallBack Load (BitmapUtils utils, Context context, string uri)
	{
		// Done is set by either OnLoadCompleted or OnLoadFailed, so this waits for the outcome
		// whichever it is.
		var callBack = new RecordingCallBack ();
		utils.Display (new ImageView (context), uri, callBack);
		Assert.True (callBack.Done.Wait (10000), "no outcome for " + uri);
		return callBack;
	}
}

/// <summary>An HTTP server on 127.0.0.1 serving the given files (404 otherwise) until disposed, for at most
/// 100 requests; each answer waits while Gate is reset (10 s at most).</summary>
sealed class ImageServer : IDisposable
{
	/// <summary>
	/// Port 0 lets the OS pick a free port, and Url reads that port back from LocalEndpoint.
	/// </summary>
	readonly TcpListener listener = new (IPAddress.Loopback, 0);
	public readonly ConcurrentDictionary<string, byte []> Files = new ();
	/// <summary>
	/// The gate starts set, so answers go out at once unless a test resets it.
	/// </summary>
	public readonly ManualResetEventSlim Gate = new (true);
	int hits;

	public int Hits => Volatile.Read (ref hits);

	public ImageServer ()
	{
		listener.Start ();
		// The accept loop ends after 100 connections, or when Dispose stops the listener and
		// AcceptTcpClientAsync throws.
		System.Threading.Tasks.Task.Run (async () => {
			for (int served = 0; served < 100; served++) {
				TcpClient client;
				try {
					client = await listener.AcceptTcpClientAsync ();
				} catch (Exception) {
					return;
				}
				// Each client is served on its own task, so an answer held at the gate does not
				// block new accepts.
				_ = System.Threading.Tasks.Task.Run (() => Serve (client));
			}
		});
	}

	public string Url (string path) => $"http://127.0.0.1:{((IPEndPoint) listener.LocalEndpoint).Port}{path}";

	void Serve (TcpClient client)
	{
		using (client) {
			client.ReceiveTimeout = client.SendTimeout = 10000;
			var stream = client.GetStream ();
			var reader = new StreamReader (stream, Encoding.ASCII);
			// From a request line such as "GET /a.png HTTP/1.1" this takes "/a.png". It gives null
			// if the client closed the connection before sending a line.
			var path = reader.ReadLine ()?.Split (' ') [1];
			while (!string.IsNullOrEmpty (reader.ReadLine ())) { }
			// A hit is counted before the gate and before the file lookup, so requests that get a
			// 404 count too.
			Interlocked.Increment (ref hits);
			// The wait gives up after 10 s even if the gate is never set.
			Gate.Wait (10000);
			var body = path != null && Files.TryGetValue (path, out var b) ? b : null;
			// Connection: close together with Content-Length tells the client where the body ends.
			var head = (body == null ? "HTTP/1.1 404 Not Found\r\nContent-Length: 0" : $"HTTP/1.1 200 OK\r\nContent-Type: image/png\r\nContent-Length: {body.Length}")
				+ "\r\nConnection: close\r\n\r\n";
			stream.Write (Encoding.ASCII.GetBytes (head));
			stream.Write (body ?? Array.Empty<byte> ());
		}
	}

	public void Dispose ()
	{
		listener.Stop ();
		// Setting the gate releases any answer still waiting on it, so serving tasks do not hang
		// for their full 10 s.
		Gate.Set ();
	}
}

class RecordingCallBack : BitmapLoadCallBack
{
	public readonly ManualResetEventSlim Done = new ();
	public readonly List<(long total, long current)> Progress = new ();
	public Java.Lang.Object Container;
	public Bitmap Bitmap;
	public Drawable FailedDrawable;
	public bool Failed;

	public override void OnLoadCompleted (Java.Lang.Object container, string uri, Bitmap bitmap, BitmapDisplayConfig config)
	{
		(Container, Bitmap) = (container, bitmap);
		Done.Set ();
	}

	public override void OnLoadFailed (Java.Lang.Object container, string uri, Drawable failedDrawable)
	{
		(Container, FailedDrawable, Failed) = (container, failedDrawable, true);
		Done.Set ();
	}

	public override void OnLoading (Java.Lang.Object container, string uri, BitmapDisplayConfig config, long total, long current)
	{
		// OnLoading may come from loader threads, so adding to Progress is done under its lock.
		lock (Progress)
			Progress.Add ((total, current));
	}
}

public class BitmapDisplayTests
{
	class BytesDownloader : Downloader
	{
		public byte [] Data;
		public readonly ConcurrentQueue<(string uri, Java.Lang.Object container)> Calls = new ();

		/// <summary>
		/// Records the uri and container, throws for uris ending in "throws", reports one progress
		/// step (total equal to current), and returns null for uris ending in "missing".
		/// </summary>
		public override byte [] Download (string uri, BitmapUtils.BitmapLoadTask task)
		{
			Calls.Enqueue ((uri, task.TargetContainer));
			if (uri.EndsWith ("throws"))
				throw new InvalidOperationException ("no such image");
			task.UpdateProgress (Data.Length, Data.Length);
			return uri.EndsWith ("missing") ? null : Data;
		}
	}

	class PlainNames : Java.Lang.Object, IFileNameGenerator
	{
		public string Generate (string key) => "img-" + key.Replace (':', '-').Replace ('/', '-');
	}

	[Fact]
	public void DisplayShowsUrlAndFileImagesScaledToTheMaxSize ()
	{
		using var server = new ImageServer ();
		server.Files ["/a.png"] = Img.Png (64, 32);
		var context = Img.NewContext (out var root);
		var file = System.IO.Path.Combine (root, "b.png");
		File.WriteAllBytes (file, Img.Png (40, 80));
		var fade = new AlphaAnimation (0, 1);
		// With a 16x16 maximum, the 64x32 image is scaled down by 4 to 16x8, keeping its aspect
		// ratio.
		var utils = new BitmapUtils (context, Img.NewDir ())
			.ConfigDefaultBitmapMaxSize (16, 16)
			.ConfigDefaultImageLoadAnimation (fade)
			.ConfigDefaultBitmapConfig (Bitmap.Config.Rgb565);

		var view = new ImageView (context);
		utils.Display (view, server.Url ("/a.png"));
		// Setting the animation shows that the loaded bitmap has been displayed, so the checks
		// below can read it.
		Assert.True (Img.WaitFor (() => view.Animation != null));
		Assert.Same (fade, view.Animation);
		Assert.Equal ((16, 8), (Img.Of (view).Width, Img.Of (view).Height));
		Assert.Same (Bitmap.Config.Rgb565, Img.Of (view).GetConfig ());

		var callBack = new RecordingCallBack ();
		// This per-call config replaces the 16x16 default: 40x80 scaled by 4 becomes 10x20, which
		// fits in 20x20.
		var config = new BitmapDisplayConfig { BitmapMaxSize = new BitmapSize (20, 20) };
		utils.Display (view, file, config, callBack);
		Assert.True (callBack.Done.Wait (10000));
		Assert.Same (view, callBack.Container);
		Assert.Equal ((10, 20), (callBack.Bitmap.Width, callBack.Bitmap.Height));
	}

	[Fact]
	public void FailingUrlShowsTheLoadingImageThenTheFailedOne ()
	{
		using var server = new ImageServer ();
		var context = Img.NewContext (out var root);
		var failed = System.IO.Path.Combine (root, "failed.png");
		File.WriteAllBytes (failed, Img.Png (5, 5));
		// Tying the resource id to the 5x5 PNG lets the test recognise the failed image by its
		// width.
		Android.Content.Res.Resources.PutDrawable (0x7f020001, failed);
		var utils = new BitmapUtils (context, Img.NewDir ())
			.ConfigDefaultLoadingImage (Bitmap.CreateBitmap (3, 3, Bitmap.Config.Argb8888))
			.ConfigDefaultLoadFailedImage (0x7f020001);

		// While the gate is reset, the server holds its 404, so right after Display the view shows
		// only the 3x3 loading image.
		server.Gate.Reset ();
		var view = new ImageView (context);
		utils.Display (view, server.Url ("/missing.png"));
		Assert.Equal (3, Img.Of (view).Width);
		// Once released, the server answers 404 and the view switches to the 5-pixel-wide failed
		// image.
		server.Gate.Set ();
		Assert.True (Img.WaitFor (() => Img.Of (view)?.Width == 5));

		var callBack = Img.Load (utils, context, server.Url ("/missing-too.png"));
		Assert.True (callBack.Failed);
		Assert.Equal (5, ((BitmapDrawable) callBack.FailedDrawable).Bitmap.Width);
		Assert.True (Img.Load (utils, context, "").Failed);

		// A resource id with no drawable put for it throws a Java throwable whose message names
		// the id in hex.
		var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => utils.ConfigDefaultLoadingImage (0x7f0200ff));
		Assert.Contains ("0x7f0200ff", e.Message);
	}

	[Fact]
	public void CSharpDownloaderAndFileNameGeneratorAreUsed ()
	{
		var context = Img.NewContext (out _);
		var dir = Img.NewDir ();
		var downloader = new BytesDownloader { Data = Img.Png (8, 8) };
		// Memory and disk each get 1 << 20 bytes. ShowOriginal keeps the bitmap at 8x8 despite the
		// 4x4 maximum.
		var utils = new BitmapUtils (context, dir, 1 << 20, 1 << 20)
			.ConfigDownloader (downloader)
			.ConfigDiskCacheFileNameGenerator (new PlainNames ())
			.ConfigDefaultBitmapMaxSize (new BitmapSize (4, 4))
			.ConfigDefaultShowOriginal (true);

		var view = new ImageView (context);
		var callBack = new RecordingCallBack ();
		utils.Display (view, "memory://one", callBack);
		Assert.True (callBack.Done.Wait (10000));
		Assert.Equal ((8, 8), (callBack.Bitmap.Width, callBack.Bitmap.Height));
		// The downloader is called exactly once, with the uri and the view as the target
		// container.
		Assert.Equal (("memory://one", (Java.Lang.Object) view), Assert.Single (downloader.Calls));
		Assert.Equal ((downloader.Data.Length, downloader.Data.Length), Assert.Single (callBack.Progress));
		var cached = System.IO.Path.Combine (dir, "img-memory---one");
		Assert.Equal (downloader.Data, File.ReadAllBytes (cached));
		Assert.Equal (cached, utils.GetBitmapFileFromDiskCache ("memory://one").Path);

		// A downloader that gives nothing or throws makes a failed load, and nothing is cached.
		Assert.True (Img.Load (utils, context, "memory://missing").Failed);
		Assert.True (Img.Load (utils, context, "memory://throws").Failed);
		// The only file is img-memory---one from the first load, so the two failed loads cached
		// nothing.
		Assert.Single (Directory.GetFiles (dir));
	}
}
