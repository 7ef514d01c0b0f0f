// Stand-in for the host's Android.App.Application, for its static Context only: one stand-in
// android.content.Context for the whole process, rooted at a fresh folder of its own under the
// system's temporary folder (cache and databases below it).
using System;

namespace Android.App {
	public static class Application {
		static readonly Lazy<global::Android.Content.Context> context = new Lazy<global::Android.Content.Context> (
			() => new global::Android.Content.Context (global::System.IO.Directory.CreateTempSubdirectory ("xutils-app-").FullName));

		public static global::Android.Content.Context Context {
			get { return context.Value; }
		}
	}
}
