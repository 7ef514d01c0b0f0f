// Column and group queries, SQL run as given or with bind arguments, related entities.
using Com.Pelrilix.Xutils.DB.Sqlite;
using Com.Pelrilix.Xutils.DB.Table;
using Xunit;

namespace Xutils.Tests;

public class DbQueryTests
{
	static readonly Java.Lang.Class PersonType = Db.Class ("Person");

	[Fact]
	public void GroupedQueriesGiveRowsReadByColumnName ()
	{
		var db = Db.Seeded (out _);
		// Rows come back as DbModel values read by column name, so aliases such as n and oldest
		// are the keys. Inactive comes first because it is stored as 0.
		var groups = db.FindDbModelAll (Selector.From (PersonType).GroupBy ("active")
			.Select ("active", "count(*) AS n", "max(age) AS oldest", "avg(score) AS mean").OrderBy ("active"));
		Assert.Equal (new[] { (0, 2L, 50, 8.75), (1, 3L, 40, 8.75) },
			groups.Select (m => (m.GetInt ("active"), m.GetLong ("n"), m.GetInt ("oldest"), m.GetDouble ("mean"))));

		// Having filters the groups after counting, and only the active group has more than two
		// people.
		var having = Selector.From (PersonType).GroupBy ("active").Select ("active", "count(*) AS n").Having (WhereBuilder.B ("count(*)", ">", Db.Int (2)));
		Assert.Equal ("1", Assert.Single (db.FindDbModelAll (having)).GetString ("active"));

		var first = db.FindDbModelFirst (DbModelSelector.From (PersonType).Select ("name", "city_name", "born")
			.Where ("age", ">", Db.Int (35)).And ("active", "=", new Java.Lang.Boolean (true)).OrderBy ("age", true));
		// The date comes back as its stored milliseconds in text. city_name holds the default
		// city, so IsEmpty is false, and the true argument orders by age descending.
		Assert.Equal (("cy", false, "40000"), (first.GetString ("name"), first.IsEmpty ("city_name"), first.GetString ("born")));
		var paged = db.FindDbModelAll (Selector.From (PersonType).Select ("name").Where (WhereBuilder.B ("age", "<", Db.Int (50))).OrderBy ("age").Limit (2).Offset (1));
		Assert.Equal (new[] { "ann", "o'neil" }, paged.Select (m => m.GetString ("name")));

		// Arguments bind to the ? marks in order: 10 is added to the age, and the quoted name
		// needs no escaping.
		var bySql = db.FindDbModelFirst (new SqlInfo ("SELECT name, age + ? AS later FROM person WHERE name = ?", Db.Int (10), Db.Str ("o'neil")));
		Assert.Equal (("o'neil", 45), (bySql.GetString ("name"), bySql.GetInt ("later")));
		Assert.Equal (5, db.FindDbModelAll (new SqlInfo ("SELECT * FROM person")).Count);
		Assert.Null (db.FindDbModelFirst (new SqlInfo ("SELECT * FROM person WHERE age > ?", Db.Int (99))));
		Assert.Empty (Db.Open ().FindDbModelAll (Selector.From (PersonType).Select ("name")));
	}

