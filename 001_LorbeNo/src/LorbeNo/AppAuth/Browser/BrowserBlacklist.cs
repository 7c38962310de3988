/*
 * Wraps a Java matcher that is built from a list of other matchers, letting C# create one and ask
 * whether a browser descriptor matches. Calls from C# go out through Matches. Calls from Java into
 * an overriding C# subclass come back through n_Matches, which the Register attribute on Matches
 * links to the handler getter. The constructor either creates the plain Java class or creates the
 * Java peer of a managed subclass.
 */
using System;


using Android.Runtime;

namespace LorbeNo.AppAuth.Browser {
	[global::Android.Runtime.Register ("net/lorbeno/appauth/browser/BrowserBlacklist", DoNotGenerateAcw=true)]
	public class BrowserBlacklist : global::Java.Lang.Object, global::LorbeNo.AppAuth.Browser.IBrowserMatcher {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/lorbeno/appauth/browser/BrowserBlacklist", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BrowserBlacklist); }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one; the runtime uses it when a
		/// Java reference has to be surfaced as this type.
		/// </summary>
		protected BrowserBlacklist (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable delegate once and keeps it in the static field; the Register
		/// attribute on Matches names this getter, so the runtime can route Java's matches to a C#
		/// override.
		/// </summary>
		static Delegate GetMatches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_Handler ()
		{
			if (cb_matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_ == null)
				cb_matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_);
			return cb_matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_;
		}

		static bool n_Matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor)
		{
			// DoNotTransfer is used because both references belong to the calling Java frame, and
			// the wrappers must not free them.
			global::LorbeNo.AppAuth.Browser.BrowserBlacklist __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.Browser.BrowserBlacklist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::LorbeNo.AppAuth.Browser.BrowserDescriptor descriptor = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.Browser.BrowserDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Matches (descriptor);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_ctor_arrayLnet_lorbeno_appauth_browser_BrowserMatcher_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth.browser']/class[@name='BrowserBlacklist']/constructor[@name='BrowserBlacklist' and count(parameter)=1 and parameter[1][@type='net.lorbeno.appauth.browser.BrowserMatcher[]']]"
		[Register (".ctor", "([Lnet/lorbeno/appauth/browser/BrowserMatcher;)V", "")]
		public unsafe BrowserBlacklist (params global::LorbeNo.AppAuth.Browser.IBrowserMatcher[] matchers) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer already exists, for example when Java created the
			// object, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// The managed matchers are placed in a new Java array; a params call with no arguments
			// gives an empty array.
			IntPtr native_matchers = JNIEnv.NewArray (matchers);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_matchers);
				// For a managed subclass, the Java object must be an instance of that subclass's
				// own Java peer class, so creation goes by the runtime type and signature instead
				// of the cached constructor ID.
				if (((object) this).GetType () != typeof (BrowserBlacklist)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "([Lnet/lorbeno/appauth/browser/BrowserMatcher;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "([Lnet/lorbeno/appauth/browser/BrowserMatcher;)V", __args);
					return;
				}

				if (id_ctor_arrayLnet_lorbeno_appauth_browser_BrowserMatcher_ == IntPtr.Zero)
					id_ctor_arrayLnet_lorbeno_appauth_browser_BrowserMatcher_ = JNIEnv.GetMethodID (class_ref, "<init>", "([Lnet/lorbeno/appauth/browser/BrowserMatcher;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLnet_lorbeno_appauth_browser_BrowserMatcher_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_arrayLnet_lorbeno_appauth_browser_BrowserMatcher_, __args);
			} finally {
				// When matchers is not null, the Java array's contents are copied back into the
				// managed array and the local array reference is freed, whether construction
				// succeeded or threw.
				if (matchers != null) {
					JNIEnv.CopyArray (native_matchers, matchers);
					JNIEnv.DeleteLocalRef (native_matchers);
				}
			}
		}

		static IntPtr id_matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth.browser']/class[@name='BrowserBlacklist']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='net.lorbeno.appauth.browser.BrowserDescriptor']]"
		[Register ("matches", "(Lnet/lorbeno/appauth/browser/BrowserDescriptor;)Z", "GetMatches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_Handler")]
		public virtual unsafe bool Matches (global::LorbeNo.AppAuth.Browser.BrowserDescriptor descriptor)
		{
			if (id_matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_ == IntPtr.Zero)
				id_matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_ = JNIEnv.GetMethodID (class_ref, "matches", "(Lnet/lorbeno/appauth/browser/BrowserDescriptor;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (descriptor);
			bool __ret;
			// For exactly BrowserBlacklist a virtual call is used; for a subclass, a virtual call
			// could dispatch back into the C# override and recurse, so the Java base
			// implementation is called nonvirtually through ThresholdClass.
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matches", "(Lnet/lorbeno/appauth/browser/BrowserDescriptor;)Z"), __args);
			return __ret;
		}

	}
}
