// The runtime's Java-to-C# path through the peers in src/: a C# exception thrown in an override that Java
// calls reaches the Java caller as a Java exception (and C# again as a Throwable).
using Com.Pelrilix.Xutils;
using Xunit;

namespace Xutils.Tests;

public class RuntimeTests
{
	class Config : DbUtils.DaoConfig
	{
		public Exception Error;

		public Config (string dir) : base (Android.App.Application.Context) { DbDir = dir; }

		public override string DbName => throw Error;
	}

	static string NewFolder () => Directory.CreateTempSubdirectory ("xutils-rt-").FullName;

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
