// Images: displays one image, from a URL or a file path given on the command line, in an ImageView and
// prints its size.
using Android.Graphics.Drawables;
using Android.Widget;
using Com.Pelrilix.Xutils;
using Com.Pelrilix.Xutils.Bitmap;
using Com.Pelrilix.Xutils.Bitmap.Callback;

static class BitmapExample
{
	class Outcome : BitmapLoadCallBack
	{
		public readonly ManualResetEventSlim Done = new ();
		public bool Loaded;

		public override void OnLoadCompleted (Java.Lang.Object container, string uri, Android.Graphics.Bitmap bitmap, BitmapDisplayConfig config)
		{
			Loaded = true;
			Done.Set ();
		}

		public override void OnLoadFailed (Java.Lang.Object container, string uri, Drawable failedDrawable) => Done.Set ();
	}

	public static void Run (string uri)
	{
		var context = Android.App.Application.Context;
		var utils = new BitmapUtils (context);
		var view = new ImageView (context);
		var outcome = new Outcome ();
		utils.Display (view, uri, outcome);
		if (!outcome.Done.Wait (TimeSpan.FromSeconds (30)) || !outcome.Loaded) {
			Console.WriteLine ($"image: could not load {uri}");
			return;
		}
		// Loaded now, so this display comes from the memory cache and sets the view's image at once.
		utils.Display (view, uri);
		var bitmap = ((BitmapDrawable) view.Drawable).Bitmap;
		Console.WriteLine ($"image: {uri} shown at {bitmap.Width} x {bitmap.Height}");
	}
}
