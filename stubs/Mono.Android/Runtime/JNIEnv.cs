// Stands in for Xamarin's Android.Runtime.JNIEnv: a managed handle table; calls go by class, name and JNI signature to the records and replacements of JavaVM.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Java.Interop;

namespace Android.Runtime {
	public static partial class JNIEnv {
		sealed class MemberId {
			public JavaClass Class; public string Name, Sig;
		}

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> handles = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<string, IntPtr> ids = new Dictionary<string, IntPtr> ();
		static long last;
		static bool loaded;

		static partial void LoadLibraries ();

		internal static void EnsureLibraries ()
		{
			lock (gate) {
				if (loaded)
					return;
				loaded = true;
				LoadLibraries ();
			}
		}

		internal static IntPtr NewHandle (object value)
		{
			lock (gate) {
				// Handles are counter values stepping by 8 from 8, used only as keys into the
				// handles table rather than JNI references. Zero is never issued, so it stays the
				// null handle.
				var h = new IntPtr (last += 8);
				handles [h] = value;
				return h;
			}
		}

		internal static object Target (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return handles.TryGetValue (handle, out var v) ? v : throw new ArgumentException ("Unknown JNI handle 0x" + handle.ToString ("x"));
		}

		// The handle of a Java value: objects keep one handle for life; strings and arrays get a local one.
		internal static IntPtr Ref (object value)
		{
			switch (value) {
			case null: return IntPtr.Zero;
			case IJavaObject p: return p.Handle;
			case JavaObject r: return r.Handle;
			case JavaClass c: return c.Handle;
			default: return NewHandle (value);
			}
		}

		internal static object ToJava (object value)
		{
			return value is IJavaObject p ? Target (p.Handle) : value;
		}

		internal static object ToManaged (object value, Type type)
		{
			if (value == null || type.IsInstanceOfType (value))
				return value;
			if (value is JavaObject r)
				return GetPeer (r.Handle, type == typeof (object) ? typeof (Java.Lang.Object) : type);
			if (type == typeof (string))
				return value.ToString ();
			return Convert.ChangeType (value, type);
		}

		internal static IJavaObject GetPeer (IntPtr handle, Type type)
		{
			var v = Target (handle);
			if (v == null || type.IsInstanceOfType (v))
				return (IJavaObject) v;
			if (!(v is JavaObject r))
				throw new InvalidCastException ($"Unable to convert instance of type '{v.GetType ()}' to type '{type}'.");
			lock (r) {
				if (r.Peer != null && type.IsInstanceOfType (r.Peer))
					return r.Peer;
				return (IJavaObject) Activator.CreateInstance (PeerType (r.Class, type), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
						null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
			}
		}

		static Type PeerType (JavaClass cls, Type wanted)
		{
			for (var c = cls; c != null; c = c.Super) {
				var t = TypeManager.GetJavaToManagedType (c.Name);
				if (t != null && wanted.IsAssignableFrom (t) && !t.IsAbstract)
					return t;
			}
			if (wanted.IsInterface || wanted.IsAbstract) {
				var connector = wanted.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
				var invoker = wanted.Assembly.GetType (string.IsNullOrEmpty (connector) ? wanted.FullName + "Invoker" : connector.Replace ('/', '+'));
				if (invoker != null)
					return invoker;
			}
			return wanted;
		}

		internal static void SetPeer (IntPtr handle, IJavaObject peer)
		{
			if (handle != IntPtr.Zero && Target (handle) is JavaObject r)
				lock (r)
					if (r.Peer == null || r.Peer.GetType ().IsInstanceOfType (peer))
						r.Peer = peer;
		}

		internal static string JavaName (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var name = t.GetCustomAttribute<RegisterAttribute> (false)?.Name;
				if (name != null && name.Contains ('/'))
					return name;
			}
			return "java/lang/Object";
		}

		// Classes, members and fields

