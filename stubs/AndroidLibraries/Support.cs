// Stands in for Android.Support.V4.App (FragmentActivity, fragments and their transactions, NotificationCompat.Builder) and the support namespaces the app only imports.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;

namespace Android.Support.V4.App {
	public partial class Fragment : Java.Lang.Object {
		public int Id { get; internal set; }
		public string Tag { get; internal set; }
	}

	public partial class FragmentActivity : Activity {
		public FragmentManager SupportFragmentManager { get; } = new FragmentManager ();
	}

	public partial class FragmentManager : Java.Lang.Object {
		// The fragments added, in order (stand-in).
		public IList<Fragment> Fragments { get; } = new List<Fragment> ();

		public FragmentTransaction BeginTransaction () => new FragmentTransaction (this);

		public Fragment FindFragmentByTag (string tag) => Fragments.LastOrDefault (f => f.Tag == tag);
	}

	public partial class FragmentTransaction : Java.Lang.Object {
		readonly FragmentManager manager;
		readonly List<Fragment> added = new List<Fragment> ();

		internal FragmentTransaction (FragmentManager manager) { this.manager = manager; }

		public FragmentTransaction Add (int containerViewId, Fragment fragment, string tag)
		{
			fragment.Id = containerViewId;
			fragment.Tag = tag;
			added.Add (fragment);
			return this;
		}

		/// <summary>
		/// This stub adds the fragments at once and returns the fragment count, unlike the library,
		/// which runs the transaction later on the main thread and returns a back stack id or a
		/// negative number.
		/// </summary>
		public int Commit ()
		{
			foreach (var f in added)
				manager.Fragments.Add (f);
			return manager.Fragments.Count;
		}
	}

	public partial class NotificationCompat : Java.Lang.Object {
		public partial class Builder : Java.Lang.Object {
			readonly Notification notification = new Notification ();

			public Builder (Context context) { }

			public Builder SetAutoCancel (bool autoCancel) { notification.AutoCancel = autoCancel; return this; }
			public Builder SetContentTitle (string title) { notification.ContentTitle = title; return this; }
			public Builder SetContentText (string text) { notification.ContentText = text; return this; }
			public Builder SetSmallIcon (int icon) { notification.Icon = icon; return this; }
			public Builder SetSound (Android.Net.Uri sound) { notification.Sound = sound; return this; }
			public Builder SetContentIntent (PendingIntent intent) { notification.ContentIntent = intent; return this; }
			public Notification Build () => notification;
		}
	}
}

namespace Android.Support.V4.Widget { internal static class AppImportOnly { } }
namespace Android.Support.V4.View { internal static class AppImportOnly { } }
namespace Android.Support.V7.App { internal static class AppImportOnly { } }
namespace Android.Support.V7.Widget { internal static class AppImportOnly { } }
namespace Android.Support.Design.Widget { internal static class AppImportOnly { } }
