/*
 * Checks the column converters both ways: a field value becomes a column value, and text or a
 * query-row column becomes a field value again. It also checks the SQLite column type each
 * converter reports. ColumnConverterFactory is checked to map each supported Java class to its
 * converter and column type. For any other class it gives no converter and TEXT. A C# converter is
 * then registered for one of the tests' own Java classes, and DbUtils uses it when saving and
 * finding entities; its counters show the calls. TempDb gives a test a database in its own
 * temporary directory, deleted on dispose, and Colour and Paint are peers that create the tests'
 * Java objects through JNI.
 */
using Android.Database;
using Android.Runtime;
using Com.Pelrilix.Xutils;
using Com.Pelrilix.Xutils.DB.Converter;
using Com.Pelrilix.Xutils.DB.Sqlite;
using Java.Interop;
using Xunit;

namespace Xutils.Tests;

// Column value conversion, through the converter peers and ColumnConverterFactory.
public class ConverterTests
{
	/// <summary>
	/// Reads the class through JNI, so the name is the Java one, such as java.lang.Long for what a
	/// date converter returns.
	/// </summary>
	static string ClassOf (Java.Lang.Object value) => value.Class.Name;

	[Fact]
	public void EachConverterTurnsFieldValuesIntoColumnValuesAndTextIntoFieldValues ()
	{
		var boolean = new BooleanColumnConverter ();
		// A boolean is stored as the Integer 1, and reading it back from text takes both "1" and
		// "true" as true.
		Assert.Equal ("java.lang.Integer 1", Describe (boolean.FieldValue2ColumnValue (new Java.Lang.Boolean (true))));
		Assert.True (boolean.GetFieldValue ("1").BooleanValue ());
		Assert.True (boolean.GetFieldValue ("true").BooleanValue ());

		Assert.Equal ("java.lang.Byte -7", Describe (new ByteColumnConverter ().FieldValue2ColumnValue (new Java.Lang.Byte (-7))));
		Assert.Equal (12, new ByteColumnConverter ().GetFieldValue ("12").ByteValue ());

		var character = new CharColumnConverter ();
		// A char is stored as its character code, so 'A' becomes the Integer 65.
		Assert.Equal ("java.lang.Integer 65", Describe (character.FieldValue2ColumnValue (new Java.Lang.Character ('A'))));
		Assert.Equal ('z', character.GetFieldValue ("z").CharValue ());

		Assert.Equal ("java.lang.Short 300", Describe (new ShortColumnConverter ().FieldValue2ColumnValue (new Java.Lang.Short (300))));
		Assert.Equal (-300, new ShortColumnConverter ().GetFieldValue ("-300").ShortValue ());
		Assert.Equal ("java.lang.Integer 70000", Describe (new IntegerColumnConverter ().FieldValue2ColumnValue (new Java.Lang.Integer (70000))));
		Assert.Equal (42, new IntegerColumnConverter ().GetFieldValue ("42").IntValue ());
		Assert.Equal ("java.lang.Long 5000000000", Describe (new LongColumnConverter ().FieldValue2ColumnValue (new Java.Lang.Long (5000000000L))));
		Assert.Equal (-5000000000L, new LongColumnConverter ().GetFieldValue ("-5000000000").LongValue ());
		Assert.Equal ("java.lang.Float 1.5", Describe (new FloatColumnConverter ().FieldValue2ColumnValue (new Java.Lang.Float (1.5f))));
		Assert.Equal (2.25f, new FloatColumnConverter ().GetFieldValue ("2.25").FloatValue ());
		Assert.Equal ("java.lang.Double 0.125", Describe (new DoubleColumnConverter ().FieldValue2ColumnValue (new Java.Lang.Double (0.125))));
		Assert.Equal (-3.5, new DoubleColumnConverter ().GetFieldValue ("-3.5").DoubleValue ());

		var text = new StringColumnConverter ();
		Assert.Equal ("java.lang.String it's", Describe (text.FieldValue2ColumnValue ("it's")));
		Assert.Equal ("it's", text.GetFieldValue ("it's"));

		// Both date converters store the time in milliseconds as a Long and parse text as
		// milliseconds. The java.sql converter gives back a java.sql.Date rather than a
		// java.util.Date.
		Assert.Equal ("java.lang.Long 1234567890123", Describe (new DateColumnConverter ().FieldValue2ColumnValue (new Java.Util.Date (1234567890123L))));
		Assert.Equal (1000L, new DateColumnConverter ().GetFieldValue ("1000").Time);
		Assert.Equal ("java.lang.Long -86400000", Describe (new SqlDateColumnConverter ().FieldValue2ColumnValue (new Java.Sql.Date (-86400000L))));
		var sqlDate = new SqlDateColumnConverter ().GetFieldValue ("86400000");
		Assert.Equal (("java.sql.Date", 86400000L), (ClassOf (sqlDate), sqlDate.Time));

		// No value stays no value; no text gives no value, except to a String.
		Assert.All (AllConverters (), c => Assert.Null (c.FieldValue2ColumnValue (null)));
		// Empty text has no character in it, so the char converter gives null, while the String
		// converter below keeps it as "".
		Assert.Null (character.GetFieldValue (""));
		// The cast picks the text overload for the null argument.
		Assert.All (AllConverters (), c => Assert.Null (c.GetFieldValue ((string) null)));
		Assert.Equal ("", text.GetFieldValue (""));

		// Text that is no number fails in Java and reaches C# as a Java exception.
		var error = Assert.Throws<Java.Lang.Throwable> (() => new IntegerColumnConverter ().GetFieldValue ("4x"));
		// JavaClassName names the thrown Java class, and the message keeps the text that failed to
		// parse.
		Assert.Equal ("java.lang.NumberFormatException", error.JavaClassName);
		Assert.Contains ("4x", error.Message);

		// The column types.
		IColumnConverter[] integers = { boolean, new ByteColumnConverter (), character, new ShortColumnConverter (), new IntegerColumnConverter (),
			new LongColumnConverter (), new DateColumnConverter (), new SqlDateColumnConverter () };
		// Every whole-number type maps to INTEGER, including booleans, chars and both date types.
		// Float and double map to REAL and strings to TEXT.
		Assert.All (integers, c => Assert.Equal ("INTEGER", c.ColumnDbType.ToString ()));
		Assert.Equal ("REAL", new FloatColumnConverter ().ColumnDbType.ToString ());
		Assert.Equal ("REAL", new DoubleColumnConverter ().ColumnDbType.ToString ());
		Assert.Equal ("TEXT", text.ColumnDbType.ToString ());
	}

