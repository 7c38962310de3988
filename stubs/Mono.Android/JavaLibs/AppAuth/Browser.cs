// Stands in for net/lorbeno/appauth/browser: browser descriptors, matchers and the selection among the browsers the device has installed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Java.Lang;

namespace JavaLibs.AppAuth {
	internal static partial class Library {
		const string MatchesSig = "(Lnet/lorbeno/appauth/browser/BrowserDescriptor;)Z";

		// URL-safe Base64 with its padding, as the Browsers.* constants are written.
		static string SignatureHash (Signature signature)
		{
			using (var sha = SHA512.Create ())
				return Convert.ToBase64String (sha.ComputeHash (signature.ToByteArray ())).Replace ('+', '-').Replace ('/', '_');
		}

		static JavaObject Descriptor (string package, object hashes, string version, bool customTab) =>
			New ("browser/BrowserDescriptor", "packageName", package, "signatureHashes", hashes, "version", version, "useCustomTab", new Java.Lang.Boolean (customTab));

		static bool Matches (object matcher, JavaObject descriptor) => (bool) JNIEnv.Call (matcher, "matches", MatchesSig, descriptor);

		// Every browser installed: the apps that view http URLs; those with a custom tabs service come first as a custom tab too.
		static List<JavaObject> AllBrowsers (Context context)
		{
			var pm = context.PackageManager;
			var browsers = new List<JavaObject> ();
			var view = new Intent (Intent.ActionView, Android.Net.Uri.Parse ("http://www.example.com"));
			foreach (var info in pm.QueryIntentActivities (view, PackageInfoFlags.MatchAll)) {
				var package = pm.GetPackageInfo (info.ActivityInfo.PackageName, PackageInfoFlags.Signatures);
				var hashes = new JavaSet (package.Signatures.Select (SignatureHash));
				var customTabs = new Intent ("android.support.customtabs.action.CustomTabsService");
				customTabs.SetPackage (package.PackageName);
				if (pm.ResolveService (customTabs, 0) != null)
					browsers.Add (Descriptor (package.PackageName, hashes, package.VersionName, true));
				browsers.Add (Descriptor (package.PackageName, hashes, package.VersionName, false));
			}
			return browsers;
		}

		static JavaObject SelectBrowser (Context context, object matcher) => AllBrowsers (context).FirstOrDefault (b => Matches (matcher, b));

		static void DefineBrowser ()
		{
			Def ("browser/BrowserMatcher");
			var any = Def ("browser/AnyBrowserMatcher", null, "browser/BrowserMatcher").On ("matches", (s, a) => true);
			any.Statics ["INSTANCE"] = (Func<object>) (() => new JavaObject (any));
			Def ("browser/BrowserBlacklist", null, "browser/BrowserMatcher")
				.On ("<init>", (s, a) => { s ["matchers"] = a [0]; return null; })
				.On ("matches", (s, a) => !((object []) s ["matchers"]).Any (m => Matches (m, (JavaObject) a [0])));
			Def ("browser/BrowserWhitelist", null, "browser/BrowserMatcher")
				.On ("<init>", (s, a) => { s ["matchers"] = a [0]; return null; })
				.On ("matches", (s, a) => ((object []) s ["matchers"]).Any (m => Matches (m, (JavaObject) a [0])));

			Def ("browser/BrowserDescriptor")
				.On ("<init>", (s, a) => {
					if (a [0] is PackageInfo package)
						a = new object [] { package.PackageName, new JavaSet (package.Signatures.Select (SignatureHash)), package.VersionName, a [1] };
					s ["packageName"] = a [0]; s ["signatureHashes"] = a [1]; s ["version"] = a [2]; s ["useCustomTab"] = new Java.Lang.Boolean ((bool) a [3]);
					return null;
				})
				.On ("changeUseCustomTab", (s, a) => Descriptor ((string) s ["packageName"], s ["signatureHashes"], (string) s ["version"], (bool) a [0]))
				.On ("generateSignatureHash", (s, a) => SignatureHash ((Signature) a [0]))
				.On ("generateSignatureHashes", (s, a) => new JavaSet (((object []) a [0]).Select (x => SignatureHash ((Signature) x))));
			Def ("browser/BrowserSelector")
				.On ("getAllBrowsers", (s, a) => new JavaList (AllBrowsers ((Context) a [0])))
				.On ("select", (s, a) => SelectBrowser ((Context) a [0], a [1]));
			Def ("browser/DelimitedVersion").On ("toString", (s, a) => s ["version"]);

			// Browsers.Chrome, Firefox and SBrowser: their package names and signature hashes (the values the binding's constants give).
			foreach (var b in new [] {
				"Chrome com.android.chrome 7fmduHKTdHHrlMvldlEqAIlSfii1tl35bxj1OXN5Ve8c4lU6URVu4xtSHc3BVZxS6WWJnxMDhIfQN0N0K2NDJg==",
				"Firefox org.mozilla.firefox 2gCe6pR_AO_Q2Vu8Iep-4AsiKNnUHQxu0FaDHO_qa178GByKybdT_BuE8_dYk99G5Uvx_gdONXAOO2EaXidpVQ==",
				"SBrowser com.sec.android.app.sbrowser ABi2fbt8vkzj7SJ8aD5jc4xJFTDFntdkMrYXL3itsvqY1QIw-dZozdop5rgKNxjbrQAd5nntAGpgh9w84O1Xgg==" }.Select (x => x.Split (' '))) {
				var c = Def ("browser/Browsers$" + b [0])
					.On ("customTab", (s, a) => Descriptor (b [1], new JavaSet (new [] { b [2] }), (string) a [0], true))
					.On ("standaloneBrowser", (s, a) => Descriptor (b [1], new JavaSet (new [] { b [2] }), (string) a [0], false));
				c.Statics ["SIGNATURE_SET"] = (Func<object>) (() => new JavaSet (new [] { b [2] }));
				if (b [0] == "Chrome")
					c.Statics ["MINIMUM_VERSION_FOR_CUSTOM_TAB"] = (Func<object>) (() => New ("browser/DelimitedVersion", "version", "45"));
			}
		}
	}
}
