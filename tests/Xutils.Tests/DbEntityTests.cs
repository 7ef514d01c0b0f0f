// An entity's table, storing, changing, removing and finding entities.
using Com.Pelrilix.Xutils.DB.Sqlite;
using Com.Pelrilix.Xutils.DB.Table;
using Xunit;

namespace Xutils.Tests;

public class DbEntityTests
{
	/// <summary>
	/// Looked up once and shared by the tests below.
	/// </summary>
	static readonly Java.Lang.Class PersonType = Db.Class ("Person");

	[Fact]
	public void TheTableComesFromTheEntityClassWithItsConstraints ()
	{
		var db = Db.Open ();
		// The table does not exist yet, so what follows checks the table that
		// CreateTableIfNotExist makes.
		Assert.False (db.TableIsExist (PersonType));
		db.CreateTableIfNotExist (PersonType);
		Assert.True (db.TableIsExist (PersonType));
		// The CREATE statement SQLite keeps in sqlite_master shows the constraints the fields
		// turned into SQL, and the transient note field is left out.
		var sql = Assert.Single (Db.Column (db, "SELECT sql FROM sqlite_master WHERE name = 'person'"));
		Assert.Contains ("\"id\" INTEGER PRIMARY KEY AUTOINCREMENT", sql);
		Assert.Contains ("\"name\" TEXT UNIQUE NOT NULL", sql);
		Assert.Contains ("\"age\" INTEGER CHECK(age >= 0)", sql);
		Assert.Contains ("\"city_name\" TEXT DEFAULT 'Nowhere'", sql);
		Assert.DoesNotContain ("note", sql);
		// Only indexes that have SQL are listed, which leaves out the ones SQLite makes itself for
		// UNIQUE columns. person_age comes from the statement run after the table is created.
		Assert.Equal (new[] { "person_age" }, Db.Column (db, "SELECT name FROM sqlite_master WHERE type = 'index' AND sql IS NOT NULL AND tbl_name = 'person'"));

		db.Save (Db.P ("ann", 30));
		// No city was given, so the column default 'Nowhere' comes back.
		Assert.Equal ("Nowhere", Db.Persons (db.FindAll (PersonType)) [0].City);
		// Each broken constraint reaches C# as an exception whose message names it: a duplicate
		// name, a negative age, and a Person with no name.
		Assert.Contains ("UNIQUE", Assert.ThrowsAny<Exception> (() => db.Save (Db.P ("ann", 31))).Message);
		Assert.Contains ("CHECK", Assert.ThrowsAny<Exception> (() => db.Save (Db.P ("neg", -1))).Message);
		Assert.Contains ("NOT NULL", Assert.ThrowsAny<Exception> (() => db.Save (new Person { Age = 1 })).Message);

		var table = Table.Get (db, PersonType);
		Assert.Equal (("person", "id", true, true), (table.TableName, table.Id.ColumnName, table.Id.IsAutoIncrement, table.CheckedDatabase));
		// The column map holds neither id, which is kept apart in table.Id, nor the transient
		// note. Order sorts the keys so the comparison does not depend on map order.
		Assert.Equal (new[] { "active", "age", "born", "city_name", "name", "ratio", "score", "team_id" }, table.ColumnMap.Keys.Cast<string> ().Order ());
		Assert.Equal ("person", TableUtils.GetTableName (PersonType));
		Assert.Equal ("CREATE INDEX person_age ON person(age)", TableUtils.GetExecAfterTableCreated (PersonType));
		// Team has no table name of its own, so the name is built from the Java class name with
		// dots turned into underscores.
		Assert.Equal ("com_pelrilix_xutils_tests_db_Team", TableUtils.GetTableName (Db.Class ("Team")));
		Assert.Null (TableUtils.GetExecAfterTableCreated (Db.Class ("Team")));

		// DropTable, DropDb and plain DROP SQL each remove tables, and TableIsExist notices all
		// three.
		db.DropTable (PersonType);
		Assert.False (db.TableIsExist (PersonType));
		db.CreateTableIfNotExist (PersonType);
		db.CreateTableIfNotExist (Db.Class ("Team"));
		db.DropDb ();
		Assert.False (db.TableIsExist (PersonType) || db.TableIsExist (Db.Class ("Team")));
		db.CreateTableIfNotExist (PersonType);
		db.ExecNonQuery ("DROP TABLE person");
		Assert.False (db.TableIsExist (PersonType));
	}

