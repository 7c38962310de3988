/*
 * Binds a Java authorization request and its builder for use from .NET over JNI. A request is made
 * by constructing a Builder with the server configuration, client id, response type and redirect
 * Uri, optionally chaining SetScopes, SetState or SetCodeVerifier, and then calling Build; the
 * example program follows this path with response type code. The request's properties read the
 * Java object's fields live, and each property looks up and caches its field id on first use. The
 * request and the Builder each resolve and cache their own Java class handle.
 */
using System;

using Android.Runtime;

namespace LorbeNo.AppAuth {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationRequest']"
	[global::Android.Runtime.Register ("net/lorbeno/appauth/AuthorizationRequest", DoNotGenerateAcw=true)]
	public partial class AuthorizationRequest : global::Java.Lang.Object {
		/// <summary>
		/// Static field ids stay zero until the matching property first runs. GetStringField
		/// updates them through ref, so each string property caches its own slot.
		/// </summary>
		static IntPtr clientId_jfieldId;
		static IntPtr codeVerifier_jfieldId;
		static IntPtr configuration_jfieldId;
		static IntPtr redirectUri_jfieldId;
		static IntPtr responseType_jfieldId;
		static IntPtr scope_jfieldId;
		static IntPtr state_jfieldId;

		/// <summary>
		/// class_ref fills this cache through FindClass on its first read and returns the cached
		/// handle afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/lorbeno/appauth/AuthorizationRequest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AuthorizationRequest); }
		}

