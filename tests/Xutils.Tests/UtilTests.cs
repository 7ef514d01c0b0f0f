/*
 * Tests the library's utility helpers: the two-key map, Java exceptions reaching C# as Throwable,
 * MIME types by file extension, device and text helpers on a fresh context, and stack trace
 * lookups made from inside a Java call into C#.
 */
using Android.Content;
using Com.Pelrilix.Xutils.Util;
using Java.Lang;
using Xunit;
using JObject = Java.Lang.Object;

namespace Xutils.Tests;

public class UtilTests
{
	/// <summary>
	/// Unlike Db.NewFolder, this creates a real temporary folder on every call.
	/// </summary>
	static Context NewContext () => new Context (Directory.CreateTempSubdirectory ("xutils-util-").FullName);

	/// <summary>
	/// Sorting makes comparisons independent of the map's iteration order.
	/// </summary>
	static string[] Strings (System.Collections.ICollection values) => values.Cast<object> ().Select (v => v.ToString ()).OrderBy (s => s).ToArray ();

	[Fact]
	public void DoubleKeyValueMapKeepsValuesUnderKeyPairs ()
	{
		var map = new DoubleKeyValueMap ();
		JObject one = new Integer (1), two = new Integer (2);
		map.Put (one, "a", "1a");
		map.Put (one, "b", "1b");
		map.Put (two, "a", "2a");
		// An equal but separate Integer finds the same first key, so "2a again" replaces "2a" and
		// the map still holds 3 values.
		map.Put (new Integer (2), "a", "2a again");

		Assert.Equal (3, map.Size ());
		Assert.Equal ("1b", map.Get (new Integer (1), "b").ToString ());
		Assert.Equal (2, map.Get (one).Size ());
		Assert.Equal ("2a again", map.Get (two).Get ("a").ToString ());
		Assert.True (map.ContainsKey (one, "b"));
		Assert.False (map.ContainsKey (two, "b"));
		Assert.Equal (new[] { "1a", "1b" }, Strings (map.GetAllValues (one)));
		Assert.Equal (new[] { "1a", "1b", "2a again" }, Strings (map.AllValues));
		Assert.Equal (new[] { "1", "2" }, Strings (map.FirstKeys));

		// Removing the last value under a first key drops that key.
		map.Remove (two, "a");
		Assert.False (map.ContainsKey (two));
		Assert.Null (map.Get (two));
		Assert.Null (map.GetAllValues (two));
		// Removing the first key drops both of its values, leaving a size of 0.
		map.Remove (one);
		Assert.Equal (0, map.Size ());
		map.Put (one, "c", "1c");
		map.Clear ();
		Assert.Empty (map.FirstKeys);
	}

	[Fact]
	public void JavaRefusingANullKeyReachesCSharpAsThrowable ()
	{
		var map = new DoubleKeyValueMap ();
		var e = Assert.Throws<Throwable> (() => map.ContainsKey (null));
		Assert.Equal ("java.lang.NullPointerException", e.JavaClassName);
		// This is the JVM's detailed null-pointer message, which names the variable that was null.
		Assert.Contains ("because \"key\" is null", e.Message);
		// A null value is refused in the same way.
		Assert.Equal ("java.lang.NullPointerException", Assert.Throws<Throwable> (() => map.Put (new Integer (1), "a", null)).JavaClassName);
	}

	[Theory]
	[InlineData ("photo.PNG", "image/png")]
	[InlineData ("http://127.0.0.1/doc/report.pdf?v=2#top", "application/pdf")]
	[InlineData ("app.apk", "application/vnd.android.package-archive")]
	[InlineData ("notes.unknownext", "application/octet-stream")]
	[InlineData ("dir.d/README", "application/octet-stream")]
	public void MimeTypeComesFromTheExtension (string fileName, string mimeType)
	{
		Assert.Equal (mimeType, MimeTypeUtils.GetMimeType (fileName));
	}

	[Fact]
	public void DeviceAndTextHelpers ()
	{
		var context = NewContext ();
		Assert.StartsWith ("com.pelrilix.xutils.app (", OtherUtils.GetUserAgent (context));
		Assert.Equal (Path.Combine (context.CacheDir.Path, "images"), OtherUtils.GetDiskCacheDir (context, "images"));
		Assert.True (OtherUtils.GetAvailableSpace (context.CacheDir) > 0);
		Assert.Equal (0, OtherUtils.GetAvailableSpace (new Java.IO.File (Path.Combine (context.CacheDir.Path, "missing"))));
		// "héllo" is 6 bytes in UTF-8. An unknown charset gives 0 here, for an empty string.
		// GetSubString (1, 3) gives "el", so the end index is excluded.
		Assert.Equal (6, OtherUtils.SizeOfString ("héllo", "UTF-8"));
		Assert.Equal (0, OtherUtils.SizeOfString ("", "no-such-charset"));
		Assert.Equal ("el", OtherUtils.GetSubString ("hello", 1, 3));
	}

	// Asks for its stack frames when Java calls its toString.
	class FrameAsker : JObject
	{
		/// <summary>
		/// Both fields are filled in only when Java calls ToString.
		/// </summary>
		public StackTraceElement Current, Caller;

		public override string ToString ()
		{
			Current = OtherUtils.CurrentStackTraceElement;
			Caller = OtherUtils.CallerStackTraceElement;
			return "asker";
		}
	}

	[Fact]
	public void StackTraceElementsAreThoseOfTheJavaCodeThatAsks ()
	{
		// No Java frame lies below a call from a thread that Java did not start.
		Assert.Null (OtherUtils.CurrentStackTraceElement);
		Assert.Null (OtherUtils.CallerStackTraceElement);

		var asker = new FrameAsker ();
		var map = new DoubleKeyValueMap ();
		map.Put (new Integer (1), "a", asker);
		// Java's map toString calls the value's toString, which runs FrameAsker.ToString on a
		// thread Java controls.
		Assert.Equal ("{a=asker}", map.Get (new Integer (1)).ToString ());
		// Java reached the C# override through the native method of the asker's Java class, called by its toString.
		Assert.EndsWith ("FrameAsker", asker.Current.ClassName);
		Assert.StartsWith ("n_toString", asker.Current.MethodName);
		Assert.Equal (asker.Current.ClassName, asker.Caller.ClassName);
		Assert.Equal ("toString", asker.Caller.MethodName);
	}
}