	[Fact]
	public void ColumnUtilsReadTheFieldsAndTheirAnnotations ()
	{
		var name = Db.Field ("Person", "name");
		var age = Db.Field ("Person", "age");
		var city = Db.Field ("Person", "city");
		var active = Db.Field ("Person", "active");
		// The city field is stored in the column city_name, so a column name can differ from its
		// field name.
		Assert.Equal (("city_name", "Nowhere"), (ColumnUtils.GetColumnNameByField (city), ColumnUtils.GetColumnDefaultValue (city)));
		Assert.Equal (("name", null), (ColumnUtils.GetColumnNameByField (name), ColumnUtils.GetColumnDefaultValue (name)));
		Assert.Equal ("age >= 0", ColumnUtils.GetCheck (age));
		Assert.Null (ColumnUtils.GetCheck (name));
		Assert.True (ColumnUtils.IsNotNull (name) && ColumnUtils.IsUnique (name));
		Assert.False (ColumnUtils.IsNotNull (age) || ColumnUtils.IsUnique (age));
		Assert.True (ColumnUtils.IsTransient (Db.Field ("Person", "note")));
		Assert.False (ColumnUtils.IsTransient (name));
		// The boolean active has the getter isActive, while name has no getter, so
		// GetColumnGetMethod gives null for it.
		Assert.Equal ("isActive", ColumnUtils.GetColumnGetMethod (PersonType, active).Name);
		Assert.Equal ("setActive", ColumnUtils.GetColumnSetMethod (PersonType, active).Name);
		Assert.Null (ColumnUtils.GetColumnGetMethod (PersonType, name));

		Assert.True (ColumnUtils.IsDbPrimitiveType (Java.Lang.Class.ForName ("java.lang.String")));
		// String is stored as is and Date is not. A Date converts to its milliseconds as a Long (5
		// here), a Boolean true to the Integer 1, and text comes back unchanged.
		Assert.False (ColumnUtils.IsDbPrimitiveType (Java.Lang.Class.ForName ("java.util.Date")));
		Assert.Equal (5L, ((Java.Lang.Long) ColumnUtils.Convert2DbColumnValueIfNeeded (new Java.Util.Date (5))).LongValue ());
		Assert.Equal (1, ((Java.Lang.Integer) ColumnUtils.Convert2DbColumnValueIfNeeded (new Java.Lang.Boolean (true))).IntValue ());
		var text = Db.Str ("as it is");
		Assert.Equal ("as it is", ColumnUtils.Convert2DbColumnValueIfNeeded (text).ToString ());
	}

	[Fact]
	public void SavedEntitiesGetTheirGeneratedIds ()
	{
		var db = Db.Open ();
		Assert.False (db.TableIsExist (PersonType));
		var people = new[] { Db.P ("ann", 30), Db.P ("bob", 20), Db.P ("cy", 40) };
		// SaveBindingIdAll writes the new ids back into the objects: 1, 2 and 3 in list order,
		// then 4 for dee.
		db.SaveBindingIdAll (Db.List (people));
		Assert.Equal (new long[] { 1, 2, 3 }, people.Select (p => p.Id));
		var dee = Db.P ("dee", 50);
		Assert.True (db.SaveBindingId (dee));
		Assert.Equal (4, dee.Id);

		var eve = Db.P ("eve", 60);
		db.Save (eve);
		db.SaveAll (Db.List (Db.P ("fay", 1), Db.P ("gus", 2)));
		// Save and SaveAll store rows without setting ids, so eve keeps 0 while the row count
		// reaches 7.
		Assert.Equal ((0L, 7L), (eve.Id, db.Count (PersonType)));

		var hal = Db.P ("hal", 3);
		// hal has no id yet, so SaveOrUpdate inserts it and gives it id 8. The next call updates
		// hal by that id and inserts ida, making 9 rows.
		db.SaveOrUpdate (hal);
		Assert.Equal (8, hal.Id);
		hal.Age = 4;
		db.SaveOrUpdateAll (Db.List (hal, Db.P ("ida", 5)));
		Assert.Equal ((4, 9L), (((Person) db.FindById (PersonType, new Java.Lang.Long (8))).Age, db.Count (PersonType)));

		// Replace with an existing unique name takes the old row's place instead of failing. The
		// count stays 9, and ann and bob get the new ages.
		db.Replace (Db.P ("ann", 31));
		db.ReplaceAll (Db.List (Db.P ("bob", 21)));
		Assert.Equal (9L, db.Count (PersonType));
		// JavaList passes the names as one Java list for the in operator.
		var found = Db.Persons (db.FindAll (Selector.From (PersonType).Where ("name", "in", new Android.Runtime.JavaList (new[] { "ann", "bob" })).InvokeOrderBy ("name")));
		Assert.Equal (new[] { 31, 21 }, found.Select (p => p.Age));
	}

