/*
 * Exposes a Java token-request object and its nested builder to C# through JNI. Each property,
 * method and constructor looks up a Java field or method ID once, caches it in a static, and then
 * reads, writes or calls through the object's Handle. Strings, maps, URIs and arrays become JNI
 * local references before a call and are released in finally blocks, while returned references are
 * handed to wrappers that take them over. Virtual members also expose static handlers so Java can
 * call back into a managed subclass that overrides them. A caller chains Builder setters and ends
 * with Build, and can round-trip a request through JsonSerialize and the static JsonDeserialize
 * overloads.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.Views;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Net;
using Java.Security;
using Java.Util;
using Java.Util.Concurrent;
using Java.Util.Concurrent.Atomic;
using Org.Json;
using Android.Content.Res;
using Android.Util;
using Android.Net;
using Android.Support.CustomTabs;
using Android.Support.V4.Content;

namespace LorbeNo.AppAuth
{
	/// <summary>
	/// Binds this managed type to the Java class named in the attribute; with DoNotGenerateAcw no
	/// Java wrapper class is emitted for it, so the Java class must exist at runtime, and every
	/// member below forwards to it instead of holding managed state.
	/// </summary>
	[global::Android.Runtime.Register ("net/lorbeno/appauth/TokenRequest", DoNotGenerateAcw=true)]
	public class TokenRequest : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest']/field[@name='GRANT_TYPE_CLIENT_CREDENTIALS']"
		[global::Android.Runtime.RegisterField("GRANT_TYPE_CLIENT_CREDENTIALS")]
		public const string GrantTypeClientCredentials = (string) "client_credentials";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest']/field[@name='GRANT_TYPE_PASSWORD']"
		[global::Android.Runtime.RegisterField("GRANT_TYPE_PASSWORD")]
		public const string GrantTypePassword = (string) "password";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest']/field[@name='PARAM_CLIENT_ID']"
		[global::Android.Runtime.RegisterField("PARAM_CLIENT_ID")]
		public const string ParamClientId = (string) "client_id";
		/// <summary>
		/// Cached JNI field ID for the Java additionalParameters field; it starts as IntPtr.Zero
		/// and the first get or set fills it, after which both accessors reuse it.
		/// </summary>
		static IntPtr additionalParameters_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest']/field[@name='additionalParameters']"
		[Register ("additionalParameters")]
		public global::System.Collections.IDictionary AdditionalParameters {
			// Reads the Java Map stored in the field and wraps it as a non-generic IDictionary,
			// unlike RequestParameters below, which is typed as string to string.
			get {
				// The check-then-assign is not locked, so two threads may both look the ID up, but
				// GetFieldID gives the same value for the same class, name and signature, so
				// either store is correct.
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				// GetObjectField returns a new local reference that this getter owns until it is
				// handed on.
				IntPtr tmp = JNIEnv.GetObjectField (Handle, additionalParameters_jfieldId);
				// TransferLocalRef passes the local reference to the wrapper, which is why there
				// is no DeleteLocalRef in this getter.
				return JavaDictionary.FromJniHandle (tmp, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				// Converts the managed dictionary into a Java Map local reference; after SetField
				// the Java field holds the object itself, so the local reference can be dropped.
				IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, additionalParameters_jfieldId, native_value);
				} finally {
					// Runs even if SetField throws, so repeated sets cannot pile up entries in the
					// JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Same lazy ID caching, keyed by the field name plus the Ljava/lang/String; signature; a
		/// mismatch in either is only found when GetFieldID fails on first access.
		/// </summary>
		static IntPtr authorizationCode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest']/field[@name='authorizationCode']"
		[Register ("authorizationCode")]
		public string AuthorizationCode {
			// GetString copies the Java string into a managed string and, because of
			// TransferLocalRef, releases the local reference as part of that conversion.
			get {
				if (authorizationCode_jfieldId == IntPtr.Zero)
					authorizationCode_jfieldId = JNIEnv.GetFieldID (class_ref, "authorizationCode", "Ljava/lang/String;");
				IntPtr tmp = JNIEnv.GetObjectField (Handle, authorizationCode_jfieldId);
				return JNIEnv.GetString (tmp, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (authorizationCode_jfieldId == IntPtr.Zero)
					authorizationCode_jfieldId = JNIEnv.GetFieldID (class_ref, "authorizationCode", "Ljava/lang/String;");
				// NewString makes a Java string local reference from the managed value; the
				// finally block deletes it once SetField has stored the string in the field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, authorizationCode_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID for clientId, cached on first use; the Builder constructor also takes a client
		/// ID, and this property reads or overwrites that same Java field afterwards.
		/// </summary>
		static IntPtr clientId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest']/field[@name='clientId']"
		[Register ("clientId")]
		public string ClientId {
			// Follows the same read path as AuthorizationCode: cached ID, GetObjectField, then
			// GetString taking the local reference.
			get {
				if (clientId_jfieldId == IntPtr.Zero)
					clientId_jfieldId = JNIEnv.GetFieldID (class_ref, "clientId", "Ljava/lang/String;");
				IntPtr tmp = JNIEnv.GetObjectField (Handle, clientId_jfieldId);
				return JNIEnv.GetString (tmp, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (clientId_jfieldId == IntPtr.Zero)
					clientId_jfieldId = JNIEnv.GetFieldID (class_ref, "clientId", "Ljava/lang/String;");
				// The Java string exists only for the SetField call and is released in finally
				// whatever happens.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, clientId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID for codeVerifier, looked up once by name and string signature.
		/// </summary>
		static IntPtr codeVerifier_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest']/field[@name='codeVerifier']"
		[Register ("codeVerifier")]
		public string CodeVerifier {
			// Each get crosses into Java and makes a fresh managed string, so callers reading it
			// repeatedly pay for a JNI call every time.
			get {
				if (codeVerifier_jfieldId == IntPtr.Zero)
					codeVerifier_jfieldId = JNIEnv.GetFieldID (class_ref, "codeVerifier", "Ljava/lang/String;");
				IntPtr tmp = JNIEnv.GetObjectField (Handle, codeVerifier_jfieldId);
				return JNIEnv.GetString (tmp, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (codeVerifier_jfieldId == IntPtr.Zero)
					codeVerifier_jfieldId = JNIEnv.GetFieldID (class_ref, "codeVerifier", "Ljava/lang/String;");
				// Local reference to the new Java string, freed after the field has been written.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, codeVerifier_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID for configuration; its signature names the Java
		/// AuthorizationServiceConfiguration class, so the lookup fails if that class is not the
		/// one loaded.
		/// </summary>
		static IntPtr configuration_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest']/field[@name='configuration']"
		[Register ("configuration")]
		public AuthorizationServiceConfiguration Configuration {
			// Returns a managed wrapper for whatever Java configuration object the field holds,
			// rather than a copy of its data.
			get {
				if (configuration_jfieldId == IntPtr.Zero)
					configuration_jfieldId = JNIEnv.GetFieldID (class_ref, "configuration", "Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;");
				IntPtr tmp = JNIEnv.GetObjectField (Handle, configuration_jfieldId);
				// GetObject maps the local reference to a managed
				// AuthorizationServiceConfiguration wrapper and takes ownership of the reference.
				return global::Java.Lang.Object.GetObject<AuthorizationServiceConfiguration> (tmp, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (configuration_jfieldId == IntPtr.Zero)
					configuration_jfieldId = JNIEnv.GetFieldID (class_ref, "configuration", "Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;");
				// ToLocalJniHandle makes a separate local reference to the wrapped Java object, so
				// deleting it in finally leaves the caller's wrapper and its handle untouched.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, configuration_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID for grantType; the setter stores any string, and the GrantTypeClientCredentials
		/// and GrantTypePassword constants are values a caller can pass but nothing here checks
		/// against them.
		/// </summary>
		static IntPtr grantType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest']/field[@name='grantType']"
		[Register ("grantType")]
		public string GrantType {
			// Same string read as the other text fields: cached ID, object field read, managed
			// copy.
			get {
				if (grantType_jfieldId == IntPtr.Zero)
					grantType_jfieldId = JNIEnv.GetFieldID (class_ref, "grantType", "Ljava/lang/String;");
				IntPtr tmp = JNIEnv.GetObjectField (Handle, grantType_jfieldId);
				return JNIEnv.GetString (tmp, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (grantType_jfieldId == IntPtr.Zero)
					grantType_jfieldId = JNIEnv.GetFieldID (class_ref, "grantType", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, grantType_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID for redirectUri, typed in Java as android.net.Uri.
		/// </summary>
		static IntPtr redirectUri_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest']/field[@name='redirectUri']"
		[Register ("redirectUri")]
		public global::Android.Net.Uri RedirectUri {
			get {
				if (redirectUri_jfieldId == IntPtr.Zero)
					redirectUri_jfieldId = JNIEnv.GetFieldID (class_ref, "redirectUri", "Landroid/net/Uri;");
				IntPtr tmp = JNIEnv.GetObjectField (Handle, redirectUri_jfieldId);
				// The Java Uri comes back wrapped as Android.Net.Uri, with the wrapper owning the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (tmp, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (redirectUri_jfieldId == IntPtr.Zero)
					redirectUri_jfieldId = JNIEnv.GetFieldID (class_ref, "redirectUri", "Landroid/net/Uri;");
				// A fresh local reference to the Uri's Java object is used for SetField and then
				// deleted; the caller's Uri wrapper keeps its own handle.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, redirectUri_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID for refreshToken, resolved on first access of either accessor.
		/// </summary>
		static IntPtr refreshToken_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest']/field[@name='refreshToken']"
		[Register ("refreshToken")]
		public string RefreshToken {
			get {
				if (refreshToken_jfieldId == IntPtr.Zero)
					refreshToken_jfieldId = JNIEnv.GetFieldID (class_ref, "refreshToken", "Ljava/lang/String;");
				IntPtr tmp = JNIEnv.GetObjectField (Handle, refreshToken_jfieldId);
				return JNIEnv.GetString (tmp, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (refreshToken_jfieldId == IntPtr.Zero)
					refreshToken_jfieldId = JNIEnv.GetFieldID (class_ref, "refreshToken", "Ljava/lang/String;");
				// The refresh token is copied into a temporary Java string that is freed after the
				// field is set.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, refreshToken_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID for scope, a single Java string; ScopeSet below comes from a separate Java
		/// method, not from this field ID.
		/// </summary>
		static IntPtr scope_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest']/field[@name='scope']"
		[Register ("scope")]
		public string Scope {
			get {
				if (scope_jfieldId == IntPtr.Zero)
					scope_jfieldId = JNIEnv.GetFieldID (class_ref, "scope", "Ljava/lang/String;");
				IntPtr tmp = JNIEnv.GetObjectField (Handle, scope_jfieldId);
				return JNIEnv.GetString (tmp, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (scope_jfieldId == IntPtr.Zero)
					scope_jfieldId = JNIEnv.GetFieldID (class_ref, "scope", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, scope_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Storage for the Java class reference that class_ref fills on first use and reuses
		/// afterwards; Builder declares its own with new so the two classes keep separate entries.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every ID lookup and static call in TokenRequest resolves the class through this
		/// property, passing java_class_handle by ref so the lookup is done once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/lorbeno/appauth/TokenRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses ThresholdClass and ThresholdType; the virtual members
		/// below compare GetType against ThresholdType to choose between a virtual and a nonvirtual
		/// Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Any managed subclass has a different runtime type, which sends its calls down the
		/// nonvirtual branches.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TokenRequest); }
		}

		/// <summary>
		/// Wraps an existing Java reference, as GetObject does in JsonDeserialize and Build;
		/// transfer tells the wrapper whether it now owns that reference.
		/// </summary>
		protected TokenRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate cached by GetGetRequestParametersHandler; the Register connector on
		/// RequestParameters names that method so Java calls can reach n_GetRequestParameters.
		/// </summary>
		static Delegate cb_getRequestParameters;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetRequestParametersHandler ()
		{
			if (cb_getRequestParameters == null)
				cb_getRequestParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestParameters);
			return cb_getRequestParameters;
		}

		/// <summary>
		/// Called from Java when the Java method runs on a managed subclass; DoNotTransfer because
		/// native__this belongs to the calling Java frame and must not be released here.
		/// </summary>
		static IntPtr n_GetRequestParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeNo.AppAuth.TokenRequest __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's dictionary is converted into a new Java Map local reference, which
			// Java receives as the return value.
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.RequestParameters);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Java getter, cached for the virtual-call branch only.
		/// </summary>
		static IntPtr id_getRequestParameters;

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest']/method[@name='getRequestParameters' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> RequestParameters {
			[Register ("getRequestParameters", "()Ljava/util/Map;", "GetGetRequestParametersHandler")]
			get {
				// The nonvirtual branch below looks the ID up again on ThresholdClass each time
				// rather than using this cache.
				if (id_getRequestParameters == IntPtr.Zero)
					id_getRequestParameters = JNIEnv.GetMethodID (class_ref, "getRequestParameters", "()Ljava/util/Map;");
				// For an exact TokenRequest a virtual call reaches the Java method. For a managed
				// subclass a virtual call would come back through n_GetRequestParameters into the
				// override and recurse if it calls base, so the nonvirtual call on ThresholdClass
				// runs the Java implementation directly.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRequestParameters), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestParameters", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cached by GetGetScopeSetHandler, the connector named on the ScopeSet getter.
		/// </summary>
		static Delegate cb_getScopeSet;
#pragma warning disable 0169
		static Delegate GetGetScopeSetHandler ()
		{
			if (cb_getScopeSet == null)
				cb_getScopeSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScopeSet);
			return cb_getScopeSet;
		}

		/// <summary>
		/// Java-to-managed entry for ScopeSet; it reads the override and hands back a new Java Set
		/// local reference built from the returned collection.
		/// </summary>
		static IntPtr n_GetScopeSet (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeNo.AppAuth.TokenRequest __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.ScopeSet);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getScopeSet, filled on first read of ScopeSet.
		/// </summary>
		static IntPtr id_getScopeSet;

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest']/method[@name='getScopeSet' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<string> ScopeSet {
			[Register ("getScopeSet", "()Ljava/util/Set;", "GetGetScopeSetHandler")]
			get {
				if (id_getScopeSet == IntPtr.Zero)
					id_getScopeSet = JNIEnv.GetMethodID (class_ref, "getScopeSet", "()Ljava/util/Set;");
				// Same virtual versus nonvirtual choice as RequestParameters; the Java Set comes
				// back wrapped as JavaSet and exposed as ICollection<string>.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getScopeSet), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScopeSet", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for the static jsonDeserialize overload taking a String, separate from the
		/// JSONObject overload's ID because the signatures differ.
		/// </summary>
		static IntPtr id_jsonDeserialize_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest']/method[@name='jsonDeserialize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("jsonDeserialize", "(Ljava/lang/String;)Lnet/lorbeno/appauth/TokenRequest;", "")]
		public static unsafe global::LorbeNo.AppAuth.TokenRequest JsonDeserialize (string json)
		{
			// Looked up with GetStaticMethodID because the Java method is static and needs no
			// instance Handle.
			if (id_jsonDeserialize_Ljava_lang_String_ == IntPtr.Zero)
				id_jsonDeserialize_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Ljava/lang/String;)Lnet/lorbeno/appauth/TokenRequest;");
			// The JSON text becomes a Java string local reference that lives only for this call.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				// One stack-allocated argument slot holds the string reference; it needs no
				// pinning or cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_json);
				// Static call on class_ref; the returned local reference is wrapped as a
				// TokenRequest that owns it, so nothing else is released here apart from the
				// argument.
				var __rsval = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest> (JNIEnv.CallStaticObjectMethod(class_ref, id_jsonDeserialize_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// Only the argument string is deleted; the result's reference already belongs to
				// the returned wrapper.
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		/// <summary>
		/// Method ID for the jsonDeserialize overload that takes a JSONObject.
		/// </summary>
		static IntPtr id_jsonDeserialize_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest']/method[@name='jsonDeserialize' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("jsonDeserialize", "(Lorg/json/JSONObject;)Lnet/lorbeno/appauth/TokenRequest;", "")]
		public static unsafe global::LorbeNo.AppAuth.TokenRequest JsonDeserialize (global::Org.Json.JSONObject json)
		{
			if (id_jsonDeserialize_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_jsonDeserialize_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Lorg/json/JSONObject;)Lnet/lorbeno/appauth/TokenRequest;");
			JValue* __args = stackalloc JValue [1];
			// A JValue made from a wrapper uses that wrapper's existing handle, so unlike the
			// string overload there is no local reference to free afterwards.
			__args [0] = new JValue (json);
			// The Java method builds the request and this wraps its reference as a new managed
			// TokenRequest.
			var __rsval = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest> (JNIEnv.CallStaticObjectMethod(class_ref, id_jsonDeserialize_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// Delegate cached by GetJsonSerializeHandler for Java callbacks into an overriding
		/// subclass.
		/// </summary>
		static Delegate cb_jsonSerialize;
#pragma warning disable 0169
		static Delegate GetJsonSerializeHandler ()
		{
			if (cb_jsonSerialize == null)
				cb_jsonSerialize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerialize);
			return cb_jsonSerialize;
		}

		/// <summary>
		/// Runs the managed JsonSerialize and returns a new local reference to the resulting
		/// JSONObject, which Java takes over.
		/// </summary>
		static IntPtr n_JsonSerialize (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeNo.AppAuth.TokenRequest __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.JsonSerialize ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for jsonSerialize, used by the virtual branch.
		/// </summary>
		static IntPtr id_jsonSerialize;

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest']/method[@name='jsonSerialize' and count(parameter)=0]"
		[Register ("jsonSerialize", "()Lorg/json/JSONObject;", "GetJsonSerializeHandler")]
		public virtual unsafe global::Org.Json.JSONObject JsonSerialize ()
		{
			if (id_jsonSerialize == IntPtr.Zero)
				id_jsonSerialize = JNIEnv.GetMethodID (class_ref, "jsonSerialize", "()Lorg/json/JSONObject;");
			// Exact TokenRequest instances call virtually; subclasses take the nonvirtual branch
			// so an override that calls base reaches the Java code instead of itself.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_jsonSerialize), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerialize", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cached by GetJsonSerializeStringHandler.
		/// </summary>
		static Delegate cb_jsonSerializeString;
#pragma warning disable 0169
		static Delegate GetJsonSerializeStringHandler ()
		{
			if (cb_jsonSerializeString == null)
				cb_jsonSerializeString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerializeString);
			return cb_jsonSerializeString;
		}

		static IntPtr n_JsonSerializeString (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeNo.AppAuth.TokenRequest __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string from the override is copied into a new Java string returned to
			// the caller.
			return JNIEnv.NewString (__this.JsonSerializeString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for jsonSerializeString, cached on first call.
		/// </summary>
		static IntPtr id_jsonSerializeString;

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest']/method[@name='jsonSerializeString' and count(parameter)=0]"
		[Register ("jsonSerializeString", "()Ljava/lang/String;", "GetJsonSerializeStringHandler")]
		public virtual unsafe string JsonSerializeString ()
		{
			if (id_jsonSerializeString == IntPtr.Zero)
				id_jsonSerializeString = JNIEnv.GetMethodID (class_ref, "jsonSerializeString", "()Ljava/lang/String;");
			// The Java string result is copied into a managed string and its local reference
			// released by GetString.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_jsonSerializeString), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerializeString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest.Builder']"
		[global::Android.Runtime.Register ("net/lorbeno/appauth/TokenRequest$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// new hides TokenRequest's class cache so Builder resolves and keeps its own class,
			/// the nested TokenRequest$Builder.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// All Builder method IDs are looked up on this class, not on TokenRequest's class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/lorbeno/appauth/TokenRequest$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Builder's threshold members return its own class and type, consistent with the
			/// class_ref it hides.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TokenRequest.Builder); }
			}

			/// <summary>
			/// Wraps an existing Java builder, which is how each setter's returned builder is
			/// turned back into a managed object.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for the two-argument Java constructor, cached after the first Builder
			/// is made.
			/// </summary>
			static IntPtr id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest.Builder']/constructor[@name='TokenRequest.Builder' and count(parameter)=2 and parameter[1][@type='net.lorbeno.appauth.AuthorizationServiceConfiguration'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;Ljava/lang/String;)V", "")]
			public unsafe Builder (global::LorbeNo.AppAuth.AuthorizationServiceConfiguration configuration, string clientId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If Handle is already non-zero, a Java object is already attached to this wrapper
				// and the constructor returns without creating another.
				if (Handle != IntPtr.Zero)
					return;

				// clientId becomes a Java string local reference shared by both creation paths and
				// freed in the finally block.
				IntPtr native_clientId = JNIEnv.NewString (clientId);
				try {
					JValue* __args = stackalloc JValue [2];
					// The configuration argument passes its wrapper's existing handle, so only the
					// client ID needs releasing.
					__args [0] = new JValue (configuration);
					__args [1] = new JValue (native_clientId);
					if (GetType () != typeof (TokenRequest.Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;Ljava/lang/String;)V", __args);
						return;
					}

					// The constructor is found under the JNI name <init> with a void return
					// signature.
					if (id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;Ljava/lang/String;)V");
					// Creation happens in two steps: StartCreateInstance allocates the Java object
					// and SetHandle binds it to this wrapper, then FinishCreateInstance runs the
					// Java constructor with the same arguments, so the managed peer exists before
					// constructor code runs.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Ljava_lang_String_, __args);
				} finally {
					// Runs whether creation succeeded or threw, releasing only the client ID
					// string.
					JNIEnv.DeleteLocalRef (native_clientId);
				}
			}

			/// <summary>
			/// Method ID for build, looked up once per process.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lnet/lorbeno/appauth/TokenRequest;", "")]
			public unsafe global::LorbeNo.AppAuth.TokenRequest Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lnet/lorbeno/appauth/TokenRequest;");
				// Asks the Java builder for a TokenRequest and wraps the returned reference; Build
				// takes no arguments, so there is nothing to release.
				var __rsval = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}

			/// <summary>
			/// Method ID for setAdditionalParameters, typed on java.util.Map.
			/// </summary>
			static IntPtr id_setAdditionalParameters_Ljava_util_Map_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest.Builder']/method[@name='setAdditionalParameters' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[Register ("setAdditionalParameters", "(Ljava/util/Map;)Lnet/lorbeno/appauth/TokenRequest$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.TokenRequest.Builder SetAdditionalParameters (global::System.Collections.Generic.IDictionary<string, string> additionalParameters)
			{
				if (id_setAdditionalParameters_Ljava_util_Map_ == IntPtr.Zero)
					id_setAdditionalParameters_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAdditionalParameters", "(Ljava/util/Map;)Lnet/lorbeno/appauth/TokenRequest$Builder;");
				// The managed dictionary is converted into a Java Map local reference that is
				// freed in finally after the call.
				IntPtr native_additionalParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalParameters);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_additionalParameters);
					// Setters return the builder Java hands back, wrapped through GetObject, so
					// calls chain: new Builder(config,
					// id).SetGrantType(TokenRequest.GrantTypePassword).SetScope(s).Build().
					var __rsval = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setAdditionalParameters_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_additionalParameters);
				}
			}

			/// <summary>
			/// Method ID for setAuthorizationCode.
			/// </summary>
			static IntPtr id_setAuthorizationCode_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest.Builder']/method[@name='setAuthorizationCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAuthorizationCode", "(Ljava/lang/String;)Lnet/lorbeno/appauth/TokenRequest$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.TokenRequest.Builder SetAuthorizationCode (string authorizationCode)
			{
				if (id_setAuthorizationCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setAuthorizationCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAuthorizationCode", "(Ljava/lang/String;)Lnet/lorbeno/appauth/TokenRequest$Builder;");
				// The code is copied into a temporary Java string for this call only.
				IntPtr native_authorizationCode = JNIEnv.NewString (authorizationCode);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_authorizationCode);
					var __rsval = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setAuthorizationCode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_authorizationCode);
				}
			}

			/// <summary>
			/// Method ID for setClientId, which replaces the client ID given to the constructor.
			/// </summary>
			static IntPtr id_setClientId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest.Builder']/method[@name='setClientId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setClientId", "(Ljava/lang/String;)Lnet/lorbeno/appauth/TokenRequest$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.TokenRequest.Builder SetClientId (string clientId)
			{
				if (id_setClientId_Ljava_lang_String_ == IntPtr.Zero)
					id_setClientId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setClientId", "(Ljava/lang/String;)Lnet/lorbeno/appauth/TokenRequest$Builder;");
				// Temporary Java string for the client ID, released after the call returns or
				// throws.
				IntPtr native_clientId = JNIEnv.NewString (clientId);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_clientId);
					var __rsval = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setClientId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_clientId);
				}
			}

			/// <summary>
			/// Method ID for setCodeVerifier.
			/// </summary>
			static IntPtr id_setCodeVerifier_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest.Builder']/method[@name='setCodeVerifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCodeVerifier", "(Ljava/lang/String;)Lnet/lorbeno/appauth/TokenRequest$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.TokenRequest.Builder SetCodeVerifier (string codeVerifier)
			{
				if (id_setCodeVerifier_Ljava_lang_String_ == IntPtr.Zero)
					id_setCodeVerifier_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeVerifier", "(Ljava/lang/String;)Lnet/lorbeno/appauth/TokenRequest$Builder;");
				// The verifier is passed as a short-lived Java string local reference.
				IntPtr native_codeVerifier = JNIEnv.NewString (codeVerifier);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_codeVerifier);
					var __rsval = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setCodeVerifier_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_codeVerifier);
				}
			}

			/// <summary>
			/// Method ID for setConfiguration, replacing the configuration given to the
			/// constructor.
			/// </summary>
			static IntPtr id_setConfiguration_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest.Builder']/method[@name='setConfiguration' and count(parameter)=1 and parameter[1][@type='net.lorbeno.appauth.AuthorizationServiceConfiguration']]"
			[Register ("setConfiguration", "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;)Lnet/lorbeno/appauth/TokenRequest$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.TokenRequest.Builder SetConfiguration (global::LorbeNo.AppAuth.AuthorizationServiceConfiguration configuration)
			{
				if (id_setConfiguration_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_ == IntPtr.Zero)
					id_setConfiguration_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_ = JNIEnv.GetMethodID (class_ref, "setConfiguration", "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;)Lnet/lorbeno/appauth/TokenRequest$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The configuration's existing handle is passed directly, so this setter has no
				// try/finally.
				__args [0] = new JValue (configuration);
				var __rsval = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setConfiguration_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}

			/// <summary>
			/// Method ID for setGrantType.
			/// </summary>
			static IntPtr id_setGrantType_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest.Builder']/method[@name='setGrantType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setGrantType", "(Ljava/lang/String;)Lnet/lorbeno/appauth/TokenRequest$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.TokenRequest.Builder SetGrantType (string grantType)
			{
				if (id_setGrantType_Ljava_lang_String_ == IntPtr.Zero)
					id_setGrantType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGrantType", "(Ljava/lang/String;)Lnet/lorbeno/appauth/TokenRequest$Builder;");
				// Grant type string converted for the call; the class constants are plain strings
				// and go through the same path.
				IntPtr native_grantType = JNIEnv.NewString (grantType);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_grantType);
					var __rsval = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setGrantType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_grantType);
				}
			}

			/// <summary>
			/// Method ID for setRedirectUri.
			/// </summary>
			static IntPtr id_setRedirectUri_Landroid_net_Uri_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest.Builder']/method[@name='setRedirectUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
			[Register ("setRedirectUri", "(Landroid/net/Uri;)Lnet/lorbeno/appauth/TokenRequest$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.TokenRequest.Builder SetRedirectUri (global::Android.Net.Uri redirectUri)
			{
				if (id_setRedirectUri_Landroid_net_Uri_ == IntPtr.Zero)
					id_setRedirectUri_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "setRedirectUri", "(Landroid/net/Uri;)Lnet/lorbeno/appauth/TokenRequest$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Like SetConfiguration, the Uri wrapper's own handle is passed and nothing is
				// freed afterwards.
				__args [0] = new JValue (redirectUri);
				var __rsval = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setRedirectUri_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}

			/// <summary>
			/// Method ID for setRefreshToken.
			/// </summary>
			static IntPtr id_setRefreshToken_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest.Builder']/method[@name='setRefreshToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRefreshToken", "(Ljava/lang/String;)Lnet/lorbeno/appauth/TokenRequest$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.TokenRequest.Builder SetRefreshToken (string refreshToken)
			{
				if (id_setRefreshToken_Ljava_lang_String_ == IntPtr.Zero)
					id_setRefreshToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRefreshToken", "(Ljava/lang/String;)Lnet/lorbeno/appauth/TokenRequest$Builder;");
				// Temporary Java string holding the refresh token, deleted in finally.
				IntPtr native_refreshToken = JNIEnv.NewString (refreshToken);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_refreshToken);
					var __rsval = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setRefreshToken_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_refreshToken);
				}
			}

			/// <summary>
			/// Method ID for setScope, the single-string form.
			/// </summary>
			static IntPtr id_setScope_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest.Builder']/method[@name='setScope' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setScope", "(Ljava/lang/String;)Lnet/lorbeno/appauth/TokenRequest$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.TokenRequest.Builder SetScope (string scope)
			{
				if (id_setScope_Ljava_lang_String_ == IntPtr.Zero)
					id_setScope_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScope", "(Ljava/lang/String;)Lnet/lorbeno/appauth/TokenRequest$Builder;");
				// Scope string converted for the call and released afterwards.
				IntPtr native_scope = JNIEnv.NewString (scope);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_scope);
					var __rsval = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setScope_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_scope);
				}
			}

			/// <summary>
			/// Method ID for the setScopes overload taking a java.lang.Iterable.
			/// </summary>
			static IntPtr id_setScopes_Ljava_lang_Iterable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest.Builder']/method[@name='setScopes' and count(parameter)=1 and parameter[1][@type='java.lang.Iterable']]"
			[Register ("setScopes", "(Ljava/lang/Iterable;)Lnet/lorbeno/appauth/TokenRequest$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.TokenRequest.Builder SetScopes (global::Java.Lang.IIterable scopes)
			{
				if (id_setScopes_Ljava_lang_Iterable_ == IntPtr.Zero)
					id_setScopes_Ljava_lang_Iterable_ = JNIEnv.GetMethodID (class_ref, "setScopes", "(Ljava/lang/Iterable;)Lnet/lorbeno/appauth/TokenRequest$Builder;");
				JValue* __args = stackalloc JValue [1];
				// scopes goes across as the Java object its wrapper already holds, so the argument
				// must be a Java-backed IIterable.
				__args [0] = new JValue (scopes);
				var __rsval = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setScopes_Ljava_lang_Iterable_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			}

			/// <summary>
			/// Method ID for the String[] setScopes overload, distinct from the Iterable one by
			/// signature.
			/// </summary>
			static IntPtr id_setScopes_arrayLjava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenRequest.Builder']/method[@name='setScopes' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
			[Register ("setScopes", "([Ljava/lang/String;)Lnet/lorbeno/appauth/TokenRequest$Builder;", "")]
			public unsafe global::LorbeNo.AppAuth.TokenRequest.Builder SetScopes (params string[] scopes)
			{
				if (id_setScopes_arrayLjava_lang_String_ == IntPtr.Zero)
					id_setScopes_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScopes", "([Ljava/lang/String;)Lnet/lorbeno/appauth/TokenRequest$Builder;");
				// NewArray copies the managed strings into a new Java String[] local reference;
				// SetScopes("openid", "profile") gives a two-element Java array.
				IntPtr native_scopes = JNIEnv.NewArray (scopes);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_scopes);
					var __rsval = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setScopes_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					// After the call CopyArray writes the Java array's elements back into the
					// managed array, then the local reference is released; a null scopes array
					// skips both steps.
					if (scopes != null) {
						JNIEnv.CopyArray (native_scopes, scopes);
						JNIEnv.DeleteLocalRef (native_scopes);
					}
				}
			}

		}
	}
}
