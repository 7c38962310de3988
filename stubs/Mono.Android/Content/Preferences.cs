// Stands in for Android.Content.ISharedPreferences: string values in files under the device's app data (shared_prefs/<name>.xml).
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
		ISharedPreferencesEditor Edit ();
	}

	public partial interface ISharedPreferencesEditor : IJavaObject {
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor Remove (string key);
		bool Commit ();
		void Apply ();
	}

	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences {
		static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences> ();
		readonly string file;
		readonly Dictionary<string, string> values;

		SharedPreferences (string file)
		{
			this.file = file;
			// Only string entries are read or saved, whereas Android's file also holds int,
			// boolean and other typed entries.
			values = File.Exists (file) ? XDocument.Load (file).Root.Elements ("string").ToDictionary (e => (string) e.Attribute ("name"), e => e.Value) : new Dictionary<string, string> ();
		}

		internal static SharedPreferences Open (string name)
		{
			var file = Path.Combine (DeviceSettings.DataDirectory, PackageManager.AppPackageName, "shared_prefs", name + ".xml");
			lock (open)
				return open.TryGetValue (file, out var p) ? p : open [file] = new SharedPreferences (file);
		}

		public bool Contains (string key) { lock (values) return values.ContainsKey (key); }
		public string GetString (string key, string defValue) { lock (values) return values.TryGetValue (key, out var v) ? v : defValue; }
		public ISharedPreferencesEditor Edit () => new Editor (this);

		void Save (Dictionary<string, string> changes)
		{
			lock (values) {
				foreach (var c in changes)
					if (c.Value == null)
						values.Remove (c.Key);
					else
						values [c.Key] = c.Value;
				Directory.CreateDirectory (Path.GetDirectoryName (file));
				new XDocument (new XElement ("map", values.Select (v => new XElement ("string", new XAttribute ("name", v.Key), v.Value)))).Save (file);
			}
		}

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor {
			readonly SharedPreferences owner;
			readonly Dictionary<string, string> changes = new Dictionary<string, string> ();

			public Editor (SharedPreferences owner) { this.owner = owner; }

			public ISharedPreferencesEditor PutString (string key, string value) { changes [key] = value; return this; }
			public ISharedPreferencesEditor Remove (string key) { changes [key] = null; return this; }

			public bool Commit ()
			{
				owner.Save (changes);
				// A failed write throws here rather than returning false as on Android.
				return true;
			}

			/// <summary>
			/// Writes synchronously, unlike Android, which writes to disk in the background.
			/// </summary>
			public void Apply () => Commit ();
		}
	}
}
