// What the database tests share: a context of their own per test, Java values, and the C# peers of the
// tests' Java entities (Person, Team), bound the way an app binds its own Java classes.
using System.Collections;
using Android.Content;
using Android.Runtime;
using Com.Pelrilix.Xutils;
using Java.Interop;

namespace Xutils.Tests;

/// <summary>
/// Helpers shared by the database tests. Each call to NewFolder, NewContext or Open builds a new
/// path from a fresh GUID, so no two tests share a database file.
/// </summary>
static class Db
{
	/// <summary>
	/// The "N" format gives 32 hex digits with no hyphens. The folder is only named here; nothing
	/// in this method creates it.
	/// </summary>
	public static string NewFolder () => Path.Combine (Path.GetTempPath (), "xutils-db-" + Guid.NewGuid ().ToString ("N"));

	public static Context NewContext () => new Context (NewFolder ());

	/// <summary>
	/// The same as NewContext, but it also hands back the folder so a test can look at the files
	/// under it.
	/// </summary>
	public static Context NewContext (out string root) => new Context (root = NewFolder ());

	/// <summary>
	/// Every call uses a new context, so each database named test.db sits in its own folder and
	/// starts empty.
	/// </summary>
	public static DbUtils Open () => DbUtils.Create (NewContext (), "test.db");

	/// <summary>
	/// Resolves one of the tests' entity classes by its simple name: "Person" becomes
	/// com.pelrilix.xutils.tests.db.Person. Class.forName throws ClassNotFoundException for any
	/// other name.
	/// </summary>
	public static Java.Lang.Class Class (string name) => Java.Lang.Class.ForName ("com.pelrilix.xutils.tests.db." + name);

	/// <summary>
	/// Binds java.lang.Class so that Field can call getDeclaredField by its JNI name and signature.
	/// </summary>
	static readonly JniPeerMembers classMembers = new JniPeerMembers ("java/lang/Class", typeof (Java.Lang.Class));

	// A declared field of a tests' entity class, through Java reflection.
	public static unsafe Java.Lang.Reflect.Field Field (string className, string fieldName)
	{
		// The field name becomes a Java string as a local reference. The finally block deletes it
		// whether getDeclaredField returns or throws. getDeclaredField finds only fields declared
		// on that class, not inherited ones.
		var name = JNIEnv.NewString (fieldName);
		try {
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (name);
			var r = classMembers.InstanceMethods.InvokeVirtualObjectMethod ("getDeclaredField.(Ljava/lang/String;)Ljava/lang/reflect/Field;", Class (className), args);
			// TransferLocalRef gives the returned local reference to the wrapper, which then owns
			// and releases it.
			return Java.Lang.Object.GetObject<Java.Lang.Reflect.Field> (r.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (name);
		}
	}

	/// <summary>
	/// A Java String wrapped as Java.Lang.Object. The wrapper takes over the new local reference.
	/// </summary>
	public static Java.Lang.Object Str (string value) =>
		Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef);

	public static Java.Lang.Object Int (int value) => new Java.Lang.Integer (value);

	/// <summary>
	/// The derived fields follow from age. P ("ann", 30) gives Score 7.5 and Born 30000 ms after
	/// the epoch. The 1000L makes the product a long, as Date (long) takes. A null team is written
	/// to Java as a null reference.
	/// </summary>
	public static Person P (string name, int age, bool active = true, Team team = null) =>
		new Person { Name = name, Age = age, Score = age / 4.0, Born = new Java.Util.Date (age * 1000L), Active = active, Team = team };

	/// <summary>
	/// Cast throws InvalidCastException if any element is not a Person peer.
	/// </summary>
	public static List<Person> Persons (IList found) => found.Cast<Person> ().ToList ();

	/// <summary>
	/// Keeps the order of the found list, for example "ann,cy".
	/// </summary>
	public static string Names (IList found) => string.Join (",", Persons (found).Select (p => p.Name));

	public static IList<object> List (params Java.Lang.Object [] items) => items.Cast<object> ().ToList ();

	// Opens a database holding ann 30, bob 20 (inactive), cy 40, dee 50 (inactive) and o'neil 35.
	public static DbUtils Seeded (out List<Person> people)
	{
		var db = Open ();
		// Scores come out as 7.5, 5, 10, 12.5 and 8.75. The name o'neil holds a single quote
		// character. The list goes back to the caller so tests can compare against the objects
		// that were saved.
		people = new List<Person> { P ("ann", 30), P ("bob", 20, false), P ("cy", 40), P ("dee", 50, false), P ("o'neil", 35) };
		db.SaveBindingIdAll (people.Cast<object> ().ToList ());
		return db;
	}

	// The first column of each row of a query, as text.
	public static List<string> Column (DbUtils db, string sql)
	{
		// An empty result gives an empty list. The cursor is closed only after every row has been
		// read.
		var cursor = db.ExecQuery (sql);
		var values = new List<string> ();
		while (cursor.MoveToNext ())
			values.Add (cursor.GetString (0));
		cursor.Close ();
		return values;
	}
}