	/// <summary>
	/// Joins the Java class name and the Java toString of the value, e.g. "java.lang.Long
	/// 1234567890123", so one string checks both the stored type and the stored value.
	/// </summary>
	static string Describe (Java.Lang.Object value) => ClassOf (value) + " " + value;

	/// <summary>
	/// All eleven converters, made anew on each call, for the checks that apply to every one of
	/// them.
	/// </summary>
	static IColumnConverter[] AllConverters () => new IColumnConverter[] { new BooleanColumnConverter (), new ByteColumnConverter (),
		new CharColumnConverter (), new ShortColumnConverter (), new IntegerColumnConverter (), new LongColumnConverter (), new FloatColumnConverter (),
		new DoubleColumnConverter (), new StringColumnConverter (), new DateColumnConverter (), new SqlDateColumnConverter () };

	[Fact]
	public void EachConverterReadsItsFieldValueFromAQueryRow ()
	{
		using var temp = new TempDb ();
		// Columns line up with the converters by index: 0 boolean through 8 string, 9 shared by
		// both date converters, and 10 NULL. The doubled quote in 'it''s' is SQL's escape for one
		// quote.
		using var cursor = temp.Db.ExecQuery ("SELECT 1, -7, 65, -300, 70000, 5000000000, 1.5, 0.125, 'it''s', 1234567890123, NULL");
		// A new cursor sits before the first row, so it must be moved there before any column is
		// read.
		Assert.True (cursor.MoveToFirst ());
		Assert.True (new BooleanColumnConverter ().GetFieldValue (cursor, 0).BooleanValue ());
		Assert.Equal (-7, new ByteColumnConverter ().GetFieldValue (cursor, 1).ByteValue ());
		Assert.Equal ('A', new CharColumnConverter ().GetFieldValue (cursor, 2).CharValue ());
		Assert.Equal (-300, new ShortColumnConverter ().GetFieldValue (cursor, 3).ShortValue ());
		Assert.Equal (70000, new IntegerColumnConverter ().GetFieldValue (cursor, 4).IntValue ());
		Assert.Equal (5000000000L, new LongColumnConverter ().GetFieldValue (cursor, 5).LongValue ());
		Assert.Equal (1.5f, new FloatColumnConverter ().GetFieldValue (cursor, 6).FloatValue ());
		Assert.Equal (0.125, new DoubleColumnConverter ().GetFieldValue (cursor, 7).DoubleValue ());
		Assert.Equal ("it's", new StringColumnConverter ().GetFieldValue (cursor, 8));
		Assert.Equal (1234567890123L, new DateColumnConverter ().GetFieldValue (cursor, 9).Time);
		var sqlDate = new SqlDateColumnConverter ().GetFieldValue (cursor, 9);
		Assert.Equal (("java.sql.Date", 1234567890123L), (ClassOf (sqlDate), sqlDate.Time));

		// A NULL column gives no value, whatever the converter.
		Assert.All (AllConverters (), c => Assert.Null (c.GetFieldValue (cursor, 10)));
	}

