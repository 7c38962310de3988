/*
 * Exposes a Java singleton matcher to C#. The static Instance property reads the Java class's
 * static INSTANCE field, and Matches passes a descriptor to the Java matches method and returns
 * its boolean answer. The field ID and the method ID are looked up on first use and then kept in
 * static fields.
 */
using System;


using Android.Runtime;

namespace LorbeNo.AppAuth.Browser {
	[global::Android.Runtime.Register ("net/lorbeno/appauth/browser/AnyBrowserMatcher", DoNotGenerateAcw=true)]
	public sealed class AnyBrowserMatcher : global::Java.Lang.Object, global::LorbeNo.AppAuth.Browser.IBrowserMatcher {
		static IntPtr INSTANCE_jfieldId;

		[Register ("INSTANCE")]
		public static global::LorbeNo.AppAuth.Browser.AnyBrowserMatcher Instance {
			get {
				// Zero means the field ID has not been resolved yet; it is looked up once and
				// reused, but each read of Instance still fetches the field's current value.
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lnet/lorbeno/appauth/browser/AnyBrowserMatcher;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
				// TransferLocalRef hands the local JNI reference to the wrapper, which releases
				// it, so no DeleteLocalRef follows here.
				return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.Browser.AnyBrowserMatcher> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the class reference in java_class_handle on the first call and
				// returns the stored reference afterwards.
				return JNIEnv.FindClass ("net/lorbeno/appauth/browser/AnyBrowserMatcher", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnyBrowserMatcher); }
		}

		/// <summary>
		/// Wraps an existing Java object; with no public constructor, C# code gets an instance only
		/// through Instance or from Java.
		/// </summary>
		internal AnyBrowserMatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_;
		[Register ("matches", "(Lnet/lorbeno/appauth/browser/BrowserDescriptor;)Z", "")]
		public unsafe bool Matches (global::LorbeNo.AppAuth.Browser.BrowserDescriptor descriptor)
		{
			if (id_matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_ == IntPtr.Zero)
				id_matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_ = JNIEnv.GetMethodID (class_ref, "matches", "(Lnet/lorbeno/appauth/browser/BrowserDescriptor;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (descriptor);
			// The class is sealed, so no managed subclass can override Matches, and a plain
			// virtual call is enough without the nonvirtual branch other wrappers need.
			var __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_, __args);
			return __ret;
		}

	}
}