/// <summary>
/// DoNotGenerateAcw means no Java wrapper class is generated. The Java class Person exists on its
/// own, and this type is only its managed peer.
/// </summary>
[Register ("com/pelrilix/xutils/tests/db/Person", DoNotGenerateAcw = true)]
public class Person : Java.Lang.Object
{
	/// <summary>
	/// Every accessor below finds a Java field or method through these members, using a
	/// "name.signature" key.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/tests/db/Person", typeof (Person));
	public override JniPeerMembers JniPeerMembers => _members;
	/// <summary>
	/// These overrides point the runtime at this peer's own Java class and managed type, the way
	/// generated bindings do.
	/// </summary>
	protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
	protected override Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// The activation constructor wraps a Java Person that already exists, for example one that
	/// comes back from a query.
	/// </summary>
	protected Person (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

	/// <summary>
	/// The base call creates no Java object. The Java no-argument constructor runs in two steps.
	/// SetHandle must come between them, because FinishCreateInstance acts on this peer's handle.
	/// </summary>
	public unsafe Person () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		var r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// A Java long field, read and written directly.
	/// </summary>
	public long Id {
		get => _members.InstanceFields.GetInt64Value ("id.J", this);
		set => _members.InstanceFields.SetValue ("id.J", this, value);
	}

	/// <summary>
	/// String fields go through Fields, which takes care of converting between C# and Java strings.
	/// </summary>
	public string Name {
		get => Fields.GetString (_members, "name", this);
		set => Fields.SetString (_members, "name", this, value);
	}

	public int Age {
		get => _members.InstanceFields.GetInt32Value ("age.I", this);
		set => _members.InstanceFields.SetValue ("age.I", this, value);
	}

	public double Score {
		get => _members.InstanceFields.GetDoubleValue ("score.D", this);
		set => _members.InstanceFields.SetValue ("score.D", this, value);
	}

	public Java.Util.Date Born {
		get => Fields.Get<Java.Util.Date> (_members, "born.Ljava/util/Date;", this);
		set => Fields.Set (_members, "born.Ljava/util/Date;", this, value);
	}

	/// <summary>
	/// Unlike the other members, Active calls the Java isActive and setActive methods instead of
	/// touching a field, so any code in those methods runs.
	/// </summary>
	public unsafe bool Active {
		get => _members.InstanceMethods.InvokeVirtualBooleanMethod ("isActive.()Z", this, null);
		set {
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setActive.(Z)V", this, args);
		}
	}

	public string City {
		get => Fields.GetString (_members, "city", this);
		set => Fields.SetString (_members, "city", this, value);
	}

	public string Note {
		get => Fields.GetString (_members, "note", this);
		set => Fields.SetString (_members, "note", this, value);
	}

	/// <summary>
	/// An object field. Setting null stores a null reference in Java.
	/// </summary>
	public Team Team {
		get => Fields.Get<Team> (_members, "team.Lcom/pelrilix/xutils/tests/db/Team;", this);
		set => Fields.Set (_members, "team.Lcom/pelrilix/xutils/tests/db/Team;", this, value);
	}
}

/// <summary>
/// Team is a managed peer built the same way as Person.
/// </summary>
[Register ("com/pelrilix/xutils/tests/db/Team", DoNotGenerateAcw = true)]
public class Team : Java.Lang.Object
{
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/tests/db/Team", typeof (Team));
	public override JniPeerMembers JniPeerMembers => _members;
	protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
	protected override Type ThresholdType => _members.ManagedPeerType;

	protected Team (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

	public unsafe Team () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		var r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Team's id is a Java int ("id.I") and read-only here, while Person's id is a long.
	/// </summary>
	public int Id => _members.InstanceFields.GetInt32Value ("id.I", this);

	public string Name {
		get => Fields.GetString (_members, "name", this);
		set => Fields.SetString (_members, "name", this, value);
	}

	/// <summary>
	/// The Java List field is wrapped as an IList. The wrapper takes ownership of the returned
	/// local reference.
	/// </summary>
	public IList Members =>
		JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("members.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
}

/// <summary>
/// Field access shared by the peers. Keys have the form "name.JNI-signature". String helpers append
/// the String signature themselves.
/// </summary>
static class Fields
{
	/// <summary>
	/// JNIEnv.GetString copies the Java string into a C# string and releases the local reference,
	/// because of TransferLocalRef.
	/// </summary>
	public static string GetString (JniPeerMembers m, string name, IJavaObject self) =>
		JNIEnv.GetString (m.InstanceFields.GetObjectValue (name + ".Ljava/lang/String;", self).Handle, JniHandleOwnership.TransferLocalRef);

	public static void SetString (JniPeerMembers m, string name, IJavaObject self, string value)
	{
		// The Java string is a local reference that this method owns. The field keeps its own
		// reference to the string, so deleting the local one in finally, even after a failure,
		// leaves the stored value in place.
		var h = JNIEnv.NewString (value);
		try {
			m.InstanceFields.SetValue (name + ".Ljava/lang/String;", self, new JniObjectReference (h));
		} finally {
			JNIEnv.DeleteLocalRef (h);
		}
	}

	/// <summary>
	/// The wrapper of type T takes over the local reference that the field read returns.
	/// </summary>
	public static T Get<T> (JniPeerMembers m, string key, IJavaObject self) where T : Java.Lang.Object =>
		Java.Lang.Object.GetObject<T> (m.InstanceFields.GetObjectValue (key, self).Handle, JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// Null becomes IntPtr.Zero, so the Java field is set to null. A non-null value lends its
	/// handle without giving up ownership.
	/// </summary>
	public static void Set (JniPeerMembers m, string key, IJavaObject self, Java.Lang.Object value) =>
		m.InstanceFields.SetValue (key, self, new JniObjectReference (value == null ? IntPtr.Zero : value.Handle));
}