	[Fact]
	public void UpdatesChangeTheChosenColumnsAndDeletesRemoveTheirRows ()
	{
		var db = Db.Seeded (out var people);
		var (ann, bob, cy) = (people [0], people [1], people [2]);
		ann.Age = 31;
		ann.Score = 99;
		// Only the named column is written: age changes to 31, while score keeps its stored 7.5
		// even though ann.Score was set to 99.
		db.Update (ann, "age");
		var stored = (Person) db.FindById (PersonType, new Java.Lang.Long (ann.Id));
		Assert.Equal ((31, 7.5), (stored.Age, stored.Score));

		// The entity supplies the value and the WhereBuilder picks the rows: everyone older than
		// 45 gets active set to true, whatever the entity's own name and age are.
		db.Update (Db.P ("any", 0, active: true), WhereBuilder.B ("age", ">", Db.Int (45)), "active");
		Assert.Equal ("ann,cy,dee,o'neil", Db.Names (db.FindAll (Selector.From (PersonType).Where ("active", "=", new Java.Lang.Boolean (true)).InvokeOrderBy ("name"))));
		bob.Age = 21;
		cy.Age = 41;
		db.UpdateAll (Db.List (bob, cy), "age");
		// The row picked by name takes only the score column from entity x.
		db.UpdateAll (Db.List (Db.P ("x", 7)), WhereBuilder.B ("name", "=", Db.Str ("o'neil")), "score");
		Assert.Equal (new[] { "31", "21", "41", "50", "35" }, Db.Column (db, "SELECT age FROM person ORDER BY id"));
		Assert.Equal ("1.75", Db.Column (db, "SELECT score FROM person WHERE name = 'o''neil'") [0]);
		// An unknown column name makes Update throw.
		Assert.ThrowsAny<Exception> (() => db.Update (ann, "no_such_column"));

		db.Delete (ann);
		db.DeleteById (PersonType, new Java.Lang.Long (bob.Id));
		db.DeleteAll (Db.List (cy));
		db.Delete (PersonType, WhereBuilder.B ("name", "=", Db.Str ("dee")));
		Assert.Equal ("o'neil", Db.Names (db.FindAll (PersonType)));
		// Deleting an entity that has no id throws.
		Assert.ThrowsAny<Exception> (() => db.Delete (Db.P ("unsaved", 1)));
		db.DeleteAll (PersonType);
		Assert.Equal (0L, db.Count (PersonType));
	}

	[Fact]
	public void FindsByIdConditionOrderLimitAndOffset ()
	{
		var db = Db.Seeded (out var people);
		var bob = (Person) db.FindById (PersonType, new Java.Lang.Long (people [1].Id));
		// A found entity gets every stored column back, including the Date's milliseconds and the
		// boolean.
		Assert.Equal (("bob", 20, 5.0, 20000L, false), (bob.Name, bob.Age, bob.Score, bob.Born.Time, bob.Active));
		// A missing id gives null, not an exception.
		Assert.Null (db.FindById (PersonType, new Java.Lang.Long (99)));
		Assert.Equal ("ann", ((Person) db.FindFirst (PersonType)).Name);
		Assert.Equal (5, db.FindAll (PersonType).Count);
		Assert.Equal (5L, db.Count (PersonType));

		var selector = Selector.From (PersonType).Where ("age", ">", Db.Int (25)).And ("active", "=", new Java.Lang.Boolean (true))
			.InvokeOrderBy ("age", true).Limit (2).Offset (1);
		Assert.Equal ("o'neil,ann", Db.Names (db.FindAll (selector)));
		Assert.Equal (3L, db.Count (Selector.From (PersonType).Where ("age", "<", Db.Int (36))));
		Assert.Equal ("bob,cy", Db.Names (db.FindAll (Selector.From (PersonType).Where ("name", "=", Db.Str ("bob")).Or ("name", "=", Db.Str ("cy")))));
		// The grouped condition is bracketed as a whole: (age over 30 or name bob) and not active.
		Assert.Equal ("bob,dee", Db.Names (db.FindAll (Selector.From (PersonType)
			.Where (WhereBuilder.B ("age", ">", Db.Int (30)).Or ("name", "=", Db.Str ("bob")))
			.And (WhereBuilder.B ("active", "=", new Java.Lang.Boolean (false))).InvokeOrderBy ("name"))));
		// Expr appends raw SQL after the condition, here keeping only ages that are multiples of
		// ten.
		Assert.Equal ("ann,cy,dee", Db.Names (db.FindAll (Selector.From (PersonType).Where ("age", ">=", Db.Int (30)).Expr ("AND age % 10 = 0"))));
		Assert.Equal ("cy", ((Person) db.FindFirst (Selector.From (PersonType).Where ("score", ">", new Java.Lang.Double (9.5)).InvokeOrderBy ("age"))).Name);
		Assert.Equal (5, db.FindAll (Selector.From (PersonType).Where ("ratio", "=", new Java.Lang.Float (0.1f))).Count);

		var none = Selector.From (PersonType).Where ("name", "=", Db.Str ("nobody"));
		// No match gives an empty list, null from FindFirst and a count of 0.
		Assert.Empty (db.FindAll (none));
		Assert.Null (db.FindFirst (none));
		Assert.Equal (0L, db.Count (none));

		var quoted = "x'); DROP TABLE person; --";
		// The name is bound as a value rather than pasted into the SQL, so it is stored and found
		// as plain text and the table survives.
		db.Save (Db.P (quoted, 1));
		Assert.Equal (quoted, ((Person) db.FindFirst (Selector.From (PersonType).Where ("name", "=", Db.Str (quoted)))).Name);
		Assert.Equal ("o'neil", ((Person) db.FindFirst (Selector.From (PersonType).Where ("name", "=", Db.Str ("o'neil")))).Name);

		var empty = Db.Open ();
		// With no table at all, the finds give an empty list, null and 0 rather than a
		// missing-table error.
		Assert.Empty (empty.FindAll (PersonType));
		Assert.Null (empty.FindById (PersonType, new Java.Lang.Long (1)));
		Assert.Equal (0L, empty.Count (PersonType));
	}
}