	[Fact]
	public void SqlRunsAsGivenOrWithBindArguments ()
	{
		var db = Db.Open ();
		db.ExecNonQuery ("CREATE TABLE note (id INTEGER PRIMARY KEY, body TEXT, n REAL, extra TEXT)");
		var insert = new SqlInfo ("INSERT INTO note (body, n) VALUES (?, ?)", Db.Str ("it's"), new Java.Lang.Double (1.5));
		// GetBindArgsAsStrArray gives each argument as text, so 1.5 becomes "1.5".
		Assert.Equal (new[] { "it's", "1.5" }, insert.GetBindArgsAsStrArray ());
		db.ExecNonQuery (insert);
		var query = new SqlInfo ("SELECT id, body, n, extra FROM note WHERE body = ?");
		query.AddBindArg (Db.Str ("it's"));
		var cursor = db.ExecQuery (query);
		Assert.Equal (1, cursor.Count);
		Assert.True (cursor.MoveToNext ());
		// extra was never set, so it reads as NULL.
		Assert.Equal ((1L, "it's", 1.5, true), (cursor.GetLong (0), cursor.GetString (cursor.GetColumnIndex ("body")), cursor.GetDouble (2), cursor.IsNull (3)));
		// GetDbModel reads the cursor's current row, so it must come before the next MoveToNext.
		Assert.Equal ("it's", CursorUtils.GetDbModel (cursor).GetString ("body"));
		Assert.False (cursor.MoveToNext ());
		cursor.Close ();
		// SQLite errors reach C# as Java throwables, and the message keeps SQLite's own text.
		var error = Assert.ThrowsAny<Java.Lang.Throwable> (() => db.ExecQuery ("SELECT * FROM missing_table"));
		Assert.True (error.Message.Contains ("no such table"), error.Message);

		var person = Db.P ("o'neil", 35);
		db.SaveBindingId (person);
		var built = SqlInfoBuilder.BuildInsertSqlInfo (db, person);
		Assert.StartsWith ("INSERT INTO \"person\" (\"name\", \"age\"", built.Sql);
		// The name is not written into the SQL; it travels as a bind argument.
		Assert.DoesNotContain ("neil", built.Sql);
		Assert.Contains ("o'neil", built.GetBindArgsAsStrArray ());
		Assert.Equal ("UPDATE \"person\" SET \"age\" = ? WHERE \"id\" = CAST(? AS INTEGER)", SqlInfoBuilder.BuildUpdateSqlInfo (db, person, "age").Sql);
		Assert.Equal ("DELETE FROM \"person\" WHERE name = ?", SqlInfoBuilder.BuildDeleteSqlInfo (db, PersonType, WhereBuilder.B ("name", "=", Db.Str ("x"))).Sql);
		Assert.StartsWith ("CREATE TABLE IF NOT EXISTS \"person\"", SqlInfoBuilder.BuildCreateTableSqlInfo (db, PersonType).Sql);
		var pairs = SqlInfoBuilder.Entity2KeyValueList (db, person);
		// The id pair comes first and holds the id set by SaveBindingId.
		Assert.Equal (("id", "1"), (pairs [0].Key, pairs [0].Value.ToString ()));
		Assert.Equal ("o'neil", pairs.Single (kv => kv.Key == "name").Value.ToString ());

		// Reading Seq again gives a larger value than the read before it.
		var seq = CursorUtils.FindCacheSequence.Seq;
		Assert.True (CursorUtils.FindCacheSequence.Seq > seq);
		var rows = db.ExecQuery ("SELECT * FROM person");
		rows.MoveToFirst ();
		// GetEntity builds the entity from the current row. If it is not a Person, the pattern
		// match gives default and the assertion fails.
		Assert.Equal ((1L, "o'neil"), CursorUtils.GetEntity (db, rows, PersonType, CursorUtils.FindCacheSequence.Seq) is Person p ? (p.Id, p.Name) : default);
		rows.Close ();
	}

	[Fact]
	public void ForeignAndFinderFieldsComeBackAsTheRelatedEntities ()
	{
		var db = Db.Open ();
		var teamType = Db.Class ("Team");
		var team = new Team { Name = "red" };
		db.SaveBindingId (team);
		var people = new[] { Db.P ("ann", 30, team: team), Db.P ("bob", 20, team: team), Db.P ("cy", 40) };
		db.SaveBindingIdAll (Db.List (people));
		// Each foreign key is stored as the team's id; cy has no team, so that column is NULL.
		Assert.Equal (new[] { "1", "1", null }, Db.Column (db, "SELECT team_id FROM person ORDER BY id"));

		var ann = (Person) db.FindById (PersonType, new Java.Lang.Long (people [0].Id));
		Assert.Equal ("red", ann.Team.Name);
		Assert.Equal ("ann,bob", Db.Names (ann.Team.Members));
		// The Finder list holds the very ann object that was found, not a second copy.
		Assert.Same (ann, ann.Team.Members [0]);
		Assert.Null (((Person) db.FindById (PersonType, new Java.Lang.Long (people [2].Id))).Team);
		Assert.Equal ("ann,bob", Db.Names (((Team) db.FindFirst (teamType)).Members));

		// team_id maps to a Foreign column and Team's members to a Finder, and each resolves to
		// the related entity class.
		var foreign = (Foreign) Table.Get (db, PersonType).ColumnMap ["team_id"];
		Assert.Equal ("com.pelrilix.xutils.tests.db.Team", ColumnUtils.GetForeignEntityType (foreign).Name);
		var finder = (Finder) Table.Get (db, teamType).FinderMap ["members"];
		Assert.Equal ("com.pelrilix.xutils.tests.db.Person", ColumnUtils.GetFinderTargetEntityType (finder).Name);
		var teamField = Db.Field ("Person", "team");
		Assert.True (ColumnUtils.IsForeign (teamField) && ColumnUtils.IsFinder (Db.Field ("Team", "members")));
		Assert.False (ColumnUtils.IsForeign (Db.Field ("Person", "name")) || ColumnUtils.IsFinder (teamField));
		// The foreign field team is stored in team_id and points at Team's id column.
		Assert.Equal (("id", "team_id"), (ColumnUtils.GetForeignColumnNameByField (teamField), ColumnUtils.GetColumnNameByField (teamField)));
	}
}
