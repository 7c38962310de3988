// Stands in for Android.Content.ISharedPreferences: key/value files under the device's app data (shared_prefs/<name>.xml).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content.PM;
using Android.Runtime;

namespace Android.Content {
	public enum FileCreationMode { Private = 0 }

	public partial interface ISharedPreferences : IJavaObject {
		bool Contains (string key);
		string GetString (string key, string defValue);
		int GetInt (string key, int defValue);
		bool GetBoolean (string key, bool defValue);
		ISharedPreferencesEditor Edit ();
	}

	public partial interface ISharedPreferencesEditor : IJavaObject {
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor Remove (string key);
		ISharedPreferencesEditor Clear ();
		bool Commit ();
		void Apply ();
	}

	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences {
		static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences> ();
		readonly string file;
		readonly Dictionary<string, object> values;

		SharedPreferences (string file)
		{
			this.file = file;
			values = File.Exists (file) ? XDocument.Load (file).Root.Elements ().ToDictionary (e => (string) e.Attribute ("name"), Read) : new Dictionary<string, object> ();
		}

		static object Read (XElement e)
		{
			switch (e.Name.LocalName) {
			case "int": return (int) e.Attribute ("value");
			case "boolean": return (bool) e.Attribute ("value");
			default: return e.Value;
			}
		}

		internal static SharedPreferences Open (string name)
		{
			var file = Path.Combine (DeviceSettings.DataDirectory, PackageManager.AppPackageName, "shared_prefs", name + ".xml");
			lock (open)
				return open.TryGetValue (file, out var p) ? p : open [file] = new SharedPreferences (file);
		}

		T Get<T> (string key, T defValue) { lock (values) return values.TryGetValue (key, out var v) && v is T t ? t : defValue; }

		public bool Contains (string key) { lock (values) return values.ContainsKey (key); }
		public string GetString (string key, string defValue) => Get (key, defValue);
		public int GetInt (string key, int defValue) => Get (key, defValue);
		public bool GetBoolean (string key, bool defValue) => Get (key, defValue);
		public ISharedPreferencesEditor Edit () => new Editor (this);

		void Save (bool clear, Dictionary<string, object> changes)
		{
			lock (values) {
				if (clear)
					values.Clear ();
				foreach (var c in changes)
					if (c.Value == null)
						values.Remove (c.Key);
					else
						values [c.Key] = c.Value;
				Directory.CreateDirectory (Path.GetDirectoryName (file));
				new XDocument (new XElement ("map", values.Select (v => v.Value is string s
					? new XElement ("string", new XAttribute ("name", v.Key), s)
					: new XElement (v.Value is int ? "int" : "boolean", new XAttribute ("name", v.Key), new XAttribute ("value", v.Value.ToString ().ToLowerInvariant ()))))).Save (file);
			}
		}

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor {
			readonly SharedPreferences owner;
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();
			bool clear;

			public Editor (SharedPreferences owner) { this.owner = owner; }

			ISharedPreferencesEditor Put (string key, object value) { changes [key] = value; return this; }

			public ISharedPreferencesEditor PutString (string key, string value) => Put (key, value);
			public ISharedPreferencesEditor PutInt (string key, int value) => Put (key, value);
			public ISharedPreferencesEditor PutBoolean (string key, bool value) => Put (key, value);
			public ISharedPreferencesEditor Remove (string key) => Put (key, null);
			public ISharedPreferencesEditor Clear () { clear = true; return this; }

			public bool Commit ()
			{
				owner.Save (clear, changes);
				return true;
			}

			public void Apply () => Commit ();
		}
	}
}
