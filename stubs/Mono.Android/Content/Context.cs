// Stands in for Android.Content.Context and ContextWrapper: system services, starting activities and services, broadcasts, preferences.
using System;
using System.IO;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Locations;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Content {
	public abstract partial class Context : Java.Lang.Object {
		public const string ActivityService = "activity";
		public const string ConnectivityService = "connectivity";
		public const string LayoutInflaterService = "layout_inflater";
		public const string LocationService = "location";
		public const string NotificationService = "notification";
		public const string PowerService = "power";
		public const string WindowService = "window";

		protected Context () { }

		public virtual Context ApplicationContext => Host.Application;
		public virtual ContentResolver ContentResolver => ContentResolver.Instance;
		public virtual PackageManager PackageManager => PackageManager.Instance;
		public virtual string PackageName => PackageManager.AppPackageName;
		public virtual Resources Resources => Resources.Instance;
		public virtual Java.IO.File CacheDir => DataDir ("cache");
		public virtual Java.IO.File FilesDir => DataDir ("files");

		static Java.IO.File DataDir (string name)
		{
			var dir = new Java.IO.File (Path.Combine (DeviceSettings.DataDirectory, PackageManager.AppPackageName, name));
			dir.Mkdirs ();
			return dir;
		}

		public virtual Java.Lang.Object GetSystemService (string name)
		{
			switch (name) {
			case ActivityService: return ActivityManager.Instance;
			case ConnectivityService: return ConnectivityManager.Instance;
			case LayoutInflaterService: return LayoutInflater.From (this);
			case LocationService: return LocationManager.Instance;
			case NotificationService: return NotificationManager.Instance;
			case PowerService: return PowerManager.Instance;
			case WindowService: return new WindowManagerImpl (new Display (Resources.DisplayMetrics.WidthPixels, Resources.DisplayMetrics.HeightPixels));
			default: return null;
			}
		}

		public virtual void StartActivity (Intent intent) => Host.StartActivity (this, intent, -1);
		public virtual void StartActivity (Type type) => StartActivity (new Intent (this, type));
		public virtual void StartService (Intent service) => Host.StartService (service);
		public virtual bool StopService (Intent name) => Host.StopService (name.Component);
		public virtual void SendBroadcast (Intent intent) => Host.SendBroadcast (intent);

		/// <summary>
		/// Always gives null in this stub, whereas Android returns the current sticky broadcast
		/// that matches the filter, if there is one.
		/// </summary>
		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			Host.RegisterReceiver (receiver, filter);
			return null;
		}

		public virtual void UnregisterReceiver (BroadcastReceiver receiver) => Host.UnregisterReceiver (receiver);

		/// <summary>
		/// The mode argument is ignored here, so the name alone picks the file.
		/// </summary>
		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => SharedPreferences.Open (name);

		public Permission CheckSelfPermission (string permission) => DeviceSettings.IsGranted (permission) ? Permission.Granted : Permission.Denied;
	}

	public partial class ContextWrapper : Context {
		public ContextWrapper () { }
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Gives the application here, where Android gives the context this wrapper was built
		/// around.
		/// </summary>
		public Context BaseContext => Host.Application;
	}
}
