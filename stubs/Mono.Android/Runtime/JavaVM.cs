// Stands in for the Java VM behind JNI: Java classes and objects kept as managed records (filled by the replacements in JavaLibs/).
using System;
using System.Collections.Generic;

namespace Android.Runtime {
	// A Java method of a replacement class: self is null for static methods and args are Java values.
	internal delegate object JavaMethod (JavaObject self, object [] args);

	internal sealed class JavaClass {
		static readonly Dictionary<string, JavaClass> all = new Dictionary<string, JavaClass> ();
		public readonly string Name;
		public JavaClass Super;
		public string [] Interfaces = new string [0];
		public readonly Dictionary<string, JavaMethod> Methods = new Dictionary<string, JavaMethod> ();
		public readonly Dictionary<string, object> Statics = new Dictionary<string, object> ();
		public readonly IntPtr Handle;

		JavaClass (string name) { Name = name; Handle = JNIEnv.NewHandle (this); }

		public static JavaClass Get (string name)
		{
			JNIEnv.EnsureLibraries ();
			lock (all) {
				if (!all.TryGetValue (name, out var c))
					all [name] = c = new JavaClass (name);
				return c;
			}
		}

		public JavaMethod Find (string name)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Methods.TryGetValue (name, out var m))
					return m;
			return null;
		}

		public bool Is (string name)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Name == name || Array.IndexOf (c.Interfaces, name) >= 0)
					return true;
			return false;
		}

		public object GetStatic (string name)
		{
			lock (Statics) {
				if (!Statics.TryGetValue (name, out var v))
					throw new MissingFieldException (Name, name);
				if (v is Func<object> make)
					Statics [name] = v = make ();
				return v;
			}
		}
	}

	// An instance of a Java class: its fields by name; Peer is the managed wrapper, when one exists.
	internal sealed class JavaObject {
		public readonly JavaClass Class;
		public readonly Dictionary<string, object> Fields = new Dictionary<string, object> ();
		public IJavaObject Peer;
		public readonly IntPtr Handle;

		public JavaObject (JavaClass cls) { Class = cls; Handle = JNIEnv.NewHandle (this); }
		public JavaObject (string cls) : this (JavaClass.Get (cls)) { }

		public object this [string field] {
			get { lock (Fields) return Fields.TryGetValue (field, out var v) ? v : null; }
			set { lock (Fields) Fields [field] = value; }
		}
	}
}
