// Stands in for Android.App.Activity (its lifecycle is driven by Android.App.Host), the manifest attributes and Result.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Views {
	public partial class ContextThemeWrapper : ContextWrapper {
		public ContextThemeWrapper () { }
		protected ContextThemeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.App {
	public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed partial class ActivityAttribute : Attribute {
		public string Label { get; set; }
		public string Icon { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public bool ClearTaskOnLaunch { get; set; }
		public LaunchMode LaunchMode { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public SoftInput WindowSoftInputMode { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ServiceAttribute : Attribute { }

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed partial class IntentFilterAttribute : Attribute {
		public IntentFilterAttribute (string [] actions) { Actions = actions; }
		public string [] Actions { get; }
		public string [] Categories { get; set; }

		internal bool Matches (string action, ICollection<string> categories)
		{
			return Actions.Contains (action) && categories.All (c => Categories?.Contains (c) == true);
		}
	}

	public partial class Activity : ContextThemeWrapper {
		internal enum States { New, Created, Started, Resumed, Paused, Stopped, Destroyed }

		internal States State;
		internal Activity ResultTo;
		internal int RequestCode = -1;
		internal Result ResultCode = Result.Canceled;
		internal Intent ResultData;
		internal bool NoHistory;
		bool attached;
		View content;
		Dictionary<int, Dialog> dialogs;

		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Intent Intent { get; set; }
		public bool IsFinishing { get; internal set; }
		public ScreenOrientation RequestedOrientation { get; set; }
		public Application Application => Host.Application;
		public LayoutInflater LayoutInflater => LayoutInflater.From (this);
		public IWindowManager WindowManager => (IWindowManager) GetSystemService (WindowService);
		// The root of the content view (stand-in: the device program shows it).
		public View ContentView => content;

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnRestart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnNewIntent (Intent intent) { }
		protected virtual void OnSaveInstanceState (Bundle outState) { }
		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
		protected virtual Dialog OnCreateDialog (int id) => null;
		protected virtual void OnPrepareDialog (int id, Dialog dialog) { }
		public virtual void OnAttachedToWindow () { }
		public virtual void OnUserInteraction () { }
		public virtual void OnBackPressed () => Finish ();
		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, [GeneratedEnum] Permission [] grantResults) { }

		internal void PerformCreate (Bundle savedInstanceState) { State = States.Created; OnCreate (savedInstanceState); }
		internal void PerformStart () { State = States.Started; OnStart (); }
		internal void PerformResume () { State = States.Resumed; OnResume (); }
		internal void PerformPause () { State = States.Paused; OnPause (); }
		internal void PerformNewIntent (Intent intent) => OnNewIntent (intent);
		internal void PerformActivityResult (int requestCode, Result resultCode, Intent data) => OnActivityResult (requestCode, resultCode, data);

		// The dialogs still showing go with the activity's window (Android logs them as leaked).
		internal void PerformDestroy ()
		{
			State = States.Destroyed;
			OnDestroy ();
			lock (Dialog.Open)
				Dialog.Open.RemoveAll (d => d.Context == this);
		}

		internal void PerformStop ()
		{
			// The bundle filled here is dropped, so nothing saved in it reaches a later OnCreate,
			// unlike Android, which keeps it for a recreated activity.
			if (!IsFinishing)
				OnSaveInstanceState (new Bundle ());
			State = States.Stopped;
			OnStop ();
		}

		internal void Restart ()
		{
			if (State != States.Stopped)
				return;
			OnRestart ();
			PerformStart ();
		}

		// The window is attached after the first resume.
		internal void Attach ()
		{
			if (attached || State != States.Resumed)
				return;
			attached = true;
			OnAttachedToWindow ();
		}

		public void SetContentView (int layoutResID) => content = LayoutInflater.From (this).Inflate (layoutResID, null);
		public void SetContentView (View view) => content = view;
		public View FindViewById (int id) => content?.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public void RunOnUiThread (Action action)
		{
			if (Host.IsUiThread)
				action ();
			else
				Host.Post (action);
		}

		public virtual void Finish ()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			Host.Post (() => Host.Finished (this));
		}

		public void FinishAffinity () => Host.FinishAffinity (this);

		public void SetResult (Result resultCode) => SetResult (resultCode, null);

		public void SetResult (Result resultCode, Intent data)
		{
			ResultCode = resultCode;
			ResultData = data;
		}

		public void StartActivityForResult (Intent intent, int requestCode) => Host.StartActivity (this, intent, requestCode);

		public void RequestPermissions (string [] permissions, int requestCode) => Host.RequestPermissions (this, permissions, requestCode);

		public void ShowDialog (int id)
		{
			dialogs = dialogs ?? new Dictionary<int, Dialog> ();
			if (!dialogs.TryGetValue (id, out var dialog))
				dialogs [id] = dialog = OnCreateDialog (id) ?? throw new ArgumentException ("Activity#onCreateDialog did not create a dialog for id " + id);
			OnPrepareDialog (id, dialog);
			dialog.Show ();
		}

		public ICursor ManagedQuery (Android.Net.Uri uri, string [] projection, string selection, string [] selectionArgs, string sortOrder)
		{
			// Unlike Android, which ties a managed cursor to the activity's lifecycle, this stub
			// only passes the query on to ContentResolver.Query.
			return ContentResolver.Query (uri, projection, selection, selectionArgs, sortOrder);
		}
	}
}
