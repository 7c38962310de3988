/*
 * Wraps a Java browser-support class as a .NET object that can be built only from an existing Java
 * reference. The class handle is resolved through FindClass on first access and then cached.
 */
using System;

using Android.Runtime;

namespace LorbeNo.AppAuth.Browser {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.lorbeno.appauth.browser']/class[@name='CustomTabManager']"
	[global::Android.Runtime.Register ("net/lorbeno/appauth/browser/CustomTabManager", DoNotGenerateAcw=true)]
	public partial class CustomTabManager : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/lorbeno/appauth/browser/CustomTabManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CustomTabManager); }
		}

		/// <summary>
		/// The constructor is protected, so instances come only from Java references that the
		/// runtime hands over.
		/// </summary>
		protected CustomTabManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