	[Fact]
	public void FactoryAnswersForSupportedAndUnsupportedTypes ()
	{
		// Each row holds a Java class, the converter type the factory is expected to return, and
		// its column type.
		var supported = new (Java.Lang.Class type, System.Type converter, ColumnDbType dbType)[] {
			(Java.Lang.Class.FromType (typeof (Java.Lang.Boolean)), typeof (BooleanColumnConverter), ColumnDbType.Integer),
			(Java.Lang.Class.FromType (typeof (Java.Lang.Byte)), typeof (ByteColumnConverter), ColumnDbType.Integer),
			(Java.Lang.Class.FromType (typeof (Java.Lang.Character)), typeof (CharColumnConverter), ColumnDbType.Integer),
			(Java.Lang.Class.FromType (typeof (Java.Lang.Short)), typeof (ShortColumnConverter), ColumnDbType.Integer),
			(Java.Lang.Class.FromType (typeof (Java.Lang.Integer)), typeof (IntegerColumnConverter), ColumnDbType.Integer),
			(Java.Lang.Class.FromType (typeof (Java.Lang.Long)), typeof (LongColumnConverter), ColumnDbType.Integer),
			(Java.Lang.Class.FromType (typeof (Java.Lang.Float)), typeof (FloatColumnConverter), ColumnDbType.Real),
			(Java.Lang.Class.FromType (typeof (Java.Lang.Double)), typeof (DoubleColumnConverter), ColumnDbType.Real),
			(Java.Lang.Class.ForName ("java.lang.String"), typeof (StringColumnConverter), ColumnDbType.Text),
			(Java.Lang.Class.FromType (typeof (Java.Util.Date)), typeof (DateColumnConverter), ColumnDbType.Integer),
			(Java.Lang.Class.FromType (typeof (Java.Sql.Date)), typeof (SqlDateColumnConverter), ColumnDbType.Integer),
		};
		foreach (var (type, converter, dbType) in supported) {
			// The class name is the assertion message, so a failure shows which type broke.
			Assert.True (ColumnConverterFactory.IsSupportColumnConverter (type), type.Name);
			Assert.IsType (converter, ColumnConverterFactory.GetColumnConverter (type));
			Assert.Equal (dbType, ColumnConverterFactory.GetDbColumnType (type));
		}

		// A type with no converter is kept as text.
		var other = Java.Lang.Class.FromType (typeof (Java.Util.LinkedList));
		Assert.False (ColumnConverterFactory.IsSupportColumnConverter (other));
		Assert.Null (ColumnConverterFactory.GetColumnConverter (other));
		Assert.Equal (ColumnDbType.Text, ColumnConverterFactory.GetDbColumnType (other));

		// The enum holds INTEGER, REAL, TEXT and BLOB in that order. ValueOf takes only those
		// names; any other, such as VARCHAR, throws IllegalArgumentException from Java.
		Assert.Equal (new[] { "INTEGER", "REAL", "TEXT", "BLOB" }, ColumnDbType.Values ().Select (t => t.ToString ()));
		Assert.Equal (ColumnDbType.Blob, ColumnDbType.ValueOf ("BLOB"));
		Assert.Equal ("java.lang.IllegalArgumentException", Assert.Throws<Java.Lang.Throwable> (() => ColumnDbType.ValueOf ("VARCHAR")).JavaClassName);
	}

	[Fact]
	public void ACSharpConverterRegisteredForATypeOfTheCallersStoresAndReadsIt ()
	{
		// Colour has no converter until it is registered. The factory then hands out this same
		// instance for the class, including inside Save and FindAll.
		var colourClass = Java.Lang.Class.FromType (typeof (Colour));
		Assert.False (ColumnConverterFactory.IsSupportColumnConverter (colourClass));
		var converter = new ColourConverter ();
		ColumnConverterFactory.RegisterColumnConverter (colourClass, converter);
		Assert.True (ColumnConverterFactory.IsSupportColumnConverter (colourClass));
		Assert.Same (converter, ColumnConverterFactory.GetColumnConverter (colourClass));
		// The column type matches the registered converter's ColumnDbType.
		Assert.Equal (ColumnDbType.Integer, ColumnConverterFactory.GetDbColumnType (colourClass));

		using var temp = new TempDb ();
		temp.Db.Save (new Paint (new Colour ("#ff8800")));
		temp.Db.Save (new Paint (new Colour ("#0000ff")));
		using (var cursor = temp.Db.ExecQuery ("SELECT colour, typeof(colour) FROM conv_paint ORDER BY id")) {
			Assert.True (cursor.MoveToFirst ());
			// typeof(colour) shows that SQLite holds an integer, and "#ff8800" was stored as
			// 0xff8800.
			Assert.Equal ((0xff8800L, "integer"), (cursor.GetLong (0), cursor.GetString (1)));
			Assert.True (cursor.MoveToNext ());
			Assert.Equal (0x0000ffL, cursor.GetLong (0));
		}
		var found = temp.Db.FindAll (Java.Lang.Class.FromType (typeof (Paint)));
		// Each Paint's Java toString gives its id and colour, compared in the order found.
		Assert.Equal (new[] { "1 #ff8800", "2 #0000ff" }, found.Cast<object> ().Select (p => p.ToString ()));
		// At least two writes and two reads are required, one for each saved and each found Paint.
		// The message shows both counts when the check fails.
		Assert.True (converter.Written >= 2 && converter.Read >= 2, $"written {converter.Written}, read {converter.Read}");
	}

