// A short tour of the binding: every value printed here is computed by the Java library on the JVM.
// Usage: Example [image file or URL] [http URL]
using Android.App;
using Com.Pelrilix.Xutils.Util;
using Java.Lang;

var fileName = args.Length > 0 ? args[0] : "picture.png";
Console.WriteLine($"MIME type of {fileName}: {MimeTypeUtils.GetMimeType(fileName)}");

var map = new DoubleKeyValueMap();
map.Put("fruit", "apple", new Integer(3));
map.Put("fruit", "pear", new Integer(5));
map.Put("nut", "almond", new Integer(7));
map.Remove("fruit", "apple");
Console.WriteLine($"DoubleKeyValueMap after puts and a remove: {map.Get("fruit")} {map.Get("nut")}, values: {string.Join(", ", map.AllValues.Cast<object>())}");

Console.WriteLine($"Disk cache folder: {OtherUtils.GetDiskCacheDir(Application.Context, "xutils")}");

DbExample.Run(Application.Context);

if (args.Length > 0)
	BitmapExample.Run(args[0]);
if (args.Length > 1)
	HttpExample.Run(args[1]);
