// The runtime's Java-to-C# path through the peers in src/: a C# subclass's overrides are what Java calls, a
// C# exception thrown in one reaches the Java caller as a Java exception (and C# again as a Throwable).
using Com.Pelrilix.Xutils;
using Xunit;

namespace Xutils.Tests;

public class RuntimeTests
{
	class Config : DbUtils.DaoConfig
	{
		public Exception Error;

		public Config (string dir) : base (Android.App.Application.Context) { DbDir = dir; }

		public override string DbName {
			get => Error != null ? throw Error : "sub-" + base.DbName;
			set => base.DbName = value;
		}
	}

	static string NewFolder () => Directory.CreateTempSubdirectory ("xutils-rt-").FullName;

	[Fact]
	public void JavaCallsTheOverrideWhichReachesItsBaseWithoutLooping ()
	{
		var dir = NewFolder ();
		var config = new Config (dir) { DbName = "a.db" };
		var db = DbUtils.Create (config);
		Assert.Equal (Path.Combine (dir, "sub-a.db"), db.Database.Path);
		Assert.Same (config, db.GetDaoConfig ());
		db.Close ();
	}

	[Fact]
	public void ACSharpExceptionInACallbackIsThrownToTheJavaCallerAndBack ()
	{
		var config = new Config (NewFolder ()) { Error = new InvalidOperationException ("no name today") };
		var e = Assert.Throws<Java.Lang.Throwable> (() => DbUtils.Create (config));
		Assert.Equal ("java.lang.RuntimeException", e.JavaClassName);
		Assert.Equal ("System.InvalidOperationException: no name today", e.Message);

		config.Error = e;
		Assert.Same (e, Assert.Throws<Java.Lang.Throwable> (() => DbUtils.Create (config)));
	}
}