	// A colour "#rrggbb" stored as the INTEGER 0xrrggbb.
	class ColourConverter : Java.Lang.Object, IColumnConverter
	{
		/// <summary>
		/// Call counts, so the test can see that DbUtils went through this converter.
		/// </summary>
		public int Written, Read;

		public ColumnDbType ColumnDbType => ColumnDbType.Integer;

		public Java.Lang.Object FieldValue2ColumnValue (Java.Lang.Object fieldValue)
		{
			Written++;
			// Drops the leading '#' and parses the rest as base 16: "#ff8800" gives 16746496
			// (0xff8800). A null field stays a null column.
			return fieldValue == null ? null : new Java.Lang.Long (Convert.ToInt64 (fieldValue.ToString ().TrimStart ('#'), 16));
		}

		public Java.Lang.Object GetFieldValue (ICursor cursor, int index)
		{
			Read++;
			// "x6" writes at least six lowercase hex digits, so 255 becomes "#0000ff" with its
			// leading zeros kept. A NULL column gives no Colour.
			return cursor.IsNull (index) ? null : new Colour ("#" + cursor.GetLong (index).ToString ("x6"));
		}

		/// <summary>
		/// Null or empty text gives no value, as with the built-in number converters.
		/// </summary>
		public Java.Lang.Object GetFieldValue (string text) => string.IsNullOrEmpty (text) ? null : new Colour (text);
	}

	sealed class TempDb : IDisposable
	{
		/// <summary>
		/// A GUID in the directory name keeps each database apart from those of other tests and
		/// runs.
		/// </summary>
		readonly string dir = Path.Combine (Path.GetTempPath (), "conv-" + Guid.NewGuid ().ToString ("N"));
		public readonly DbUtils Db;

		public TempDb ()
		{
			Directory.CreateDirectory (dir);
			// The database file is created inside dir, so deleting dir on Dispose removes it too.
			Db = DbUtils.Create (Android.App.Application.Context, dir, "conv.db");
		}

		public void Dispose ()
		{
			// The database is closed before its directory is deleted, because the open file lives
			// inside it.
			Db.Close ();
			Directory.Delete (dir, true);
		}
	}

	// Peers of the tests' own Java classes (tests/Xutils.Tests/java/com/pelrilix/xutils/tests/conv).
	[Register ("com/pelrilix/xutils/tests/conv/Colour", DoNotGenerateAcw=true)]
	sealed class Colour : Java.Lang.Object
	{
		/// <summary>
		/// Binds this peer to the Java class by its JNI name; the constructor below is reached
		/// through these members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/tests/conv/Colour", typeof (Colour));

		/// <summary>
		/// These overrides make JNI lookups resolve against the Java Colour class rather than
		/// Java.Lang.Object.
		/// </summary>
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Lets the binding runtime wrap a Java object that was created on the Java side.
		/// </summary>
		Colour (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Java string is a local reference, so it is freed in the finally even if construction
		/// throws. SetHandle with TransferLocalRef makes this peer the owner of the new object's
		/// reference.
		/// </summary>
		public unsafe Colour (string hex) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";
			IntPtr native_hex = JNIEnv.NewString (hex);
			try {
				// stackalloc puts the one-argument array on the stack, which is why the
				// constructor is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_hex);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_hex);
			}
		}
	}

	[Register ("com/pelrilix/xutils/tests/conv/Paint", DoNotGenerateAcw=true)]
	sealed class Paint : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/tests/conv/Paint", typeof (Paint));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override System.Type ThresholdType => _members.ManagedPeerType;

		Paint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe Paint (Colour colour) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature names the Java Colour class, so the argument must be a Colour peer.
			const string __id = "(Lcom/pelrilix/xutils/tests/conv/Colour;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (colour.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps colour alive until the JNI call has used its handle, so the peer cannot be
				// collected once Handle has been read.
				GC.KeepAlive (colour);
			}
		}
	}
}
