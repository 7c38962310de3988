// Stands in for HockeyApp's crash and update managers (plain stand-ins that record registration) and namespaces the app only imports (coverflow, ZXing.Mobile).
namespace HockeyApp.Android {
	public static partial class CrashManager {
		// The app id given at registration (stand-in).
		public static string AppId { get; private set; }

		public static void Register (global::Android.Content.Context context, string appId) { AppId = appId; }
	}

	public static partial class UpdateManager {
		public static bool Registered { get; private set; }

		public static void Unregister () { Registered = false; }
	}
}

namespace Hockeyapp.Helpers { internal static class AppImportOnly { } }
namespace pl.polidea.coverflow { internal static class AppImportOnly { } }
namespace ZXing.Mobile { internal static class AppImportOnly { } }