		protected AuthorizationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared reader for the String-typed fields. The caller passes its own static id slot and
		/// the Java field name; the id is resolved once with the fixed String signature, and then
		/// the value is fetched and converted, with TransferLocalRef releasing the local reference.
		/// Only fields declared as java.lang.String can go through here, because the signature
		/// never changes.
		/// </summary>
		string GetStringField (ref IntPtr jfieldId, string name)
		{
			if (jfieldId == IntPtr.Zero)
				jfieldId = JNIEnv.GetFieldID (class_ref, name, "Ljava/lang/String;");
			IntPtr __ret = JNIEnv.GetObjectField (Handle, jfieldId);
			return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationRequest']/field[@name='clientId']"
		[Register ("clientId")]
		public string ClientId {
			get { return GetStringField (ref clientId_jfieldId, "clientId"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationRequest']/field[@name='codeVerifier']"
		[Register ("codeVerifier")]
		public string CodeVerifier {
			get { return GetStringField (ref codeVerifier_jfieldId, "codeVerifier"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationRequest']/field[@name='configuration']"
		[Register ("configuration")]
		public global::LorbeNo.AppAuth.AuthorizationServiceConfiguration Configuration {
			// Object-typed fields can't use GetStringField, because both the JNI signature and the
			// wrapping differ. GetObject wraps the returned reference in the matching managed
			// type.
			get {
				if (configuration_jfieldId == IntPtr.Zero)
					configuration_jfieldId = JNIEnv.GetFieldID (class_ref, "configuration", "Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, configuration_jfieldId);
				return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationServiceConfiguration> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationRequest']/field[@name='redirectUri']"
		[Register ("redirectUri")]
		public global::Android.Net.Uri RedirectUri {
			// The signature must match the field's declared android.net.Uri type, or GetFieldID
			// fails to resolve the field.
			get {
				if (redirectUri_jfieldId == IntPtr.Zero)
					redirectUri_jfieldId = JNIEnv.GetFieldID (class_ref, "redirectUri", "Landroid/net/Uri;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, redirectUri_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationRequest']/field[@name='responseType']"
		[Register ("responseType")]
		public string ResponseType {
			get { return GetStringField (ref responseType_jfieldId, "responseType"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationRequest']/field[@name='scope']"
		[Register ("scope")]
		public string Scope {
			get { return GetStringField (ref scope_jfieldId, "scope"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationRequest']/field[@name='state']"
		[Register ("state")]
		public string State {
			get { return GetStringField (ref state_jfieldId, "state"); }
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationRequest.Builder']"
		[global::Android.Runtime.Register ("net/lorbeno/appauth/AuthorizationRequest$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Constructor and method ids for the Builder's own Java class, each looked up the
			/// first time its member runs.
			/// </summary>
			static IntPtr id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_Ljava_lang_String_Landroid_net_Uri_;
			static IntPtr id_build;
			static IntPtr id_setCodeVerifier_Ljava_lang_String_;
			static IntPtr id_setScopes_arrayLjava_lang_String_;
			static IntPtr id_setState_Ljava_lang_String_;

			/// <summary>
			/// The Builder keeps a class handle separate from the outer request's, because the
			/// nested Java class is a distinct class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/lorbeno/appauth/AuthorizationRequest$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps a builder object that already exists on the Java side.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationRequest.Builder']/constructor[@name='AuthorizationRequest.Builder' and count(parameter)=4 and parameter[1][@type='net.lorbeno.appauth.AuthorizationServiceConfiguration'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.net.Uri']]"
			[Register (".ctor", "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;Ljava/lang/String;Ljava/lang/String;Landroid/net/Uri;)V", "")]
			public unsafe Builder (global::LorbeNo.AppAuth.AuthorizationServiceConfiguration configuration, string clientId, string responseType, global::Android.Net.Uri redirectUri) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means the base constructor already bound this wrapper to a Java
				// object, so no second object is created.
				if (Handle != IntPtr.Zero)
					return;

				// The two strings become JNI local references here, and the finally block releases
				// them whether or not construction throws. The configuration and redirectUri
				// wrappers are passed as their existing references.
				IntPtr native_clientId = JNIEnv.NewString (clientId);
				IntPtr native_responseType = JNIEnv.NewString (responseType);
				try {
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (configuration);
					__args [1] = new JValue (native_clientId);
					__args [2] = new JValue (native_responseType);
					__args [3] = new JValue (redirectUri);
					// The constructor id is resolved against the <init> signature that matches the
					// four arguments in this order.
					if (id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_Ljava_lang_String_Landroid_net_Uri_ == IntPtr.Zero)
						id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_Ljava_lang_String_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;Ljava/lang/String;Ljava/lang/String;Landroid/net/Uri;)V");
					// Creation spans StartCreateInstance and FinishCreateInstance, which use the
					// same id and arguments. SetHandle runs between them to bind the new object to
					// this wrapper, so Handle is already valid for the finishing call.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_Ljava_lang_String_Landroid_net_Uri_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_Ljava_lang_String_Landroid_net_Uri_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_clientId);
					JNIEnv.DeleteLocalRef (native_responseType);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lnet/lorbeno/appauth/AuthorizationRequest;", "")]
			public unsafe global::LorbeNo.AppAuth.AuthorizationRequest Build ()
			{
				// Build calls the Java build method on this builder and wraps the request object
				// it returns.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lnet/lorbeno/appauth/AuthorizationRequest;");
				return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationRequest> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='setCodeVerifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCodeVerifier", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationRequest$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.AuthorizationRequest.Builder SetCodeVerifier (string codeVerifier)
			{
				if (id_setCodeVerifier_Ljava_lang_String_ == IntPtr.Zero)
					id_setCodeVerifier_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeVerifier", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationRequest$Builder;");
				// The verifier exists as a local reference only for the length of the call; the
				// finally block frees it even when the Java method throws.
				IntPtr native_codeVerifier = JNIEnv.NewString (codeVerifier);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_codeVerifier);
					return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setCodeVerifier_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_codeVerifier);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='setScopes' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
			[Register ("setScopes", "([Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationRequest$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.AuthorizationRequest.Builder SetScopes (params string[] scopes)
			{
				if (id_setScopes_arrayLjava_lang_String_ == IntPtr.Zero)
					id_setScopes_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScopes", "([Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationRequest$Builder;");
				// NewArray copies the managed scopes into a new Java String array; in the example,
				// openid, profile and offline_access become its three elements.
				IntPtr native_scopes = JNIEnv.NewArray (scopes);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_scopes);
					return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setScopes_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// After the call, the Java array is copied back into scopes and then released.
					// A null scopes array skips both steps.
					if (scopes != null) {
						JNIEnv.CopyArray (native_scopes, scopes);
						JNIEnv.DeleteLocalRef (native_scopes);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationRequest.Builder']/method[@name='setState' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setState", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationRequest$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.AuthorizationRequest.Builder SetState (string state)
			{
				if (id_setState_Ljava_lang_String_ == IntPtr.Zero)
					id_setState_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setState", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationRequest$Builder;");
				// Same pattern as SetCodeVerifier: make a temporary Java string, pass it as the
				// single argument, wrap the returned builder and free the local reference in
				// finally.
				IntPtr native_state = JNIEnv.NewString (state);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_state);
					return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setState_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_state);
				}
			}
		}
	}
}
