// The database part of the example: open a database, store three books, find some, count by author.
using Android.Content;
using Android.Runtime;
using Com.Pelrilix.Xutils;
using Com.Pelrilix.Xutils.DB.Sqlite;
using Java.Interop;

static class DbExample
{
	/// <summary>
	/// Uses the Book table from empty and prints two queries, so with the three books saved here
	/// the output is fixed. The list holds Rivers (320 pages), Stones (150) and Winds (410).
	/// </summary>
	public static void Run (Context context)
	{
		var db = DbUtils.Create (context, "example.db");
		Console.WriteLine ($"Database: {db.Database.Path}");

		// The class is named in dot form. If it is not on the JVM, this throws a
		// Java.Lang.Throwable before any table is touched.
		var bookType = Java.Lang.Class.ForName ("com.pelrilix.xutils.example.Book");
		db.DropTable (bookType);
		db.SaveAll (new List<object> {
			new Book ("Rivers", "Ada", 320), new Book ("Stones", "Ada", 150), new Book ("Winds", "Ben", 410),
		});
		// The page limit is boxed as a Java Integer because Where takes a Java object. With the
		// saved rows this prints "Rivers (320), Winds (410)".
		var found = db.FindAll (Selector.From (bookType).Where ("pages", ">", new Java.Lang.Integer (200)).InvokeOrderBy ("title"));
		Console.WriteLine ($"Books over 200 pages: {string.Join (", ", found.Cast<Book> ().Select (b => $"{b.Title} ({b.Pages})"))}");

		// The loop below reads the columns back by their aliases, books and pages. With the saved
		// rows this gives Ada with 2 books and 470 pages, and Ben with 1 book and 410 pages.
		var byAuthor = db.FindDbModelAll (Selector.From (bookType).GroupBy ("author").Select ("author", "count(*) AS books", "sum(pages) AS pages"));
		foreach (var row in byAuthor)
			Console.WriteLine ($"{row.GetString ("author")}: {row.GetInt ("books")} books, {row.GetLong ("pages")} pages");
		db.Close ();
	}
}

// The C# peer of the example's Java entity class.
[Register ("com/pelrilix/xutils/example/Book", DoNotGenerateAcw = true)]
class Book : Java.Lang.Object
{
	/// <summary>
	/// Looks up fields by "name.JNI-signature" keys, such as "pages.I" for an int field.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/example/Book", typeof (Book));
	public override JniPeerMembers JniPeerMembers => _members;
	protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
	protected override Type ThresholdType => _members.ManagedPeerType;

	protected Book (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

	/// <summary>
	/// The Java object is built with its no-argument constructor. Its fields are then written
	/// directly over JNI, not through Java setters.
	/// </summary>
	public Book (string title, string author, int pages)
		: base (JNIEnv.StartCreateInstance ("com/pelrilix/xutils/example/Book", "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef)
	{
		JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
		SetString ("title", title);
		SetString ("author", author);
		_members.InstanceFields.SetValue ("pages.I", this, pages);
	}

	/// <summary>
	/// TransferLocalRef frees the local reference returned by the field read once the string is
	/// copied into .NET.
	/// </summary>
	public string Title => JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("title.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);

	public int Pages => _members.InstanceFields.GetInt32Value ("pages.I", this);

	/// <summary>
	/// The Java field holds its own reference to the new string. The local reference is therefore
	/// deleted even if the write throws, so repeated calls do not fill the local reference table.
	/// </summary>
	void SetString (string field, string value)
	{
		var h = JNIEnv.NewString (value);
		try {
			_members.InstanceFields.SetValue (field + ".Ljava/lang/String;", this, new JniObjectReference (h));
		} finally {
			JNIEnv.DeleteLocalRef (h);
		}
	}
}
