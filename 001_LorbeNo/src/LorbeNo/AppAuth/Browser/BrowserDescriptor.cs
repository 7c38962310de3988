/*
 * Mirrors a Java object that describes an installed browser: its package name, a set of signature
 * hashes, a version string and a custom-tab flag. The four properties read and write the Java
 * fields directly through cached field IDs, converting strings and sets between managed and JNI
 * form on every access. An instance is built either from Android PackageInfo or from explicit
 * values. ChangeUseCustomTab asks Java for a descriptor with a given custom-tab flag, and two
 * static helpers turn signing certificates into hash strings. Method IDs are looked up on first
 * use and kept in static fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;


using Android.Runtime;

namespace LorbeNo.AppAuth.Browser {
	[global::Android.Runtime.Register ("net/lorbeno/appauth/browser/BrowserDescriptor", DoNotGenerateAcw=true)]
	public class BrowserDescriptor : global::Java.Lang.Object {
		static IntPtr packageName_jfieldId;

		[Register ("packageName")]
		public string PackageName {
			get {
				// A field ID belongs to the class, not to one object, so one static cache serves
				// every instance; zero marks it as unresolved.
				if (packageName_jfieldId == IntPtr.Zero)
					packageName_jfieldId = JNIEnv.GetFieldID (class_ref, "packageName", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, packageName_jfieldId);
				// GetString converts the Java string and releases the local reference; a null
				// field gives null.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (packageName_jfieldId == IntPtr.Zero)
					packageName_jfieldId = JNIEnv.GetFieldID (class_ref, "packageName", "Ljava/lang/String;");
				// The setter makes a temporary local Java string and stores it in the field, then
				// deletes the local reference in finally so it is freed even if SetField throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, packageName_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr signatureHashes_jfieldId;

		[Register ("signatureHashes")]
		public global::System.Collections.ICollection SignatureHashes {
			get {
				if (signatureHashes_jfieldId == IntPtr.Zero)
					signatureHashes_jfieldId = JNIEnv.GetFieldID (class_ref, "signatureHashes", "Ljava/util/Set;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, signatureHashes_jfieldId);
				// The Java field is a Set; its local reference goes to the collection wrapper with
				// TransferLocalRef, and the result is typed as the non-generic ICollection, unlike
				// the constructor parameter.
				return global::Android.Runtime.JavaSet.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (signatureHashes_jfieldId == IntPtr.Zero)
					signatureHashes_jfieldId = JNIEnv.GetFieldID (class_ref, "signatureHashes", "Ljava/util/Set;");
				// A local Java set reference is built for the value, stored, and deleted in
				// finally, the same way the string setters work.
				IntPtr native_value = global::Android.Runtime.JavaSet.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, signatureHashes_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr useCustomTab_jfieldId;

		[Register ("useCustomTab")]
		public global::Java.Lang.Boolean UseCustomTab {
			get {
				if (useCustomTab_jfieldId == IntPtr.Zero)
					useCustomTab_jfieldId = JNIEnv.GetFieldID (class_ref, "useCustomTab", "Ljava/lang/Boolean;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, useCustomTab_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (useCustomTab_jfieldId == IntPtr.Zero)
					useCustomTab_jfieldId = JNIEnv.GetFieldID (class_ref, "useCustomTab", "Ljava/lang/Boolean;");
				// ToLocalJniHandle gives a local reference to the Boolean's Java object, which is
				// deleted after it is stored.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, useCustomTab_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr version_jfieldId;

		/// <summary>
		/// Version is read and written the same way as PackageName, through its own cached field
		/// ID.
		/// </summary>
		[Register ("version")]
		public string Version {
			get {
				if (version_jfieldId == IntPtr.Zero)
					version_jfieldId = JNIEnv.GetFieldID (class_ref, "version", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, version_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (version_jfieldId == IntPtr.Zero)
					version_jfieldId = JNIEnv.GetFieldID (class_ref, "version", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, version_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/lorbeno/appauth/browser/BrowserDescriptor", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BrowserDescriptor); }
		}

		/// <summary>
		/// Wraps an existing Java reference; the runtime uses it when a Java descriptor has to be
		/// surfaced in C#.
		/// </summary>
		protected BrowserDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_changeUseCustomTab_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds and keeps the delegate that Java uses to reach a managed override of
		/// ChangeUseCustomTab; the Register attribute on that method names this getter.
		/// </summary>
		static Delegate GetChangeUseCustomTab_ZHandler ()
		{
			if (cb_changeUseCustomTab_Z == null)
				cb_changeUseCustomTab_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ChangeUseCustomTab_Z);
			return cb_changeUseCustomTab_Z;
		}

		static IntPtr n_ChangeUseCustomTab_Z (IntPtr jnienv, IntPtr native__this, bool newUseCustomTabValue)
		{
			global::LorbeNo.AppAuth.Browser.BrowserDescriptor __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.Browser.BrowserDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The descriptor returned by the managed method becomes a new local reference, which
			// is handed back to Java.
			return JNIEnv.ToLocalJniHandle (__this.ChangeUseCustomTab (newUseCustomTabValue));
		}
#pragma warning restore 0169

		static IntPtr id_ctor_Landroid_content_pm_PackageInfo_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth.browser']/class[@name='BrowserDescriptor']/constructor[@name='BrowserDescriptor' and count(parameter)=2 and parameter[1][@type='android.content.pm.PackageInfo'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Landroid/content/pm/PackageInfo;Z)V", "")]
		public unsafe BrowserDescriptor (global::Android.Content.PM.PackageInfo packageInfo, bool useCustomTab) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java creation when a peer already exists, for example when Java created the
			// object and the runtime is wrapping it.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (packageInfo);
			__args [1] = new JValue (useCustomTab);
			// A managed subclass gets its own Java peer class, found from the runtime type and the
			// constructor signature; the cached constructor ID serves only the exact type.
			if (((object) this).GetType () != typeof (BrowserDescriptor)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Landroid/content/pm/PackageInfo;Z)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Landroid/content/pm/PackageInfo;Z)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_pm_PackageInfo_Z == IntPtr.Zero)
				id_ctor_Landroid_content_pm_PackageInfo_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/pm/PackageInfo;Z)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_pm_PackageInfo_Z, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Landroid_content_pm_PackageInfo_Z, __args);
		}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_util_Set_Ljava_lang_String_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth.browser']/class[@name='BrowserDescriptor']/constructor[@name='BrowserDescriptor' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Set'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/Set;Ljava/lang/String;Z)V", "")]
		public unsafe BrowserDescriptor (string packageName, global::System.Collections.Generic.ICollection<string> signatureHashes, string version, bool useCustomTab) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// All three arguments are converted to local JNI references first, and finally deletes
			// all three whether construction succeeds or throws.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			IntPtr native_signatureHashes = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (signatureHashes);
			IntPtr native_version = JNIEnv.NewString (version);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_packageName);
				__args [1] = new JValue (native_signatureHashes);
				__args [2] = new JValue (native_version);
				// The constructor takes a primitive boolean while the field is a boxed Boolean;
				// the Java constructor decides what gets stored.
				__args [3] = new JValue (useCustomTab);
				if (((object) this).GetType () != typeof (BrowserDescriptor)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Ljava/lang/String;Ljava/util/Set;Ljava/lang/String;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Ljava/lang/String;Ljava/util/Set;Ljava/lang/String;Z)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_util_Set_Ljava_lang_String_Z == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_util_Set_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/util/Set;Ljava/lang/String;Z)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_util_Set_Ljava_lang_String_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_util_Set_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
				JNIEnv.DeleteLocalRef (native_signatureHashes);
				JNIEnv.DeleteLocalRef (native_version);
			}
		}

		static IntPtr id_changeUseCustomTab_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth.browser']/class[@name='BrowserDescriptor']/method[@name='changeUseCustomTab' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("changeUseCustomTab", "(Z)Lnet/lorbeno/appauth/browser/BrowserDescriptor;", "GetChangeUseCustomTab_ZHandler")]
		public virtual unsafe global::LorbeNo.AppAuth.Browser.BrowserDescriptor ChangeUseCustomTab (bool newUseCustomTabValue)
		{
			if (id_changeUseCustomTab_Z == IntPtr.Zero)
				id_changeUseCustomTab_Z = JNIEnv.GetMethodID (class_ref, "changeUseCustomTab", "(Z)Lnet/lorbeno/appauth/browser/BrowserDescriptor;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (newUseCustomTabValue);
			// When this is exactly BrowserDescriptor the call is virtual; for a subclass, the Java
			// base method is called nonvirtually so the call does not come back into a C# override
			// and recurse.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.Browser.BrowserDescriptor> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_changeUseCustomTab_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.Browser.BrowserDescriptor> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeUseCustomTab", "(Z)Lnet/lorbeno/appauth/browser/BrowserDescriptor;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_generateSignatureHash_Landroid_content_pm_Signature_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth.browser']/class[@name='BrowserDescriptor']/method[@name='generateSignatureHash' and count(parameter)=1 and parameter[1][@type='android.content.pm.Signature']]"
		[Register ("generateSignatureHash", "(Landroid/content/pm/Signature;)Ljava/lang/String;", "")]
		public static unsafe string GenerateSignatureHash (global::Android.Content.PM.Signature signature)
		{
			// This is a static Java method, so its ID comes from GetStaticMethodID and it is
			// called on the class, with no instance handle.
			if (id_generateSignatureHash_Landroid_content_pm_Signature_ == IntPtr.Zero)
				id_generateSignatureHash_Landroid_content_pm_Signature_ = JNIEnv.GetStaticMethodID (class_ref, "generateSignatureHash", "(Landroid/content/pm/Signature;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (signature);
			// The Java result string is converted and its local reference released.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_generateSignatureHash_Landroid_content_pm_Signature_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_generateSignatureHashes_arrayLandroid_content_pm_Signature_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth.browser']/class[@name='BrowserDescriptor']/method[@name='generateSignatureHashes' and count(parameter)=1 and parameter[1][@type='android.content.pm.Signature[]']]"
		[Register ("generateSignatureHashes", "([Landroid/content/pm/Signature;)Ljava/util/Set;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<string> GenerateSignatureHashes (global::Android.Content.PM.Signature[] signatures)
		{
			if (id_generateSignatureHashes_arrayLandroid_content_pm_Signature_ == IntPtr.Zero)
				id_generateSignatureHashes_arrayLandroid_content_pm_Signature_ = JNIEnv.GetStaticMethodID (class_ref, "generateSignatureHashes", "([Landroid/content/pm/Signature;)Ljava/util/Set;");
			// The managed signatures are copied into a Java array for the call; finally copies
			// them back and frees the array reference, a step that is skipped when signatures is
			// null.
			IntPtr native_signatures = JNIEnv.NewArray (signatures);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_signatures);
				// The returned Java Set is wrapped as ICollection<string>, and the wrapper takes
				// over the local reference.
				global::System.Collections.Generic.ICollection<string> __ret = global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_generateSignatureHashes_arrayLandroid_content_pm_Signature_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				if (signatures != null) {
					JNIEnv.CopyArray (native_signatures, signatures);
					JNIEnv.DeleteLocalRef (native_signatures);
				}
			}
		}

	}
}
