// Pause, resume and cancel the loading of images (ITaskHandler), and progress told to the callback.
using Android.Widget;
using Com.Pelrilix.Xutils;
using Com.Pelrilix.Xutils.Task;

using Xunit;

namespace Xutils.Tests;

public class BitmapTaskTests
{
	[Fact]
	public void PauseHoldsLoadingUntilResumeAndProgressReachesTheCallBack ()
	{
		using var server = new ImageServer ();
		var png = server.Files ["/f.png"] = Img.Png (30, 30);
		var context = Img.NewContext (out _);
		var utils = new BitmapUtils (context, Img.NewDir ());

		// Pausing before Display holds the load: the 300 ms wait times out and the server's hit
		// count stays at 0, so no request went out while paused.
		utils.Pause ();
		Assert.True (utils.IsPaused);
		var callBack = new RecordingCallBack ();
		utils.Display (new ImageView (context), server.Url ("/f.png"), callBack);
		Assert.False (callBack.Done.Wait (300));
		Assert.Equal (0, server.Hits);

		utils.Resume ();
		Assert.False (utils.IsPaused);
		Assert.True (callBack.Done.Wait (10000));
		Assert.Equal (30, callBack.Bitmap.Width);
		Assert.Equal (1, server.Hits);
		// The last progress report is (length, length), a finished load, and every report carries
		// the file's full length as its total.
		Assert.Equal ((png.Length, png.Length), callBack.Progress.Last ());
		Assert.All (callBack.Progress, p => Assert.Equal (png.Length, p.total));
	}

	[Fact]
	public void CancelStopsWhatIsPending ()
	{
		using var server = new ImageServer ();
		server.Files ["/g.png"] = Img.Png (10, 10);
		var context = Img.NewContext (out _);
		ITaskHandler handler = new BitmapUtils (context, Img.NewDir ()).ConfigThreadPoolSize (2);
		var utils = (BitmapUtils) handler;

		handler.Pause ();
		var pending = new RecordingCallBack ();
		utils.Display (new ImageView (context), server.Url ("/g.png"), pending);
		// Cancel comes while the request is still held by the pause. After Resume neither that
		// request nor a new Display completes, and the server sees no request at all.
		handler.Cancel ();
		Assert.True (handler.IsCancelled);
		handler.Resume ();
		var later = new RecordingCallBack ();
		utils.Display (new ImageView (context), server.Url ("/g.png"), later);
		Assert.False (pending.Done.Wait (500) || later.Done.Wait (100));
		Assert.Equal (0, server.Hits);
	}
}
