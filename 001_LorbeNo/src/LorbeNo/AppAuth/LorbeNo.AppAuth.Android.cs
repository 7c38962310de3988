/*
 * Exposes a Java registration-response class, its nested builder and its missing-argument
 * exception to C#. Property reads, property writes and method calls are forwarded through JNI to
 * the Java object whose handle each wrapper holds, and the response properties read and write the
 * Java object's fields directly rather than calling accessor methods. Each member looks up its JNI
 * field or method ID on first use and keeps it in a static field, next to a cached class reference
 * from class_ref. Java references created only to pass an argument are deleted in finally blocks,
 * while references returned from Java are handed on with TransferLocalRef so the receiving
 * conversion releases them. Overridable members pair a managed-to-Java call with a static n_
 * callback and a cached delegate, so Java can call back into managed overrides.
 */
using System;
using Android.Runtime;

namespace LorbeNo.AppAuth
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type: the Java
	/// class named here already exists, and this type only binds to it.
	/// </summary>
	[global::Android.Runtime.Register ("net/lorbeno/appauth/RegistrationResponse", DoNotGenerateAcw=true)]
	public class RegistrationResponse : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field IDs, one per exposed Java field, where IntPtr.Zero means the lookup has
		/// not happened yet. They are static because a field ID belongs to the Java class, not to
		/// any one instance, so one lookup serves every wrapper.
		/// </summary>
		static IntPtr additionalParameters_jfieldId;
		static IntPtr clientId_jfieldId;
		static IntPtr clientIdIssuedAt_jfieldId;
		static IntPtr clientSecret_jfieldId;
		static IntPtr clientSecretExpiresAt_jfieldId;
		static IntPtr registrationAccessToken_jfieldId;
		static IntPtr registrationClientUri_jfieldId;
		static IntPtr request_jfieldId;
		static IntPtr tokenEndpointAuthMethod_jfieldId;

		// AdditionalParameters
		[Register ("additionalParameters")]
		public global::System.Collections.IDictionary? AdditionalParameters {
			// Looks up the field ID on first use, reads the java.util.Map reference from the Java
			// object and wraps it as a managed dictionary. The string after the field name is the
			// JNI type signature, and it must match the Java field's declared type exactly or the
			// lookup fails.
			get {
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				// GetObjectField returns a new local reference. The next line hands it over with
				// TransferLocalRef so the conversion releases it; without that, repeated reads
				// would pile up local references.
				var __ret = JNIEnv.GetObjectField (Handle, additionalParameters_jfieldId);
				// FromJniHandle consumes the local reference and returns a managed IDictionary
				// over the Java map.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				// Produces a local reference to a Java map for the managed value, and this setter
				// owns that reference.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, additionalParameters_jfieldId, native_value);
				} finally {
					// Once SetField runs, the Java field holds its own reference to the map, so
					// the temporary local reference is deleted here. Doing it in finally releases
					// it even if SetField throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// ClientId
		[Register ("clientId")]
		public string? ClientId {
			get {
				if (clientId_jfieldId == IntPtr.Zero)
					clientId_jfieldId = JNIEnv.GetFieldID (class_ref, "clientId", "Ljava/lang/String;");
				// Same read pattern as AdditionalParameters. GetString converts the Java string to
				// a managed string and, because of TransferLocalRef, releases the local reference
				// afterwards.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, clientId_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (clientId_jfieldId == IntPtr.Zero)
					clientId_jfieldId = JNIEnv.GetFieldID (class_ref, "clientId", "Ljava/lang/String;");
				// NewString copies the managed string into a new Java string and returns a local
				// reference. The finally below deletes that reference once the field holds the
				// string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, clientId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// ClientIdIssuedAt

		[Register ("clientIdIssuedAt")]
		public global::Java.Lang.Long? ClientIdIssuedAt {
			// The field is a boxed java.lang.Long exposed as a nullable Java wrapper, not a C#
			// long, so a field with no value can come back as null.
			get {
				if (clientIdIssuedAt_jfieldId == IntPtr.Zero)
					clientIdIssuedAt_jfieldId = JNIEnv.GetFieldID (class_ref, "clientIdIssuedAt", "Ljava/lang/Long;");
				var __ret = JNIEnv.GetObjectField (Handle, clientIdIssuedAt_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (clientIdIssuedAt_jfieldId == IntPtr.Zero)
					clientIdIssuedAt_jfieldId = JNIEnv.GetFieldID (class_ref, "clientIdIssuedAt", "Ljava/lang/Long;");
				// For a Java-backed wrapper, ToLocalJniHandle returns a local reference to the
				// Java object behind it. That reference is still deleted afterwards because the
				// field keeps its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, clientIdIssuedAt_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// ClientSecret
		[Register ("clientSecret")]
		public string? ClientSecret {
			// String field handled with the same lookup, read and write steps as ClientId; only
			// the field name differs.
			get {
				if (clientSecret_jfieldId == IntPtr.Zero)
					clientSecret_jfieldId = JNIEnv.GetFieldID (class_ref, "clientSecret", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, clientSecret_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (clientSecret_jfieldId == IntPtr.Zero)
					clientSecret_jfieldId = JNIEnv.GetFieldID (class_ref, "clientSecret", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, clientSecret_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// ClientSecretExpiresAt

		[Register ("clientSecretExpiresAt")]
		public global::Java.Lang.Long? ClientSecretExpiresAt {
			// Same boxed-Long handling as ClientIdIssuedAt. HasClientSecretExpired asks the Java
			// object and does not read this property in managed code.
			get {
				if (clientSecretExpiresAt_jfieldId == IntPtr.Zero)
					clientSecretExpiresAt_jfieldId = JNIEnv.GetFieldID (class_ref, "clientSecretExpiresAt", "Ljava/lang/Long;");
				var __ret = JNIEnv.GetObjectField (Handle, clientSecretExpiresAt_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (clientSecretExpiresAt_jfieldId == IntPtr.Zero)
					clientSecretExpiresAt_jfieldId = JNIEnv.GetFieldID (class_ref, "clientSecretExpiresAt", "Ljava/lang/Long;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, clientSecretExpiresAt_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// RegistrationAccessToken
		[Register ("registrationAccessToken")]
		public string? RegistrationAccessToken {
			// Token string, read and written exactly like ClientId.
			get {
				if (registrationAccessToken_jfieldId == IntPtr.Zero)
					registrationAccessToken_jfieldId = JNIEnv.GetFieldID (class_ref, "registrationAccessToken", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, registrationAccessToken_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (registrationAccessToken_jfieldId == IntPtr.Zero)
					registrationAccessToken_jfieldId = JNIEnv.GetFieldID (class_ref, "registrationAccessToken", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, registrationAccessToken_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// RegistrationClientUri
		[Register ("registrationClientUri")]
		public global::Android.Net.Uri? RegistrationClientUri {
			get {
				if (registrationClientUri_jfieldId == IntPtr.Zero)
					registrationClientUri_jfieldId = JNIEnv.GetFieldID (class_ref, "registrationClientUri", "Landroid/net/Uri;");
				var __ret = JNIEnv.GetObjectField (Handle, registrationClientUri_jfieldId);
				// GetObject finds or creates a managed Android.Net.Uri wrapper for the returned
				// Java Uri and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (registrationClientUri_jfieldId == IntPtr.Zero)
					registrationClientUri_jfieldId = JNIEnv.GetFieldID (class_ref, "registrationClientUri", "Landroid/net/Uri;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, registrationClientUri_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Request
		[Register ("request")]
		public global::LorbeNo.AppAuth.RegistrationRequest? Request {
			get {
				if (request_jfieldId == IntPtr.Zero)
					request_jfieldId = JNIEnv.GetFieldID (class_ref, "request", "Lnet/lorbeno/appauth/RegistrationRequest;");
				var __ret = JNIEnv.GetObjectField (Handle, request_jfieldId);
				// The Java field's declared type is RegistrationRequest, so the value is wrapped
				// as that managed binding type.
				return global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationRequest> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (request_jfieldId == IntPtr.Zero)
					request_jfieldId = JNIEnv.GetFieldID (class_ref, "request", "Lnet/lorbeno/appauth/RegistrationRequest;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, request_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// TokenEndpointAuthMethod
		[Register ("tokenEndpointAuthMethod")]
		public string? TokenEndpointAuthMethod {
			// String field following the ClientId pattern.
			get {
				if (tokenEndpointAuthMethod_jfieldId == IntPtr.Zero)
					tokenEndpointAuthMethod_jfieldId = JNIEnv.GetFieldID (class_ref, "tokenEndpointAuthMethod", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tokenEndpointAuthMethod_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tokenEndpointAuthMethod_jfieldId == IntPtr.Zero)
					tokenEndpointAuthMethod_jfieldId = JNIEnv.GetFieldID (class_ref, "tokenEndpointAuthMethod", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, tokenEndpointAuthMethod_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached JNI method IDs. Each is named after the Java method and its parameter types, so
		/// overloads such as the two fromJson forms get separate slots.
		/// </summary>
		static IntPtr id_hasClientSecretExpired;
		static IntPtr id_fromJson_Lnet_lorbeno_appauth_RegistrationRequest_Ljava_lang_String_;
		static IntPtr id_fromJson_Lnet_lorbeno_appauth_RegistrationRequest_Lorg_json_JSONObject_;
		static IntPtr id_jsonDeserialize_Ljava_lang_String_;
		static IntPtr id_jsonDeserialize_Lorg_json_JSONObject_;
		static IntPtr id_jsonSerialize;
		static IntPtr id_jsonSerializeString;

		/// <summary>
		/// Global reference to the Java class. FindClass receives it by ref, fills it in the first
		/// time class_ref is read and reuses it after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method ID lookup in this class is made against this reference, so it
		/// must resolve to the exact Java class named in the Register attribute.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/lorbeno/appauth/RegistrationResponse", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used for nonvirtual calls when the runtime type is a managed subclass;
		/// see HasClientSecretExpired.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each overridable member compares this with GetType() to tell whether the instance is
		/// exactly this binding type or a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RegistrationResponse); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one, and transfer says whether the
		/// wrapper takes ownership of the reference. With no public constructor, managed code gets
		/// instances from FromJson, JsonDeserialize or Builder.Build.
		/// </summary>
		protected RegistrationResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate so that native registration and every later call share one instance. It
		/// stays null until GetHasClientSecretExpiredHandler first runs.
		/// </summary>
		static Delegate? cb_hasClientSecretExpired;
		#pragma warning disable 0169
		/// <summary>
		/// This handler is named as the third argument of the Register attribute on
		/// HasClientSecretExpired. The runtime asks it for the native entry point when Java must
		/// forward hasClientSecretExpired into managed code.
		/// </summary>
		static Delegate GetHasClientSecretExpiredHandler ()
		{
			if (cb_hasClientSecretExpired == null)
				cb_hasClientSecretExpired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasClientSecretExpired);
			return cb_hasClientSecretExpired;
		}

		/// <summary>
		/// Entry point that Java reaches. It finds the managed peer for the Java object and reads
		/// its property, which dispatches to any managed override.
		/// </summary>
		static bool n_HasClientSecretExpired (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the calling JNI frame, so the
			// lookup must not delete it.
			RegistrationResponse __this = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasClientSecretExpired;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse']/method[@name='hasClientSecretExpired' and count(parameter)=0]"
		public virtual bool HasClientSecretExpired {
			// The third Register argument ties the Java method to
			// GetHasClientSecretExpiredHandler. ()Z is the JNI signature for a method that takes
			// no arguments and returns boolean.
			[Register ("hasClientSecretExpired", "()Z", "GetHasClientSecretExpiredHandler")]
			get {
				if (id_hasClientSecretExpired == IntPtr.Zero)
					id_hasClientSecretExpired = JNIEnv.GetMethodID (class_ref, "hasClientSecretExpired", "()Z");
				// When the object is exactly RegistrationResponse, a normal virtual Java call is
				// made. For a managed subclass, the else branch calls the Java implementation
				// nonvirtually, because a virtual call could go back through
				// n_HasClientSecretExpired into an override that calls base, and that would loop.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasClientSecretExpired);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasClientSecretExpired", "()Z"));
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse']/method[@name='fromJson' and count(parameter)=2 and parameter[1][@type='net.lorbeno.appauth.RegistrationRequest'] and parameter[2][@type='java.lang.String']]"
		[Register ("fromJson", "(Lnet/lorbeno/appauth/RegistrationRequest;Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationResponse;", "")]
		public static unsafe global::LorbeNo.AppAuth.RegistrationResponse FromJson (global::LorbeNo.AppAuth.RegistrationRequest request, string jsonStr)
		{
			// fromJson is static, so its ID comes from GetStaticMethodID and the call targets the
			// class reference instead of an instance handle.
			if (id_fromJson_Lnet_lorbeno_appauth_RegistrationRequest_Ljava_lang_String_ == IntPtr.Zero)
				id_fromJson_Lnet_lorbeno_appauth_RegistrationRequest_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromJson", "(Lnet/lorbeno/appauth/RegistrationRequest;Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationResponse;");
			// The JSON text becomes a Java string local reference that this method owns until the
			// finally below.
			IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
			try {
				// JValue(request) passes the Java handle behind the request wrapper directly. The
				// result's local reference is handed to GetObject, and the ! marks the result
				// non-null for the compiler without adding any runtime check.
				global::LorbeNo.AppAuth.RegistrationResponse __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromJson_Lnet_lorbeno_appauth_RegistrationRequest_Ljava_lang_String_, new JValue (request), new JValue (native_jsonStr)), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				// This runs whether the Java call returns or throws, so the argument string is
				// released on both paths.
				JNIEnv.DeleteLocalRef (native_jsonStr);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse']/method[@name='fromJson' and count(parameter)=2 and parameter[1][@type='net.lorbeno.appauth.RegistrationRequest'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("fromJson", "(Lnet/lorbeno/appauth/RegistrationRequest;Lorg/json/JSONObject;)Lnet/lorbeno/appauth/RegistrationResponse;", "")]
		public static unsafe global::LorbeNo.AppAuth.RegistrationResponse FromJson (global::LorbeNo.AppAuth.RegistrationRequest request, global::Org.Json.JSONObject json)
		{
			// Overload for an already parsed org.json.JSONObject. The argument is already a Java
			// object, so no temporary reference is created and no finally block is needed.
			if (id_fromJson_Lnet_lorbeno_appauth_RegistrationRequest_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_fromJson_Lnet_lorbeno_appauth_RegistrationRequest_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "fromJson", "(Lnet/lorbeno/appauth/RegistrationRequest;Lorg/json/JSONObject;)Lnet/lorbeno/appauth/RegistrationResponse;");
			global::LorbeNo.AppAuth.RegistrationResponse __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromJson_Lnet_lorbeno_appauth_RegistrationRequest_Lorg_json_JSONObject_, new JValue (request), new JValue (json)), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse']/method[@name='jsonDeserialize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("jsonDeserialize", "(Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationResponse;", "")]
		public static unsafe global::LorbeNo.AppAuth.RegistrationResponse JsonDeserialize (string jsonStr)
		{
			// Parses a response from JSON text alone, with no request argument. The temporary
			// string is handled the same way as in FromJson.
			if (id_jsonDeserialize_Ljava_lang_String_ == IntPtr.Zero)
				id_jsonDeserialize_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationResponse;");
			IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
			try {
				global::LorbeNo.AppAuth.RegistrationResponse __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonDeserialize_Ljava_lang_String_, new JValue (native_jsonStr)), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonStr);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse']/method[@name='jsonDeserialize' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("jsonDeserialize", "(Lorg/json/JSONObject;)Lnet/lorbeno/appauth/RegistrationResponse;", "")]
		public static unsafe global::LorbeNo.AppAuth.RegistrationResponse JsonDeserialize (global::Org.Json.JSONObject json)
		{
			// JSONObject overload of JsonDeserialize, which passes the argument's handle straight
			// through.
			if (id_jsonDeserialize_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_jsonDeserialize_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Lorg/json/JSONObject;)Lnet/lorbeno/appauth/RegistrationResponse;");
			global::LorbeNo.AppAuth.RegistrationResponse __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonDeserialize_Lorg_json_JSONObject_, new JValue (json)), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		/// <summary>
		/// Callback delegate for jsonSerialize, built lazily in the same way as
		/// cb_hasClientSecretExpired.
		/// </summary>
		static Delegate? cb_jsonSerialize;
		#pragma warning disable 0169
		static Delegate GetJsonSerializeHandler ()
		{
			if (cb_jsonSerialize == null)
				cb_jsonSerialize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerialize);
			return cb_jsonSerialize;
		}

		/// <summary>
		/// Bridge from Java to managed code. It calls the managed JsonSerialize, which may be an
		/// override, and returns the JSONObject to Java as a local reference that becomes the Java
		/// method's result.
		/// </summary>
		static IntPtr n_JsonSerialize (IntPtr jnienv, IntPtr native__this)
		{
			RegistrationResponse __this = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.JsonSerialize ());
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse']/method[@name='jsonSerialize' and count(parameter)=0]"
		[Register ("jsonSerialize", "()Lorg/json/JSONObject;", "GetJsonSerializeHandler")]
		public virtual global::Org.Json.JSONObject JsonSerialize ()
		{
			// Instance method ID, looked up once and then reused by every wrapper.
			if (id_jsonSerialize == IntPtr.Zero)
				id_jsonSerialize = JNIEnv.GetMethodID (class_ref, "jsonSerialize", "()Lorg/json/JSONObject;");
			// Same virtual-or-nonvirtual choice as HasClientSecretExpired. The returned JSONObject
			// reference is transferred to its managed wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_jsonSerialize), JniHandleOwnership.TransferLocalRef)!;
			else
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerialize", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for the jsonSerializeString callback.
		/// </summary>
		static Delegate? cb_jsonSerializeString;
		#pragma warning disable 0169
		static Delegate GetJsonSerializeStringHandler ()
		{
			if (cb_jsonSerializeString == null)
				cb_jsonSerializeString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerializeString);
			return cb_jsonSerializeString;
		}

		/// <summary>
		/// Returns the managed method's string to Java as a new Java string local reference, which
		/// serves as the Java method's return value.
		/// </summary>
		static IntPtr n_JsonSerializeString (IntPtr jnienv, IntPtr native__this)
		{
			RegistrationResponse __this = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.JsonSerializeString ());
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse']/method[@name='jsonSerializeString' and count(parameter)=0]"
		[Register ("jsonSerializeString", "()Ljava/lang/String;", "GetJsonSerializeStringHandler")]
		public virtual string? JsonSerializeString ()
		{
			// Returns the JSON text form. GetString converts the Java string and releases its
			// local reference.
			if (id_jsonSerializeString == IntPtr.Zero)
				id_jsonSerializeString = JNIEnv.GetMethodID (class_ref, "jsonSerializeString", "()Ljava/lang/String;");
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_jsonSerializeString), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerializeString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		// Nested classes

		[global::Android.Runtime.Register ("net/lorbeno/appauth/RegistrationResponse$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The Builder's own method ID caches, resolved against Builder.class_ref and not the
			/// outer class.
			/// </summary>
			static IntPtr id_ctor_Lnet_lorbeno_appauth_RegistrationRequest_;
			static IntPtr id_build;
			static IntPtr id_fromResponseJson_Lorg_json_JSONObject_;
			static IntPtr id_fromResponseJsonString_Ljava_lang_String_;
			static IntPtr id_setAdditionalParameters_Ljava_util_Map_;
			static IntPtr id_setClientId_Ljava_lang_String_;
			static IntPtr id_setClientIdIssuedAt_Ljava_lang_Long_;
			static IntPtr id_setClientSecret_Ljava_lang_String_;
			static IntPtr id_setClientSecretExpiresAt_Ljava_lang_Long_;
			static IntPtr id_setRegistrationAccessToken_Ljava_lang_String_;
			static IntPtr id_setRegistrationClientUri_Landroid_net_Uri_;
			static IntPtr id_setRequest_Lnet_lorbeno_appauth_RegistrationRequest_;
			static IntPtr id_setTokenEndpointAuthMethod_Ljava_lang_String_;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse.Builder']/constructor[@name='RegistrationResponse.Builder' and count(parameter)=1 and parameter[1][@type='net.lorbeno.appauth.RegistrationRequest']]"
			[Register (".ctor", "(Lnet/lorbeno/appauth/RegistrationRequest;)V", "")]
			public unsafe Builder (global::LorbeNo.AppAuth.RegistrationRequest request) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle here means a Java object is already attached to this wrapper,
				// so the constructor returns without creating a second one.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// The request argument sits in a one-element stack array because the start and
				// finish creation calls both read the same argument pointer.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (request);
				if (GetType () != typeof (Builder)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lnet/lorbeno/appauth/RegistrationRequest;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lnet/lorbeno/appauth/RegistrationRequest;)V", __args);
					return;
				}

				// The Java constructor is looked up under the special method name <init>, with a
				// signature that returns void.
				if (id_ctor_Lnet_lorbeno_appauth_RegistrationRequest_ == IntPtr.Zero)
					id_ctor_Lnet_lorbeno_appauth_RegistrationRequest_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/lorbeno/appauth/RegistrationRequest;)V");
				// Creation is split between StartCreateInstance and FinishCreateInstance.
				// SetHandle runs in between and takes over the local reference, so this wrapper
				// already owns the new Java object's handle when construction completes.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_lorbeno_appauth_RegistrationRequest_, __args),
						JniHandleOwnership.TransferLocalRef);

				// Completes construction with the same class, constructor ID and arguments that
				// started it.
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lnet_lorbeno_appauth_RegistrationRequest_, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lnet/lorbeno/appauth/RegistrationResponse;", "")]
			public global::LorbeNo.AppAuth.RegistrationResponse Build ()
			{
				// Asks the Java builder for the finished response object.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lnet/lorbeno/appauth/RegistrationResponse;");
				// Wraps whatever Java's build returns. A Java exception thrown by build surfaces
				// from this call as a managed exception.
				return global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationResponse> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_build), JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='fromResponseJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
			[Register ("fromResponseJson", "(Lorg/json/JSONObject;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.RegistrationResponse.Builder FromResponseJson (global::Org.Json.JSONObject json)
			{
				// Fills the builder from a parsed JSON object and returns the builder that Java
				// hands back, so calls can be chained.
				if (id_fromResponseJson_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_fromResponseJson_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "fromResponseJson", "(Lorg/json/JSONObject;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;");
				global::LorbeNo.AppAuth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_fromResponseJson_Lorg_json_JSONObject_, new JValue (json)), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='fromResponseJsonString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("fromResponseJsonString", "(Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.RegistrationResponse.Builder FromResponseJsonString (string jsonStr)
			{
				// String overload. The JSON text goes over as a temporary Java string that is
				// deleted once the call returns.
				if (id_fromResponseJsonString_Ljava_lang_String_ == IntPtr.Zero)
					id_fromResponseJsonString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fromResponseJsonString", "(Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;");
				IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
				try {
					global::LorbeNo.AppAuth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_fromResponseJsonString_Ljava_lang_String_, new JValue (native_jsonStr)), JniHandleOwnership.TransferLocalRef)!;
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_jsonStr);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setAdditionalParameters' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[Register ("setAdditionalParameters", "(Ljava/util/Map;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.RegistrationResponse.Builder SetAdditionalParameters (global::System.Collections.Generic.IDictionary<string, string> additionalParameters)
			{
				// Takes a typed string-to-string dictionary, whereas the AdditionalParameters
				// property exposes an untyped IDictionary.
				if (id_setAdditionalParameters_Ljava_util_Map_ == IntPtr.Zero)
					id_setAdditionalParameters_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAdditionalParameters", "(Ljava/util/Map;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;");
				// Builds a Java map local reference from the managed dictionary. This method owns
				// it and deletes it in the finally below.
				IntPtr native_additionalParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalParameters);
				try {
					global::LorbeNo.AppAuth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setAdditionalParameters_Ljava_util_Map_, new JValue (native_additionalParameters)), JniHandleOwnership.TransferLocalRef)!;
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_additionalParameters);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setClientId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setClientId", "(Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.RegistrationResponse.Builder SetClientId (string clientId)
			{
				// String-setter pattern shared by SetClientSecret, SetRegistrationAccessToken and
				// SetTokenEndpointAuthMethod: convert the string, call Java, then delete the
				// temporary Java string whatever the call's outcome.
				if (id_setClientId_Ljava_lang_String_ == IntPtr.Zero)
					id_setClientId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setClientId", "(Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;");
				IntPtr native_clientId = JNIEnv.NewString (clientId);
				try {
					global::LorbeNo.AppAuth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setClientId_Ljava_lang_String_, new JValue (native_clientId)), JniHandleOwnership.TransferLocalRef)!;
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_clientId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setClientIdIssuedAt' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setClientIdIssuedAt", "(Ljava/lang/Long;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.RegistrationResponse.Builder SetClientIdIssuedAt (global::Java.Lang.Long clientIdIssuedAt)
			{
				// A Java Long wrapper is already a Java object, so its handle is passed without
				// any temporary reference.
				if (id_setClientIdIssuedAt_Ljava_lang_Long_ == IntPtr.Zero)
					id_setClientIdIssuedAt_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setClientIdIssuedAt", "(Ljava/lang/Long;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;");
				global::LorbeNo.AppAuth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setClientIdIssuedAt_Ljava_lang_Long_, new JValue (clientIdIssuedAt)), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setClientSecret' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setClientSecret", "(Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.RegistrationResponse.Builder SetClientSecret (string clientSecret)
			{
				// Same pattern as SetClientId, applied to the secret value.
				if (id_setClientSecret_Ljava_lang_String_ == IntPtr.Zero)
					id_setClientSecret_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setClientSecret", "(Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;");
				IntPtr native_clientSecret = JNIEnv.NewString (clientSecret);
				try {
					global::LorbeNo.AppAuth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setClientSecret_Ljava_lang_String_, new JValue (native_clientSecret)), JniHandleOwnership.TransferLocalRef)!;
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_clientSecret);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setClientSecretExpiresAt' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setClientSecretExpiresAt", "(Ljava/lang/Long;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.RegistrationResponse.Builder SetClientSecretExpiresAt (global::Java.Lang.Long clientSecretExpiresAt)
			{
				// Passes the Java Long through in the same way as SetClientIdIssuedAt.
				if (id_setClientSecretExpiresAt_Ljava_lang_Long_ == IntPtr.Zero)
					id_setClientSecretExpiresAt_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setClientSecretExpiresAt", "(Ljava/lang/Long;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;");
				global::LorbeNo.AppAuth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setClientSecretExpiresAt_Ljava_lang_Long_, new JValue (clientSecretExpiresAt)), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setRegistrationAccessToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRegistrationAccessToken", "(Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.RegistrationResponse.Builder SetRegistrationAccessToken (string registrationAccessToken)
			{
				// Same string-setter pattern as SetClientId.
				if (id_setRegistrationAccessToken_Ljava_lang_String_ == IntPtr.Zero)
					id_setRegistrationAccessToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRegistrationAccessToken", "(Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;");
				IntPtr native_registrationAccessToken = JNIEnv.NewString (registrationAccessToken);
				try {
					global::LorbeNo.AppAuth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setRegistrationAccessToken_Ljava_lang_String_, new JValue (native_registrationAccessToken)), JniHandleOwnership.TransferLocalRef)!;
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_registrationAccessToken);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setRegistrationClientUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
			[Register ("setRegistrationClientUri", "(Landroid/net/Uri;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.RegistrationResponse.Builder SetRegistrationClientUri (global::Android.Net.Uri registrationClientUri)
			{
				// The Uri wrapper's handle goes straight to Java, so no conversion or cleanup is
				// needed.
				if (id_setRegistrationClientUri_Landroid_net_Uri_ == IntPtr.Zero)
					id_setRegistrationClientUri_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "setRegistrationClientUri", "(Landroid/net/Uri;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;");
				global::LorbeNo.AppAuth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setRegistrationClientUri_Landroid_net_Uri_, new JValue (registrationClientUri)), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setRequest' and count(parameter)=1 and parameter[1][@type='net.lorbeno.appauth.RegistrationRequest']]"
			[Register ("setRequest", "(Lnet/lorbeno/appauth/RegistrationRequest;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.RegistrationResponse.Builder SetRequest (global::LorbeNo.AppAuth.RegistrationRequest request)
			{
				// Passes a request to the Java builder by its handle, the same way the constructor
				// passes its request.
				if (id_setRequest_Lnet_lorbeno_appauth_RegistrationRequest_ == IntPtr.Zero)
					id_setRequest_Lnet_lorbeno_appauth_RegistrationRequest_ = JNIEnv.GetMethodID (class_ref, "setRequest", "(Lnet/lorbeno/appauth/RegistrationRequest;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;");
				global::LorbeNo.AppAuth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setRequest_Lnet_lorbeno_appauth_RegistrationRequest_, new JValue (request)), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse.Builder']/method[@name='setTokenEndpointAuthMethod' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTokenEndpointAuthMethod", "(Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.RegistrationResponse.Builder SetTokenEndpointAuthMethod (string tokenEndpointAuthMethod)
			{
				// Same string-setter pattern as SetClientId.
				if (id_setTokenEndpointAuthMethod_Ljava_lang_String_ == IntPtr.Zero)
					id_setTokenEndpointAuthMethod_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTokenEndpointAuthMethod", "(Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationResponse$Builder;");
				IntPtr native_tokenEndpointAuthMethod = JNIEnv.NewString (tokenEndpointAuthMethod);
				try {
					global::LorbeNo.AppAuth.RegistrationResponse.Builder __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationResponse.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setTokenEndpointAuthMethod_Ljava_lang_String_, new JValue (native_tokenEndpointAuthMethod)), JniHandleOwnership.TransferLocalRef)!;
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_tokenEndpointAuthMethod);
				}
			}

			/// <summary>
			/// The Builder keeps its own cached class reference, separate from the outer class's,
			/// because its Java class is the nested RegistrationResponse$Builder.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/lorbeno/appauth/RegistrationResponse$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Builder's threshold values point at its own Java class and type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java builder. It is internal, so code outside this assembly
			/// creates builders only through the public constructor.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Derives from Java.Lang.Exception, so it can be caught as a managed exception.
		/// </summary>
		[global::Android.Runtime.Register ("net/lorbeno/appauth/RegistrationResponse$MissingArgumentException", DoNotGenerateAcw=true)]
		public class MissingArgumentException : global::Java.Lang.Exception {
			static IntPtr id_ctor_Ljava_lang_String_;
			/// <summary>
			/// Callback delegate and method ID for getMissingField, both cached lazily.
			/// </summary>
			static Delegate? cb_getMissingField;
			static IntPtr id_getMissingField;

			#pragma warning disable 0169
			static Delegate GetGetMissingFieldHandler ()
			{
				if (cb_getMissingField == null)
					cb_getMissingField = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMissingField);
				return cb_getMissingField;
			}

			/// <summary>
			/// Lets Java reach a managed override of MissingField, returning the string to Java as
			/// a new Java string local reference.
			/// </summary>
			static IntPtr n_GetMissingField (IntPtr jnienv, IntPtr native__this)
			{
				RegistrationResponse.MissingArgumentException __this = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.RegistrationResponse.MissingArgumentException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.MissingField);
			}
			#pragma warning restore 0169

			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse.MissingArgumentException']/constructor[@name='RegistrationResponse.MissingArgumentException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe MissingArgumentException (string field) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a Java object is already attached, as in the Builder
				// constructor.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// The field name is converted before the try block so that the finally can delete
				// it, including on the early return inside the try.
				IntPtr native_field = JNIEnv.NewString (field);

				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_field);
				// For a managed subclass, the Java object is created from the runtime type and the
				// constructor's signature string, not from this class's cached constructor ID.
				if (GetType () != typeof (MissingArgumentException)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Ljava/lang/String;)V", __args);
					// The finally block still runs on this return, so native_field is deleted on
					// this path too.
					return;
				}

					// Looks up the String constructor once and caches it for later instances.
					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);

					// native_field must stay valid until this call returns, which is why its
					// deletion sits in finally and not earlier.
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_field);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationResponse.MissingArgumentException']/method[@name='getMissingField' and count(parameter)=0]"
			public virtual string? MissingField {
				// The third Register argument names GetGetMissingFieldHandler as the source of the
				// native callback for getMissingField.
				[Register ("getMissingField", "()Ljava/lang/String;", "GetGetMissingFieldHandler")]
				get {
					if (id_getMissingField == IntPtr.Zero)
						id_getMissingField = JNIEnv.GetMethodID (class_ref, "getMissingField", "()Ljava/lang/String;");
					// Makes a virtual Java call for an exact MissingArgumentException and a
					// nonvirtual call for a managed subclass, so that a base call from an override
					// cannot loop back into that override.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getMissingField), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMissingField", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// new hides the inherited static of the same name, so lookups in this class use its
			/// own Java class and not a base class's.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/lorbeno/appauth/RegistrationResponse$MissingArgumentException", ref java_class_handle);
				}
			}

			/// <summary>
			/// The threshold class and type point at the exception's own Java class and type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MissingArgumentException); }
			}

			/// <summary>
			/// Wraps an existing Java exception object instead of creating one.
			/// </summary>
			protected MissingArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

	}
}
