// Stands in for Xamarin's Android.Runtime.ResourceIdManager, plus the lookup of the app's Resource constants and resource files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Runtime {
	public static partial class ResourceIdManager {
		static Assembly app;
		static readonly Dictionary<string, Dictionary<string, int>> consts = new Dictionary<string, Dictionary<string, int>> ();
		static Dictionary<string, string> strings;

		// The resource ids are compile-time constants here, so there is nothing to update.
		public static void UpdateIdValues () { }

		// The app assembly (set by the host); else the first loaded assembly with a <ns>.Resource+Layout type.
		public static Assembly AppAssembly {
			get {
				if (app == null)
					app = AppDomain.CurrentDomain.GetAssemblies ().FirstOrDefault (a => !a.IsDynamic && a != typeof (ResourceIdManager).Assembly
						&& SafeTypes (a).Any (t => t.Name == "Resource" && t.GetNestedType ("Layout") != null));
				return app;
			}
			set { lock (consts) { app = value; consts.Clear (); strings = null; } }
		}

		public static string ResourcesDirectory => Path.Combine (Path.GetDirectoryName (new System.Uri (AppAssembly.CodeBase).LocalPath), "Resources");

		static IEnumerable<Type> SafeTypes (Assembly a)
		{
			try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (t => t != null); }
		}

		// The constants of Resource.<kind> (Layout, Id, Drawable ...) by name.
		static Dictionary<string, int> Constants (string kind)
		{
			lock (consts) {
				if (!consts.TryGetValue (kind, out var map)) {
					map = new Dictionary<string, int> ();
					var type = SafeTypes (AppAssembly).FirstOrDefault (t => t.Name == "Resource" && t.GetNestedType (kind) != null)?.GetNestedType (kind);
					if (type != null)
						foreach (var f in type.GetFields (BindingFlags.Public | BindingFlags.Static).Where (f => f.FieldType == typeof (int)))
							map [f.Name] = (int) f.GetValue (null);
					consts [kind] = map;
				}
				return map;
			}
		}

		// The name of Resource.<kind> constant value, or null.
		public static string NameOf (string kind, int value)
		{
			return Constants (kind).FirstOrDefault (p => p.Value == value).Key;
		}

		// The value of Resource.<kind>.<name>: exact name first, then ignoring case; -1 when absent.
		public static int IdOf (string kind, string name)
		{
			var map = Constants (kind);
			if (map.TryGetValue (name, out int v))
				return v;
			var key = map.Keys.FirstOrDefault (k => string.Equals (k, name, StringComparison.OrdinalIgnoreCase));
			return key == null ? -1 : map [key];
		}

		// The file of a resource in Resources/<folder>, matched by name without extension, ignoring case.
		public static string FindFile (string folder, string name)
		{
			var dir = Path.Combine (ResourcesDirectory, folder);
			if (name == null || !Directory.Exists (dir))
				return null;
			return Directory.GetFiles (dir).FirstOrDefault (f => string.Equals (Path.GetFileNameWithoutExtension (f), name, StringComparison.OrdinalIgnoreCase));
		}

		// <string name="x"> from Resources/values/*.xml.
		public static string GetString (string name)
		{
			lock (consts) {
				if (strings == null) {
					strings = new Dictionary<string, string> ();
					var dir = Path.Combine (ResourcesDirectory, "values");
					if (Directory.Exists (dir))
						foreach (var file in Directory.GetFiles (dir, "*.xml"))
							foreach (var e in XDocument.Load (file).Root.Elements ("string"))
								strings [(string) e.Attribute ("name")] = e.Value;
				}
				return strings.TryGetValue (name, out var s) ? s : null;
			}
		}
	}
}