		public static IntPtr FindClass (string classname)
		{
			return JavaClass.Get (classname).Handle;
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		static IntPtr Member (IntPtr jclass, string name, string sig)
		{
			var cls = (JavaClass) Target (jclass);
			var key = cls.Name + "." + name + sig;
			lock (gate) {
				if (!ids.TryGetValue (key, out var id))
					ids [key] = id = NewHandle (new MemberId { Class = cls, Name = name, Sig = sig });
				return id;
			}
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Member (kls, name, signature);
		/// <summary>
		/// Member IDs are looked up by name only: GetMethodID and the other ID lookups never check
		/// that the member exists and give the same kind of ID for static and instance members. A
		/// missing method therefore surfaces as MissingMethodException at call time, whereas JNI
		/// throws NoSuchMethodError at lookup.
		/// </summary>
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => Member (jclass, name, sig);
		public static IntPtr GetFieldID (IntPtr jclass, string name, string sig) => Member (jclass, name, sig);
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => Member (jclass, name, sig);

		static JavaObject Record (IntPtr handle) => Target (handle) as JavaObject ?? throw new ArgumentException ("Not a Java object with fields: 0x" + handle.ToString ("x"));

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => Ref (Record (jobject) [((MemberId) Target (jfieldID)).Name]);
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => (int) (Record (jobject) [((MemberId) Target (jfieldID)).Name] ?? 0);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => Record (jobject) [((MemberId) Target (jfieldID)).Name] = Target (val);

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			var f = (MemberId) Target (jfieldID);
			return Ref (((JavaClass) Target (jclass)).GetStatic (f.Name));
		}

		// Calls

		static unsafe object [] Args (string sig, JValue* args)
		{
			var list = new List<object> ();
			for (int i = 1, n = 0; sig [i] != ')'; n++) {
				char c = sig [i];
				while (sig [i] == '[')
					i++;
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
				i++;
				switch (c) {
				case 'L': case '[': list.Add (Target (args [n].l)); break;
				case 'Z': list.Add (args [n].z); break;
				case 'J': list.Add (args [n].j); break;
				case 'F': list.Add (args [n].f); break;
				case 'D': list.Add (args [n].d); break;
				default: list.Add (args [n].i); break;
				}
			}
			return list.ToArray ();
		}

		static unsafe object Invoke (IntPtr self, IntPtr jmethod, JValue* args)
		{
			var m = (MemberId) Target (jmethod);
			var a = Args (m.Sig, args);
			var target = Target (self);
			if (target is IJavaObject peer)
				return CallManaged (peer, m, a);
			var r = target as JavaObject;
			var cls = r?.Class ?? m.Class;
			var impl = cls.Find (m.Name);
			if (impl == null && m.Name == "<init>" && a.Length == 0)
				return null;
			if (impl == null)
				throw new MissingMethodException (cls.Name, m.Name + m.Sig);
			return impl (r, a);
		}

		// Java calling a method of a managed object: the method that carries the matching [Register].
		static object CallManaged (IJavaObject peer, MemberId m, object [] a)
		{
			var type = peer.GetType ();
			var all = new List<Type> ();
			for (var t = type; t != null; t = t.BaseType)
				all.Add (t);
			all.AddRange (type.GetInterfaces ());
			var mi = all.SelectMany (t => t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				.FirstOrDefault (x => x.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute ra && ra.Name == m.Name && ra.Signature == m.Sig)
				?? throw new MissingMethodException (type.FullName, m.Name + m.Sig);
			var ps = mi.GetParameters ();
			var args = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				args [i] = ToManaged (a [i], ps [i].ParameterType);
			try {
				return ToJava (mi.Invoke (peer, args));
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		// A Java call made by the Java side itself (replacements calling back or calling each other).
		internal static object Call (object target, string name, string sig, params object [] args)
		{
			var m = new MemberId { Class = ClassOf (target), Name = name, Sig = sig };
			if (target is IJavaObject peer)
				return CallManaged (peer, m, args);
			var impl = m.Class.Find (name) ?? throw new MissingMethodException (m.Class.Name, name + sig);
			return impl ((JavaObject) target, args);
		}

		internal static System.Exception Raise (JavaObject throwable) => (System.Exception) GetPeer (throwable.Handle, typeof (Java.Lang.Throwable));

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Ref (Invoke (jobject, jmethod, null));
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Ref (Invoke (jobject, jmethod, parms));
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallObjectMethod (jobject, jmethod, p); }
		/// <summary>
		/// The nonvirtual calls ignore jclass and dispatch on the object's own class, as the
		/// virtual ones do. JNI would run the implementation of the class that is passed in.
		/// </summary>
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallObjectMethod (jobject, jmethod, (JValue*) null);
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallObjectMethod (jobject, jmethod, parms);
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => CallObjectMethod (jobject, jmethod, parms);
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => (bool) Invoke (jobject, jmethod, null);
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Invoke (jobject, jmethod, parms);
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallBooleanMethod (jobject, jmethod, p); }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallBooleanMethod (jobject, jmethod, (JValue*) null);
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallBooleanMethod (jobject, jmethod, parms);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Invoke (jobject, jmethod, null);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Invoke (jobject, jmethod, parms);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) Invoke (jobject, jmethod, p); }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Invoke (jobject, jmethod, null);
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke (jobject, jmethod, parms);
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => Ref (Invoke (IntPtr.Zero, jmethod, null));
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Ref (Invoke (IntPtr.Zero, jmethod, parms));
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallStaticObjectMethod (jclass, jmethod, p); }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke (IntPtr.Zero, jmethod, parms);

