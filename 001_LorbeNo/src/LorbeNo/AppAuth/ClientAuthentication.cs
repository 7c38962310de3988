/*
 * Gives the Java ClientAuthentication interface a .NET form, together with an invoker class that
 * wraps any Java object implementing it. The invoker checks the object's type before the base
 * constructor runs, holds a global reference to the object's actual runtime class and frees that
 * reference when it is disposed.
 */
using System;

using Android.Runtime;

namespace LorbeNo.AppAuth {
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.lorbeno.appauth']/interface[@name='ClientAuthentication']"
	[Register ("net/lorbeno/appauth/ClientAuthentication", "", "LorbeNo.AppAuth.IClientAuthenticationInvoker")]
	public partial interface IClientAuthentication : IJavaObject {
	}

	[global::Android.Runtime.Register ("net/lorbeno/appauth/ClientAuthentication", DoNotGenerateAcw=true)]
	internal class IClientAuthenticationInvoker : global::Java.Lang.Object, IClientAuthentication {
		/// <summary>
		/// The interface class is resolved once, when the type is first used, and serves the type
		/// check in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("net/lorbeno/appauth/ClientAuthentication");
		/// <summary>
		/// Per-instance global reference to the wrapped object's own class, returned as
		/// ThresholdClass.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IClientAuthenticationInvoker); }
		}

		public static IClientAuthentication GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IClientAuthentication> (handle, transfer);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument. A handle whose object does not
		/// implement the interface therefore raises InvalidCastException before any wrapper state
		/// is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "net.lorbeno.appauth.ClientAuthentication"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference and zeroes the field, so a second Dispose frees
		/// nothing twice before the base cleanup runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IClientAuthenticationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, so it is promoted to a global reference for
			// the wrapper's lifetime and the local reference is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
