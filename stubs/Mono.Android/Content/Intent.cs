// Stands in for Android.Content.Intent (action, data, component type, flags, extras), IntentFilter and BroadcastReceiver.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;

namespace Android.Content {
	[Flags]
	public enum ActivityFlags { ClearTask = 0x8000, NewTask = 0x10000000, ClearTop = 0x4000000, SingleTop = 0x20000000, NoHistory = 0x40000000 }

	public partial class Intent : Java.Lang.Object, IParcelable {
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionCall = "android.intent.action.CALL";
		public const string ActionGetContent = "android.intent.action.GET_CONTENT";
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
		public const string CategoryDefault = "android.intent.category.DEFAULT";

		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		/// <summary>
		/// The context is ignored and Component keeps only the class, whereas Android's
		/// ComponentName also takes the package from that context.
		/// </summary>
		public Intent (Context packageContext, System.Type type) { Component = type; }
		public Intent (Context packageContext, Java.Lang.Class cls) { Component = cls.Type; }

		public Intent (Intent o)
		{
			Action = o.Action;
			Data = o.Data;
			Type = o.Type;
			Package = o.Package;
			Flags = o.Flags;
			Component = o.Component;
			Categories = new List<string> (o.Categories);
			if (o.Extras != null)
				PutExtras (o.Extras);
		}

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string Type { get; set; }
		public string Package { get; set; }
		public ActivityFlags Flags { get; set; }
		/// <summary>
		/// Starts as an empty list, where Android's Categories is null for an intent with no
		/// categories.
		/// </summary>
		public ICollection<string> Categories { get; private set; } = new List<string> ();
		public Bundle Extras { get; private set; }
		// The activity, service or receiver class it names (stand-in for its ComponentName).
		public System.Type Component { get; set; }

		public Intent SetAction (string action) { Action = action; return this; }
		public Intent SetData (Android.Net.Uri data) { Data = data; return this; }
		public Intent SetType (string type) { Type = type; return this; }
		public Intent SetPackage (string packageName) { Package = packageName; return this; }
		public Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		public Intent AddCategory (string category) { Categories.Add (category); return this; }
		public Intent SetClass (Context packageContext, System.Type type) { Component = type; return this; }

		Intent Put (string name, object value)
		{
			(Extras = Extras ?? new Bundle ()).Map [name] = value;
			return this;
		}

		public Intent PutExtra (string name, string value) => Put (name, value);
		public Intent PutExtra (string name, int value) => Put (name, value);
		public Intent PutExtra (string name, bool value) => Put (name, value);
		public Intent PutExtra (string name, IParcelable value) => Put (name, value);

		public Intent PutExtras (Bundle extras)
		{
			foreach (var p in extras.Map)
				Put (p.Key, p.Value);
			return this;
		}

		object Get (string name) => Extras != null && Extras.Map.TryGetValue (name, out var v) ? v : null;

		public string GetStringExtra (string name) => Get (name) as string;
		public int GetIntExtra (string name, int defaultValue) => Get (name) is int v ? v : defaultValue;
		public bool GetBooleanExtra (string name, bool defaultValue) => Get (name) is bool v ? v : defaultValue;
		public IParcelable GetParcelableExtra (string name) => Get (name) as IParcelable;
		public IList<string> GetStringArrayListExtra (string name) => Get (name) as IList<string>;

		public override string ToString ()
		{
			return "Intent { " + string.Join (" ", new [] { Action == null ? null : "act=" + Action, Data == null ? null : "dat=" + Data,
				Type == null ? null : "typ=" + Type, Component == null ? null : "cmp=" + Component.FullName }.Where (s => s != null)) + " }";
		}
	}

	public partial class IntentFilter : Java.Lang.Object {
		readonly List<string> actions = new List<string> (), categories = new List<string> ();

		public IntentFilter () { }
		public IntentFilter (string action) { actions.Add (action); }

		public void AddAction (string action) => actions.Add (action);
		public void AddCategory (string category) => categories.Add (category);

		/// <summary>
		/// Only action and categories are compared. Android also matches the intent's data scheme
		/// and type, and lets an intent with no action pass a filter that lists actions.
		/// </summary>
		internal bool Matches (Intent intent) => actions.Contains (intent.Action) && intent.Categories.All (categories.Contains);
	}

	public abstract partial class BroadcastReceiver : Java.Lang.Object {
		public abstract void OnReceive (Context context, Intent intent);

		public Result ResultCode { get; set; }
		public string ResultData { get; set; }
		public Bundle ResultExtras { get; set; }

		public void SetResult (Result code, string data, Bundle extras)
		{
			ResultCode = code;
			ResultData = data;
			ResultExtras = extras;
		}
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class BroadcastReceiverAttribute : Attribute {
		public string Permission { get; set; }
	}
}
