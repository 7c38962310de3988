// Stands in for Android's activity manager (stand-in-only API): starts the app, keeps the back stack, runs the activity, service and broadcast lifecycles, takes the user's taps, typing and back key.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App {
	public static partial class Host {
		static readonly List<Activity> stack = new List<Activity> ();
		static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service> ();
		static readonly List<KeyValuePair<BroadcastReceiver, IntentFilter>> receivers = new List<KeyValuePair<BroadcastReceiver, IntentFilter>> ();
		static int startId;

		public static Assembly AppAssembly { get; private set; }
		public static Application Application { get; private set; }
		// False once the app's process has ended (Stop, Process.KillProcess).
		public static bool Running { get; private set; }

		// Tried first for an intent that names no component; a handler that returns true has taken it
		// (the binding's Java side uses this for the sign-in redirect, as AppAuth's RedirectUriReceiverActivity).
		public static readonly List<Func<Intent, bool>> IntentHandlers = new List<Func<Intent, bool>> ();

		// The back stack, bottom first.
		public static Activity [] Activities { get { lock (stack) return stack.ToArray (); } }

		public static Activity Top { get { lock (stack) return stack.LastOrDefault (a => !a.IsFinishing); } }

		// Creates the app's Application and starts its MainLauncher activity, as Android does.
		public static void Start (Assembly app)
		{
			AppAssembly = app;
			ResourceIdManager.AppAssembly = app;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor (typeof (DeviceSettings).TypeHandle);
			Run (() => {
				var types = AppTypes ();
				var appType = types.FirstOrDefault (t => typeof (Application).IsAssignableFrom (t) && !t.IsAbstract);
				Application = appType == null ? new Application () : (Application) Activator.CreateInstance (appType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
					null, new object [] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }, null);
				Running = true;
				Application.OnCreate ();
				var main = types.First (t => t.GetCustomAttributes<ActivityAttribute> ().Any (a => a.MainLauncher));
				StartActivity (Application, new Intent (Intent.ActionMain).SetClass (Application, main).AddFlags (ActivityFlags.NewTask), -1);
			});
		}

		static Type [] AppTypes ()
		{
			try { return AppAssembly.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (t => t != null).ToArray (); }
		}

		// Finishes every activity and stops every service, then ends the UI thread.
		public static void Stop ()
		{
			if (ui != null)
				Run (() => {
					foreach (var a in Activities.Reverse ())
						Teardown (a);
					foreach (var s in services.Values.ToArray ())
						DestroyService (s.GetType ());
				});
			Kill ();
		}

		// The process ends (Process.KillProcess): no more callbacks. Its threads would die with it; the services'
		// OnDestroy ends their loops, as this process lives on.
		public static void Kill ()
		{
			lock (stack)
				stack.Clear ();
			foreach (var type in services.Keys.ToArray ())
				DestroyService (type);
			receivers.Clear ();
			Running = false;
			StopLooper ();
		}

		// The back key: it cancels the top screen's newest dialog (the app's dialogs are all cancelable), else goes to the screen.
		public static void Back () => Run (() => {
			var top = Top;
			var dialog = Dialog.Open.ToArray ().LastOrDefault (d => d.Context == top);
			if (dialog != null)
				dialog.Dismiss ();
			else
				top?.OnBackPressed ();
		});

		// A finger taps the view: a view not shown (itself or a parent not Visible) or disabled takes no tap (false);
		// a text field takes the focus; then its click runs.
		public static bool Tap (View view) => Run (() => {
			for (var shown = view; shown != null; shown = shown.Parent as View)
				if (shown.Visibility != ViewStates.Visible)
					return false;
			if (!view.Enabled)
				return false;
			if (view is EditText)
				view.RequestFocus ();
			view.PerformClick ();
			return true;
		});

		// Typing into a field: it takes the focus from the one that had it (their focus-change handlers run), then its text.
		public static void Type (TextView view, string text) => Run (() => {
			view.RequestFocus ();
			view.Text = text;
		});

		// A touch or key on the screen (Activity.OnUserInteraction), for the device program before it acts.
		public static void UserInteraction () => Run (() => Top?.OnUserInteraction ());

		internal static void StartActivity (Context from, Intent intent, int requestCode)
		{
			if (!Running)
				return;
			var copy = new Intent (intent);
			var caller = from as Activity;
			if (copy.Component == null) {
				foreach (var h in IntentHandlers.ToArray ())
					if (h (copy))
						return;
				copy.Component = MatchingActivity (copy);
				if (copy.Component == null) {
					var app = FindApp (copy) ?? throw new ActivityNotFoundException ("No Activity found to handle " + copy);
					RunApp (caller, app, copy, requestCode);
					return;
				}
			}
			Post (() => Launch (caller, copy, requestCode));
		}

		// An app activity whose [IntentFilter] takes the intent (a filter without data takes no intent with data).
		static Type MatchingActivity (Intent intent)
		{
			return AppTypes ().FirstOrDefault (t => typeof (Activity).IsAssignableFrom (t) && intent.Data == null
				&& t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Matches (intent.Action, intent.Categories)));
		}

		internal static IList<ResolveInfo> QueryActivities (Intent intent)
		{
			var found = new List<ResolveInfo> ();
			var own = MatchingActivity (intent);
			if (own != null)
				found.Add (new ResolveInfo (PackageManager.AppPackageName, own.FullName));
			foreach (var app in apps.Where (a => a.Accepts (intent)))
				foreach (var package in app.Packages ())
					found.Add (new ResolveInfo (package, app.Action));
			return found;
		}

		static void Launch (Activity caller, Intent intent, int requestCode)
		{
			var type = intent.Component;
			var attr = type.GetCustomAttributes<ActivityAttribute> ().FirstOrDefault ();
			var mode = attr?.LaunchMode ?? LaunchMode.Standard;
			var flags = intent.Flags;
			if ((flags & ActivityFlags.ClearTask) != 0)
				foreach (var a in Activities.Reverse ())
					Teardown (a);
			var existing = Activities.LastOrDefault (a => a.GetType () == type && !a.IsFinishing);
			bool reuse = false;
			if (existing != null) {
				if (mode == LaunchMode.SingleTask || mode == LaunchMode.SingleInstance || (flags & ActivityFlags.ClearTop) != 0) {
					foreach (var a in Activities.SkipWhile (a => a != existing).Skip (1).Reverse ())
						Teardown (a);
					reuse = mode != LaunchMode.Standard || (flags & ActivityFlags.SingleTop) != 0;
					if (!reuse)
						Teardown (existing);
				} else if ((mode == LaunchMode.SingleTop || (flags & ActivityFlags.SingleTop) != 0) && existing == Activities.Last ()) {
					reuse = true;
				}
			}
			var prev = Activities.LastOrDefault ();
			if (reuse) {
				if (prev?.State == Activity.States.Resumed)
					prev.PerformPause ();
				existing.Restart ();
				existing.PerformNewIntent (intent);
				existing.PerformResume ();
				return;
			}
			if (prev?.State == Activity.States.Resumed)
				prev.PerformPause ();
			var activity = (Activity) Activator.CreateInstance (type, true);
			activity.Intent = intent;
			activity.NoHistory = attr?.NoHistory == true || (flags & ActivityFlags.NoHistory) != 0;
			if (requestCode >= 0) {
				activity.ResultTo = caller;
				activity.RequestCode = requestCode;
			}
			lock (stack)
				stack.Add (activity);
			activity.PerformCreate (null);
			if (activity.IsFinishing || !Running)
				return;
			activity.PerformStart ();
			activity.PerformResume ();
			Post (() => activity.Attach ());
			if (prev != null && prev != activity && Activities.Contains (prev) && prev.State == Activity.States.Paused) {
				if (prev.NoHistory)
					Teardown (prev);
				else
					prev.PerformStop ();
			}
		}

		// Activity.Finish: the activity goes and the top one comes back, with the result if it was asked for.
		internal static void Finished (Activity a)
		{
			if (!Activities.Contains (a))
				return;
			if (a.State == Activity.States.Resumed)
				a.PerformPause ();
			lock (stack)
				stack.Remove (a);
			Post (() => {
				Resume (a.ResultTo, a.RequestCode, a.ResultCode, a.ResultData);
				if (a.State == Activity.States.Started || a.State == Activity.States.Paused)
					a.PerformStop ();
				a.PerformDestroy ();
			});
		}

		static void Teardown (Activity a)
		{
			if (a.State == Activity.States.Resumed)
				a.PerformPause ();
			if (a.State == Activity.States.Started || a.State == Activity.States.Paused)
				a.PerformStop ();
			lock (stack)
				stack.Remove (a);
			a.IsFinishing = true;
			if (a.State != Activity.States.Destroyed)
				a.PerformDestroy ();
		}

		internal static void FinishAffinity (Activity a)
		{
			foreach (var b in Activities.TakeWhile (b => b != a).Concat (new [] { a }).Reverse ())
				b.Finish ();
		}

		// Brings back the top activity after what covered it went (an activity, a device app, the permission dialog).
		static void Resume (Activity to, int requestCode, Result code, Intent data)
		{
			var top = Top;
			if (top != null && top.State != Activity.States.Resumed)
				top.Restart ();
			if (to != null && requestCode >= 0 && Activities.Contains (to))
				to.PerformActivityResult (requestCode, code, data);
			if (top != null && (top.State == Activity.States.Started || top.State == Activity.States.Paused))
				top.PerformResume ();
		}

		internal static void RequestPermissions (Activity a, string [] permissions, int requestCode)
		{
			Post (() => {
				if (a.State == Activity.States.Resumed)
					a.PerformPause ();
				var results = permissions.Select (p => DeviceSettings.IsGranted (p) ? Permission.Granted : Permission.Denied).ToArray ();
				a.OnRequestPermissionsResult (requestCode, permissions, results);
				Resume (null, -1, Result.Canceled, null);
			});
		}

		internal static void StartService (Intent intent)
		{
			if (!Running)
				return;
			if (intent.Component == null) {
				if (intent.Action == Messaging.Register)
					Messaging.RegisterDevice (intent);
				return;
			}
			var copy = new Intent (intent);
			Post (() => {
				if (!services.TryGetValue (copy.Component, out var s)) {
					s = (Service) Activator.CreateInstance (copy.Component, true);
					services [copy.Component] = s;
					s.OnCreate ();
				}
				s.OnStart (copy, ++startId);
			});
		}

		internal static bool StopService (Type type)
		{
			if (type == null || !services.ContainsKey (type))
				return false;
			Post (() => DestroyService (type));
			return true;
		}

		static void DestroyService (Type type)
		{
			if (services.TryGetValue (type, out var s)) {
				services.Remove (type);
				s.OnDestroy ();
			}
		}

		internal static void RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (receivers)
				receivers.Add (new KeyValuePair<BroadcastReceiver, IntentFilter> (receiver, filter));
		}

		internal static void UnregisterReceiver (BroadcastReceiver receiver)
		{
			lock (receivers)
				receivers.RemoveAll (p => p.Key == receiver);
		}

		// Delivers the broadcast on the UI thread to receivers declared with [BroadcastReceiver]/[IntentFilter] and those registered.
		public static void SendBroadcast (Intent intent)
		{
			if (!Running)
				return;
			var copy = new Intent (intent);
			var declared = AppTypes ().Where (t => typeof (BroadcastReceiver).IsAssignableFrom (t) && t.GetCustomAttribute<BroadcastReceiverAttribute> () != null
				&& t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Matches (copy.Action, copy.Categories)));
			List<BroadcastReceiver> targets;
			lock (receivers)
				targets = receivers.Where (p => p.Value.Matches (copy)).Select (p => p.Key).ToList ();
			foreach (var t in declared)
				Post (() => ((BroadcastReceiver) Activator.CreateInstance (t, true)).OnReceive (Application, copy));
			foreach (var r in targets)
				Post (() => r.OnReceive (Application, copy));
		}
	}

}

namespace Android.Content {
	public partial class ActivityNotFoundException : Java.Lang.Exception {
		public ActivityNotFoundException (string message) : base (message) { }
	}
}
