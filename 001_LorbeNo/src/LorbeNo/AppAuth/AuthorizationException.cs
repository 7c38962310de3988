/*
 * Exposes a Java exception class of the AppAuth library to .NET through JNI. Its int, string and
 * Uri fields are read straight from the Java object on each property access, and a static
 * fromIntent call turns an Intent into a wrapped exception. The class reference is resolved once
 * and cached, and each field or method id is looked up on first use and kept in a static. The
 * example program throws the result of FromIntent when a redirect Intent carries no authorization
 * response.
 */
using System;

using Android.Runtime;

namespace LorbeNo.AppAuth {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationException']"
	[global::Android.Runtime.Register ("net/lorbeno/appauth/AuthorizationException", DoNotGenerateAcw=true)]
	public partial class AuthorizationException : global::Java.Lang.Exception {
		/// <summary>
		/// Field ids, one per Java field, start as zero and are filled by the matching property on
		/// its first read. They are static and shared by every instance because a JNI field id
		/// belongs to the class, not to an object.
		/// </summary>
		static IntPtr type_jfieldId;
		static IntPtr code_jfieldId;
		static IntPtr error_jfieldId;
		static IntPtr errorDescription_jfieldId;
		static IntPtr errorUri_jfieldId;

		[Register ("EXTRA_EXCEPTION")]
		public const string ExtraException = (string) "net.lorbeno.appauth.AuthorizationException";
		/// <summary>
		/// The type codes 0, 1, 2 and 4 mirror the Java constants named in Register and are the
		/// values to compare with the Type property.
		/// </summary>
		[Register ("TYPE_GENERAL_ERROR")]
		public const int TypeGeneralError = (int) 0;
		[Register ("TYPE_OAUTH_AUTHORIZATION_ERROR")]
		public const int TypeOauthAuthorizationError = (int) 1;
		[Register ("TYPE_OAUTH_TOKEN_ERROR")]
		public const int TypeOauthTokenError = (int) 2;
		[Register ("TYPE_OAUTH_REGISTRATION_ERROR")]
		public const int TypeOauthRegistrationError = (int) 4;

		/// <summary>
		/// Cached Java class handle that FindClass fills on the first class_ref read and reuses
		/// afterwards. The new modifier hides the inherited Java.Lang.Exception member of the same
		/// name, so this class resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/lorbeno/appauth/AuthorizationException", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds, for the base class to use when it works with the Java object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AuthorizationException); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the given reference.
		/// </summary>
		protected AuthorizationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationException']/field[@name='type']"
		[Register ("type")]
		public int Type {
			get {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
				// Every read goes back to the Java field, so the managed side never holds a stale
				// copy of the value.
				return JNIEnv.GetIntField (((global::Java.Lang.Object) this).Handle, type_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationException']/field[@name='code']"
		[Register ("code")]
		public int Code {
			get {
				if (code_jfieldId == IntPtr.Zero)
					code_jfieldId = JNIEnv.GetFieldID (class_ref, "code", "I");
				return JNIEnv.GetIntField (((global::Java.Lang.Object) this).Handle, code_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationException']/field[@name='error']"
		[Register ("error")]
		public string Error {
			get {
				if (error_jfieldId == IntPtr.Zero)
					error_jfieldId = JNIEnv.GetFieldID (class_ref, "error", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, error_jfieldId);
				// GetString converts the Java string, and TransferLocalRef releases the local
				// reference that the field read produced.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationException']/field[@name='errorDescription']"
		[Register ("errorDescription")]
		public string ErrorDescription {
			get {
				if (errorDescription_jfieldId == IntPtr.Zero)
					errorDescription_jfieldId = JNIEnv.GetFieldID (class_ref, "errorDescription", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, errorDescription_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationException']/field[@name='errorUri']"
		[Register ("errorUri")]
		public global::Android.Net.Uri ErrorUri {
			get {
				if (errorUri_jfieldId == IntPtr.Zero)
					errorUri_jfieldId = JNIEnv.GetFieldID (class_ref, "errorUri", "Landroid/net/Uri;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, errorUri_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_fromIntent_Landroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationException']/method[@name='fromIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("fromIntent", "(Landroid/content/Intent;)Lnet/lorbeno/appauth/AuthorizationException;", "")]
		public static unsafe global::LorbeNo.AppAuth.AuthorizationException FromIntent (global::Android.Content.Intent data)
		{
			if (id_fromIntent_Landroid_content_Intent_ == IntPtr.Zero)
				id_fromIntent_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "fromIntent", "(Landroid/content/Intent;)Lnet/lorbeno/appauth/AuthorizationException;");
			// One JValue on the stack holds the Intent argument for the static call. GetObject
			// then wraps the returned local reference and takes ownership of it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (data);
			return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationException> (JNIEnv.CallStaticObjectMethod (class_ref, id_fromIntent_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
