// Stands in for Android.App's PendingIntent, NotificationManager (keeps what was posted), Notification and ActivityManager.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Android.App {
	[Flags]
	public enum PendingIntentFlags { OneShot = 0x40000000, NoCreate = 0x20000000, CancelCurrent = 0x10000000, UpdateCurrent = 0x08000000 }

	public partial class PendingIntent : Java.Lang.Object, IParcelable {
		readonly Context context;
		readonly bool broadcast;

		PendingIntent (Context context, Intent intent, bool broadcast)
		{
			this.context = context;
			this.broadcast = broadcast;
			Intent = new Intent (intent);
		}

		// The intent it sends (stand-in).
		public Intent Intent { get; }

		/// <summary>
		/// The requestCode and flags are ignored, and every call makes a new PendingIntent holding
		/// a copy of the intent, unlike Android, where a matching PendingIntent is reused, updated
		/// or cancelled by the flags and NoCreate can give null.
		/// </summary>
		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent (context, intent, false);

		public static PendingIntent GetBroadcast (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent (context, intent, true);

		public void Send () => Send (null, Result.Canceled, null);

		// Starts the activity (or sends the broadcast) as the app that made it; extras and data of fillIn are added.
		public void Send (Context context, Result code, Intent fillIn)
		{
			// The context and code arguments are ignored here.
			var intent = new Intent (Intent);
			if (fillIn != null) {
				if (intent.Data == null)
					intent.SetData (fillIn.Data);
				if (fillIn.Extras != null)
					intent.PutExtras (fillIn.Extras);
			}
			if (broadcast)
				Host.SendBroadcast (intent);
			else
				Host.StartActivity (Host.Application, intent.AddFlags (ActivityFlags.NewTask), -1);
		}
	}

	public partial class Notification : Java.Lang.Object {
		public string ContentTitle { get; set; }
		public string ContentText { get; set; }
		public int Icon { get; set; }
		public Android.Net.Uri Sound { get; set; }
		public PendingIntent ContentIntent { get; set; }
		public bool AutoCancel { get; set; }
		public string Tag { get; internal set; }
		public int Id { get; internal set; }
	}

	public partial class NotificationManager : Java.Lang.Object {
		internal static readonly NotificationManager Instance = new NotificationManager ();

		// The notifications in the status bar, newest last (stand-in).
		public static readonly List<Notification> Posted = new List<Notification> ();

		NotificationManager () { }

		public void Notify (int id, Notification notification) => Notify (null, id, notification);

		public void Notify (string tag, int id, Notification notification)
		{
			notification.Tag = tag;
			notification.Id = id;
			lock (Posted) {
				Posted.RemoveAll (n => n.Tag == tag && n.Id == id);
				Posted.Add (notification);
			}
		}

		public void Cancel (string tag, int id)
		{
			lock (Posted)
				Posted.RemoveAll (n => n.Tag == tag && n.Id == id);
		}

		// The user taps the notification (stand-in): its content intent is sent.
		public static void Tap (Notification notification)
		{
			if (notification.AutoCancel)
				Instance.Cancel (notification.Tag, notification.Id);
			notification.ContentIntent?.Send ();
		}
	}

	public partial class ActivityManager : Java.Lang.Object {
		internal static readonly ActivityManager Instance = new ActivityManager ();

		ActivityManager () { }

		public IList<RunningAppProcessInfo> RunningAppProcesses => new List<RunningAppProcessInfo> { new RunningAppProcessInfo { ProcessName = PackageManager.AppPackageName } };

		public ConfigurationInfo DeviceConfigurationInfo => new ConfigurationInfo { ReqGlEsVersion = DeviceSettings.GlEsVersion };

		public partial class RunningAppProcessInfo : Java.Lang.Object {
			public string ProcessName { get; set; }
		}
	}
}
