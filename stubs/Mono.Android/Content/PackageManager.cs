// Stands in for Android.Content.PM (PackageManager reading the app's Properties/AndroidManifest.xml, manifest enums) and Android.Content.Res.Resources (the screen).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content.PM;
using Android.Util;

namespace Android.Content.PM {
	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, User = 2, Behind = 3, Sensor = 4, Nosensor = 5 }

	[Flags]
	public enum ConfigChanges { Keyboard = 0x10, KeyboardHidden = 0x20, Orientation = 0x80, ScreenLayout = 0x100, ScreenSize = 0x400 }

	public enum LaunchMode { Standard = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }

	public enum Permission { Denied = -1, Granted = 0 }

	[Flags]
	public enum PackageInfoFlags { Activities = 1, Signatures = 64, MatchDefaultOnly = 0x10000, MatchAll = 0x20000 }

	public partial class PackageInfo : Java.Lang.Object {
		internal PackageInfo () { }
		public string PackageName { get; set; }
		public string VersionName { get; set; }
		public int VersionCode { get; set; }
		public Signature [] Signatures { get; set; }
	}

	public partial class Signature {
		readonly byte [] bytes;

		public Signature (byte [] signature) { bytes = signature; }

		public byte [] ToByteArray () => (byte []) bytes.Clone ();
	}

	public partial class ActivityInfo : Java.Lang.Object {
		public string PackageName { get; set; }
		public string Name { get; set; }
	}

	public partial class ResolveInfo : Java.Lang.Object {
		internal ResolveInfo (string package, string name) { ActivityInfo = new ActivityInfo { PackageName = package, Name = name }; }
		public ActivityInfo ActivityInfo { get; }
	}

	public partial class ConfigurationInfo : Java.Lang.Object {
		public int ReqGlEsVersion { get; set; }
	}

	public partial class PackageManager : Java.Lang.Object {
		internal static readonly PackageManager Instance = new PackageManager ();

		PackageManager () { }

		static System.Reflection.Assembly manifestOf;
		static XElement manifest;

		static XElement Manifest ()
		{
			if (manifestOf != Host.AppAssembly) {
				var file = Host.AppAssembly == null ? null : Path.Combine (Path.GetDirectoryName (new System.Uri (Host.AppAssembly.CodeBase).LocalPath), "Properties", "AndroidManifest.xml");
				manifest = file != null && File.Exists (file) ? XDocument.Load (file).Root : null;
				manifestOf = Host.AppAssembly;
			}
			return manifest;
		}

		// The package attribute of the app's manifest, else the app assembly's name.
		internal static string AppPackageName => (string) Manifest ()?.Attribute ("package") ?? Host.AppAssembly?.GetName ().Name.ToLowerInvariant ();

		/// <summary>
		/// Flags are ignored, so the app's own package never gets Signatures here, even when
		/// PackageInfoFlags.Signatures is asked for as on Android.
		/// </summary>
		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			XNamespace android = "http://schemas.android.com/apk/res/android";
			if (packageName == AppPackageName) {
				var m = Manifest ();
				return new PackageInfo { PackageName = packageName, VersionName = (string) m?.Attribute (android + "versionName"), VersionCode = (int?) m?.Attribute (android + "versionCode") ?? 0 };
			}
			if (DeviceSettings.Browsers.Contains (packageName))
				return new PackageInfo { PackageName = packageName, VersionName = "70.0.3538.110", VersionCode = 353811000, Signatures = new [] { new Signature (System.Text.Encoding.UTF8.GetBytes ("CN=" + packageName)) } };
			// Only the app and the browsers in DeviceSettings are known, so any other installed
			// package throws here.
			throw new NameNotFoundException (packageName);
		}

		public IList<ResolveInfo> QueryIntentActivities (Intent intent, PackageInfoFlags flags) => Host.QueryActivities (intent);

		// Every installed browser offers a custom tabs service.
		public ResolveInfo ResolveService (Intent intent, PackageInfoFlags flags)
		{
			return intent.Action == "android.support.customtabs.action.CustomTabsService" && DeviceSettings.Browsers.Contains (intent.Package)
				? new ResolveInfo (intent.Package, "CustomTabsService") : null;
		}

		public partial class NameNotFoundException : Java.Lang.Exception {
			public NameNotFoundException (string name) : base (name) { }
		}
	}
}

namespace Android.Content.Res {
	[Flags]
	public enum ScreenLayout { SizeUndefined = 0, SizeSmall = 1, SizeNormal = 2, SizeLarge = 3, SizeXlarge = 4, SizeMask = 0x0f }

	public partial class Configuration : Java.Lang.Object {
		public ScreenLayout ScreenLayout { get; set; }
	}

	// The screen of the device: a 10" tablet in landscape or a 5" phone in portrait (DeviceSettings.Tablet).
	public partial class Resources : Java.Lang.Object {
		internal static readonly Resources Instance = new Resources ();

		Resources () { }

		public DisplayMetrics DisplayMetrics => DeviceSettings.Tablet
			? new DisplayMetrics { WidthPixels = 1920, HeightPixels = 1200, Density = 1.5f, Xdpi = 224, Ydpi = 224 }
			: new DisplayMetrics { WidthPixels = 1080, HeightPixels = 1920, Density = 2.625f, Xdpi = 420, Ydpi = 420 };

		public Configuration Configuration => new Configuration { ScreenLayout = DeviceSettings.Tablet ? ScreenLayout.SizeXlarge : ScreenLayout.SizeNormal };
	}
}
