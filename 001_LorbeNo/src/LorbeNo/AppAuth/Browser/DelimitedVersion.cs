/*
 * Wraps a Java browser-support class whose .NET peers come only from existing Java references.
 * FindClass resolves the class handle once and keeps it in java_class_handle.
 */
using System;

using Android.Runtime;

namespace LorbeNo.AppAuth.Browser {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.lorbeno.appauth.browser']/class[@name='DelimitedVersion']"
	[global::Android.Runtime.Register ("net/lorbeno/appauth/browser/DelimitedVersion", DoNotGenerateAcw=true)]
	public partial class DelimitedVersion : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/lorbeno/appauth/browser/DelimitedVersion", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DelimitedVersion); }
		}

		/// <summary>
		/// Takes over or shares the given reference according to transfer.
		/// </summary>
		protected DelimitedVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
