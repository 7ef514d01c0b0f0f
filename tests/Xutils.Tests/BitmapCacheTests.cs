// The memory and disk caches: a second display from memory, then from the disk file, then from the
// network again; the switches, expiry, sizes and clearing by uri.
using Android.Widget;
using Com.Pelrilix.Xutils;

using Xunit;

namespace Xutils.Tests;

/// <summary>
/// Each test makes its own ImageServer, context and temporary cache directories, so server.Hits
/// counts only the network fetches of that test.
/// </summary>
public class BitmapCacheTests
{
	[Fact]
	public void SecondDisplayComesFromMemoryThenDiskThenNetwork ()
	{
		using var server = new ImageServer ();
		var png = server.Files ["/c.png"] = Img.Png (12, 12);
		var context = Img.NewContext (out _);
		var utils = new BitmapUtils (context, Img.NewDir ());
		var url = server.Url ("/c.png");

		Assert.False (Img.Load (utils, context, url).Failed);
		// The first display fetched the PNG once; the next lines check that the decoded
		// 12-pixel-wide bitmap is now in the memory cache.
		Assert.Equal (1, server.Hits);
		Assert.Equal (12, utils.GetBitmapFromMemCache (url, null).Width);
		var fromMemory = new RecordingCallBack ();
		utils.Display (new ImageView (context), url, fromMemory);
		Assert.True (fromMemory.Done.IsSet); // told before Display returned

		// Only memory is emptied here: the disk file still holds the served bytes, so the next
		// load decodes it from disk and Hits stays at 1.
		utils.ClearMemoryCache ();
		Assert.Null (utils.GetBitmapFromMemCache (url, null));
		Assert.Equal (png, File.ReadAllBytes (utils.GetBitmapFileFromDiskCache (url).Path));
		Assert.Equal (12, Img.Load (utils, context, url).Bitmap.Width);
		Assert.Equal (1, server.Hits);

		// ClearCache empties both caches, so this load has to go to the server again, which makes
		// Hits 2.
		utils.ClearCache ();
		Assert.Null (utils.GetBitmapFileFromDiskCache (url));
		Assert.False (Img.Load (utils, context, url).Failed);
		Assert.Equal (2, server.Hits);
	}

	[Fact]
	public void SwitchesExpirySizesAndClearingByUri ()
	{
		using var server = new ImageServer ();
		var png = server.Files ["/d.png"] = server.Files ["/e.png"] = Img.Png (12, 12);
		string d = server.Url ("/d.png"), e = server.Url ("/e.png");
		var context = Img.NewContext (out _);

		// Every case gets a fresh directory, so no case can find a file that another case cached.
		var noMemory = new BitmapUtils (context, Img.NewDir ()).ConfigMemoryCacheEnabled (false);
		Img.Load (noMemory, context, d);
		Assert.Null (noMemory.GetBitmapFromMemCache (d, null));
		Assert.NotNull (noMemory.GetBitmapFileFromDiskCache (d));

		var noDisk = new BitmapUtils (context, Img.NewDir ()).ConfigDiskCacheEnabled (false);
		Img.Load (noDisk, context, d);
		Assert.NotNull (noDisk.GetBitmapFromMemCache (d, null));
		Assert.Null (noDisk.GetBitmapFileFromDiskCache (d));

		// An expiry of 0 makes the disk entry stale at once, so the lookup right after the load
		// finds nothing.
		var expired = new BitmapUtils (context, Img.NewDir ()).ConfigDefaultCacheExpiry (0);
		Img.Load (expired, context, d);
		Assert.Null (expired.GetBitmapFileFromDiskCache (d));

		// Room for one 12x12 ARGB bitmap in memory (the least recently used goes) and one file on disk
		// (the one expiring first goes).
		var small = new BitmapUtils (context, Img.NewDir (), 12 * 12 * 4, png.Length + 10).ConfigDefaultCacheExpiry (60000);
		// Memory holds 12 * 12 * 4 = 576 bytes, which is exactly one bitmap. Disk holds png.Length
		// + 10 bytes, and since both served files are the same PNG, that is one file. Loading e
		// therefore pushes d out of both caches.
		Img.Load (small, context, d);
		// The expiry is raised to 120000 before e loads, so d, stored with 60000, is the disk
		// entry that expires first.
		Img.Load (small.ConfigDefaultCacheExpiry (120000), context, e);
		Assert.Null (small.GetBitmapFromMemCache (d, null));
		Assert.Null (small.GetBitmapFileFromDiskCache (d));
		Assert.NotNull (small.GetBitmapFromMemCache (e, null));
		Assert.NotNull (small.GetBitmapFileFromDiskCache (e));

		var utils = new BitmapUtils (context, Img.NewDir ());
		Img.Load (utils, context, d);
		Img.Load (utils, context, e);
		utils.ClearCache (d);
		Assert.Null (utils.GetBitmapFromMemCache (d, null));
		Assert.Null (utils.GetBitmapFileFromDiskCache (d));
		// ClearMemoryCache drops only the memory copy, so the disk file stays, and the load on the
		// next line is served from it without a server hit.
		utils.ClearMemoryCache (e);
		Assert.Null (utils.GetBitmapFromMemCache (e, null));
		Assert.NotNull (utils.GetBitmapFileFromDiskCache (e));
		Img.Load (utils, context, e);
		// After FlushCache and CloseCache, the memory lookup is empty while the file is still on
		// disk, until ClearDiskCache removes it.
		utils.FlushCache ();
		utils.CloseCache ();
		Assert.Null (utils.GetBitmapFromMemCache (e, null));
		Assert.NotNull (utils.GetBitmapFileFromDiskCache (e));
		utils.ClearDiskCache (e);
		Assert.Null (utils.GetBitmapFileFromDiskCache (e));
		// Trace of the network loads: d once each for noMemory, noDisk and expired (3), d and e
		// for small (5), then d and e for utils (7). The reload of e came from disk.
		Assert.Equal (7, server.Hits);
	}
}
