// Stands in for Xamarin's Java.Interop.TypeManager: maps Java class names to managed wrapper types, from the packages a binding registers.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Java.Interop {
	public static partial class TypeManager {
		static readonly Dictionary<string, List<Converter<string, Type>>> packages = new Dictionary<string, List<Converter<string, Type>>> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++) {
					if (!TypeManager.packages.TryGetValue (packages [i], out var list))
						TypeManager.packages [packages [i]] = list = new List<Converter<string, Type>> ();
					list.Add (lookups [i]);
				}
		}

		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var m in mappings) {
				int colon = m.IndexOf (':');
				if (string.CompareOrdinal (m, 0, javaType, 0, colon) == 0 && colon == javaType.Length)
					return m.Substring (colon + 1).Replace ('/', '+');
			}
			return null;
		}

		// Bindings register their packages from an internal __TypeRegistrations class, which the runtime calls.
		static void RegisterLoadedBindings ()
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				lock (scanned)
					if (!scanned.Add (asm))
						continue;
				asm.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
			}
		}

		internal static Type GetJavaToManagedType (string javaName)
		{
			RegisterLoadedBindings ();
			int slash = javaName.LastIndexOf ('/');
			List<Converter<string, Type>> list;
			lock (packages)
				if (slash < 0 || !packages.TryGetValue (javaName.Substring (0, slash), out list))
					return null;
			foreach (var lookup in list) {
				var t = lookup (javaName);
				if (t != null)
					return t;
			}
			return null;
		}
	}
}
