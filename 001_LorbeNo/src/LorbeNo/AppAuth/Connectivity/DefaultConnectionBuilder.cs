/*
 * Gives C# access to a Java singleton that opens an HTTP connection for a URI. It also has an
 * invoker class that lets any Java object implementing the connection-builder interface be used
 * through the C# interface. On both types, OpenConnection passes the URI to Java's openConnection
 * and wraps the returned HttpURLConnection. The invoker also carries the callback through which
 * Java reaches a C# implementation of the interface.
 */
using System;


using Android.Runtime;

namespace LorbeNo.AppAuth.Connectivity {
	[global::Android.Runtime.Register ("net/lorbeno/appauth/connectivity/DefaultConnectionBuilder", DoNotGenerateAcw=true)]
	public sealed class DefaultConnectionBuilder : global::Java.Lang.Object, global::LorbeNo.AppAuth.Connectivity.IConnectionBuilder {
		static IntPtr INSTANCE_jfieldId;

		[Register ("INSTANCE")]
		public static global::LorbeNo.AppAuth.Connectivity.DefaultConnectionBuilder Instance {
			get {
				// The static field ID is resolved once and cached; each read of Instance then
				// fetches the field's current value.
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lnet/lorbeno/appauth/connectivity/DefaultConnectionBuilder;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.Connectivity.DefaultConnectionBuilder> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/lorbeno/appauth/connectivity/DefaultConnectionBuilder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultConnectionBuilder); }
		}

		/// <summary>
		/// Internal, so this type is wrapped only by the runtime from an existing Java reference;
		/// C# code uses Instance.
		/// </summary>
		internal DefaultConnectionBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_openConnection_Landroid_net_Uri_;
		[Register ("openConnection", "(Landroid/net/Uri;)Ljava/net/HttpURLConnection;", "")]
		public unsafe global::Java.Net.HttpURLConnection OpenConnection (global::Android.Net.Uri uri)
		{
			if (id_openConnection_Landroid_net_Uri_ == IntPtr.Zero)
				id_openConnection_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "openConnection", "(Landroid/net/Uri;)Ljava/net/HttpURLConnection;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (uri);
			// The returned connection's local reference goes to the wrapper with TransferLocalRef;
			// a null result gives null.
			var __ret = global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_openConnection_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}

	/// <summary>
	/// The Register name is the interface's Java name, so this class can stand for a Java object
	/// that implements the interface when its concrete class has no C# type.
	/// </summary>
	[global::Android.Runtime.Register ("net/lorbeno/appauth/connectivity/ConnectionBuilder", DoNotGenerateAcw=true)]
	internal class IConnectionBuilderInvoker : global::Java.Lang.Object, IConnectionBuilder {

		/// <summary>
		/// Resolved once, in the static initializer; Validate checks every handle against it before
		/// the base constructor stores the handle.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("net/lorbeno/appauth/connectivity/ConnectionBuilder");

		/// <summary>
		/// The object's own concrete class, held per instance as a global reference, so method IDs
		/// are looked up on the real class.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConnectionBuilderInvoker); }
		}

		public static new IConnectionBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IConnectionBuilder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the interface, throwing with both
			// class names in the message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.lorbeno.appauth.connectivity.ConnectionBuilder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference taken in the constructor before base disposal;
			// setting it to zero stops a second Dispose from deleting it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConnectionBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is turned into a global one so it outlives the current JNI
			// frame, and the local one is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_openConnection_Landroid_net_Uri_;
#pragma warning disable 0169
		static Delegate GetOpenConnection_Landroid_net_Uri_Handler ()
		{
			if (cb_openConnection_Landroid_net_Uri_ == null)
				cb_openConnection_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenConnection_Landroid_net_Uri_);
			return cb_openConnection_Landroid_net_Uri_;
		}

		/// <summary>
		/// Java calls this when openConnection is called on the Java peer of a C# implementation;
		/// the references belong to Java and are not transferred, and the result goes back as a new
		/// local reference.
		/// </summary>
		static IntPtr n_OpenConnection_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			global::LorbeNo.AppAuth.Connectivity.IConnectionBuilder __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.Connectivity.IConnectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OpenConnection (uri));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field, not a static one, because each invoker resolves the method on its own
		/// object's class, which can differ between invokers.
		/// </summary>
		IntPtr id_openConnection_Landroid_net_Uri_;
		public unsafe global::Java.Net.HttpURLConnection OpenConnection (global::Android.Net.Uri uri)
		{
			if (id_openConnection_Landroid_net_Uri_ == IntPtr.Zero)
				id_openConnection_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "openConnection", "(Landroid/net/Uri;)Ljava/net/HttpURLConnection;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (uri);
			// A virtual call on Handle, so the Java object's own implementation of openConnection
			// runs.
			var __ret = global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (JNIEnv.CallObjectMethod (Handle, id_openConnection_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}

}
