// Stands in for Android.OS: Bundle, Build, Environment (the device's storage), Process, Looper/Handler (the UI thread), PowerManager wake locks, StrictMode.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Android.OS {
	public partial interface IParcelable : IJavaObject { }

	public partial interface IBinder : IJavaObject { }

	public partial class Bundle : Java.Lang.Object {
		internal readonly Dictionary<string, object> Map = new Dictionary<string, object> ();

		public Bundle () { }

		public void PutString (string key, string value) => Map [key] = value;
		public void PutInt (string key, int value) => Map [key] = value;
		public void PutBoolean (string key, bool value) => Map [key] = value;
		public void PutParcelable (string key, IParcelable value) => Map [key] = value;
		public bool ContainsKey (string key) => Map.ContainsKey (key);
		public string GetString (string key) => Map.TryGetValue (key, out var v) ? v as string : null;
		public int GetInt (string key, int defaultValue) => Map.TryGetValue (key, out var v) && v is int i ? i : defaultValue;
	}

	public enum BuildVersionCodes { Lollipop = 21, M = 23, N = 24, O = 26 }

	public static partial class Build {
		public static partial class VERSION {
			public static BuildVersionCodes SdkInt => (BuildVersionCodes) DeviceSettings.SdkInt;
		}
	}

	public static partial class Environment {
		public const string MediaMounted = "mounted";
		public static readonly string DirectoryPictures = "Pictures";
		public static readonly string DirectoryDcim = "DCIM";

		public static Java.IO.File ExternalStorageDirectory => Storage (null);
		/// <summary>
		/// The state is fixed at mounted, whatever the storage is doing.
		/// </summary>
		public static string ExternalStorageState => MediaMounted;
		public static Java.IO.File GetExternalStoragePublicDirectory (string type) => Storage (type);

		static Java.IO.File Storage (string type)
		{
			// The directory is created on every lookup; Android's
			// getExternalStoragePublicDirectory leaves that to the caller.
			var dir = new Java.IO.File (type == null ? DeviceSettings.StorageDirectory : Path.Combine (DeviceSettings.StorageDirectory, type));
			dir.Mkdirs ();
			return dir;
		}
	}

	public static partial class Process {
		public static int MyPid () => System.Diagnostics.Process.GetCurrentProcess ().Id;

		// Ending our own process ends the app in the host (the test or device program goes on).
		public static void KillProcess (int pid)
		{
			if (pid == MyPid ())
				Host.Kill ();
		}
	}

	public sealed partial class Looper : Java.Lang.Object {
		public static Looper MainLooper { get; } = new Looper ();

		Looper () { }

		/// <summary>
		/// This does nothing, unlike Android's, which creates a looper for the calling thread and
		/// throws on a second call.
		/// </summary>
		public static void Prepare () { }
	}

	// Every handler posts to the UI thread (the only looper that loops here).
	public partial class Handler : Java.Lang.Object {
		public Handler () { }
		public Handler (Looper looper) { }

		public bool Post (Action action)
		{
			Host.Post (action);
			return true;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			Host.PostDelayed (action, delayMillis);
			return true;
		}
	}

	[Flags]
	public enum WakeLockFlags { Partial = 1 }

	public sealed partial class PowerManager : Java.Lang.Object {
		internal static readonly PowerManager Instance = new PowerManager ();

		// Wake locks now held (stand-in).
		public static int HeldLocks { get; private set; }

		PowerManager () { }

		public static PowerManager FromContext (Context context) => Instance;

		/// <summary>
		/// The flags and tag are ignored; every lock counts only toward HeldLocks.
		/// </summary>
		public WakeLock NewWakeLock (WakeLockFlags levelAndFlags, string tag) => new WakeLock ();

		// Reference counted, as Android's: a release without an acquire throws.
		public sealed partial class WakeLock : Java.Lang.Object {
			int count;

			internal WakeLock () { }

			public bool IsHeld => count > 0;

			public void Acquire ()
			{
				lock (Instance)
					if (count++ == 0)
						HeldLocks++;
			}

			public void Release ()
			{
				lock (Instance) {
					if (count == 0)
						throw new Java.Lang.Exception ("WakeLock under-locked");
					if (--count == 0)
						HeldLocks--;
				}
			}
		}
	}

	public sealed partial class StrictMode : Java.Lang.Object {
		internal static VmPolicy Policy;

		StrictMode () { }

		public static void SetVmPolicy (VmPolicy policy) { Policy = policy; }

		public sealed partial class VmPolicy : Java.Lang.Object {
			internal VmPolicy () { }

			public sealed partial class Builder : Java.Lang.Object {
				public Builder () { }
				public VmPolicy Build () => new VmPolicy ();
			}
		}
	}
}