		// Object creation: Start allocates the Java object, Finish runs its constructor.

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => new JavaObject ((JavaClass) Target (jclass)).Handle;
		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) => StartCreateInstance (jclass, constructorId, (JValue*) null);
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => new JavaObject (JavaName (type)).Handle;
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters) => StartCreateInstance (type, jniCtorSignature, (JValue*) null);
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => Invoke (instance, constructorId, constructorParameters);
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) { fixed (JValue* p = constructorParameters) Invoke (instance, constructorId, p); }

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			Invoke (instance, GetMethodID (((JavaObject) Target (instance)).Class.Handle, "<init>", jniCtorSignature), constructorParameters);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters) { fixed (JValue* p = constructorParameters) FinishCreateInstance (instance, jniCtorSignature, p); }

		// Strings, references, classes and arrays

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : NewHandle (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = Target (value)?.ToString ();
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return s;
		}

		/// <summary>
		/// The same handle comes back rather than a new local reference, unlike Xamarin's JNIEnv.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		/// <summary>
		/// Deleting a local ref to an object leaves its handle valid here, whereas JNI invalidates
		/// it.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject)
		{
			lock (gate)
				if (handles.TryGetValue (jobject, out var v) && (v is string || v is Array))
					handles.Remove (jobject);
		}

		/// <summary>
		/// The global ref is the handle itself and deleting it does nothing, so the ref needs no
		/// pairing. In Xamarin these create and free a distinct reference.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }

		static JavaClass ClassOf (object value)
		{
			switch (value) {
			case JavaObject r: return r.Class;
			case string _: return JavaClass.Get ("java/lang/String");
			default: return JavaClass.Get (JavaName (value.GetType ()));
			}
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => ClassOf (Target (jobject)).Handle;
		public static string GetClassNameFromInstance (IntPtr jobject) => ClassOf (Target (jobject)).Name.Replace ('/', '.');

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass)
		{
			var name = ((JavaClass) Target (jclass)).Name;
			var v = Target (jobject);
			if (v is JavaObject r)
				return r.Class.Is (name);
			return name == "java/lang/Object" || v.GetType ().GetInterfaces ().Concat (new [] { v.GetType () })
				.Any (t => JavaName (t) == name || t.GetCustomAttribute<RegisterAttribute> (false)?.Name == name);
		}

		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : NewHandle (array.Select (e => ToJava (e)).ToArray ());

		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			var s = (object []) Target (src);
			for (int i = 0; i < dest.Length && i < s.Length; i++)
				dest [i] = (T) ToManaged (s [i], typeof (T));
		}

		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			var d = (object []) Target (dest);
			for (int i = 0; i < src.Length && i < d.Length; i++)
				d [i] = ToJava (src [i]);
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			// The transfer argument is ignored, so a TransferLocalRef array handle stays in the
			// table, unlike GetString here and unlike Xamarin, which deletes the reference.
			var s = (object []) Target (array_ptr);
			if (s == null)
				return null;
			var a = Array.CreateInstance (element_type, s.Length);
			for (int i = 0; i < s.Length; i++)
				a.SetValue (ToManaged (s [i], element_type), i);
			return a;
		}
	}
}
