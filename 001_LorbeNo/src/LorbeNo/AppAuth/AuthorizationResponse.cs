/*
 * Lets C# code use a Java authorization-response class through JNI, converting strings, maps, sets
 * and wrapped objects between the two runtimes. Field-backed properties read or write Java fields,
 * and the methods forward to the matching Java methods. Every field and method ID is resolved
 * against class_ref on first use and cached in a static field. Instances come from FromIntent,
 * JsonDeserialize or the nested Builder, whose chained setters end in Build. Virtual members also
 * have a callback path, so a C# subclass's override can answer when Java calls the method.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace LorbeNo.AppAuth
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']"
	[global::Android.Runtime.Register ("net/lorbeno/appauth/AuthorizationResponse", DoNotGenerateAcw=true)]
	public class AuthorizationResponse : global::Java.Lang.Object {
		/// <summary>
		/// Cached Java class handle, zero until class_ref first runs. FindClass receives it by ref,
		/// stores the result there, and later calls reuse it. It is declared new because it hides
		/// an inherited member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every field and method ID in this class is resolved against this reference, so it must
		/// succeed before any member can work. A failure to find the Java class shows up on the
		/// first member access.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/lorbeno/appauth/AuthorizationResponse", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType by the virtual members. When the runtime type is a C# subclass,
		/// calls go non-virtually to this Java class, so the Java implementation runs instead of
		/// re-entering a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each virtual member. Equality means the object is exactly
		/// this wrapper, so a normal virtual Java call is made; a subclass takes the non-virtual
		/// path through ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AuthorizationResponse); }
		}

		/// <summary>
		/// JNI field ID for accessToken; IntPtr.Zero means it has not been looked up yet. Both
		/// accessors fill it on first use, and each field-backed property below repeats this lazy
		/// pattern with its own static ID.
		/// </summary>
		static IntPtr accessToken_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/field[@name='accessToken']"
		[Register ("accessToken")]
		public string AccessToken {
			get {
				if (accessToken_jfieldId == IntPtr.Zero)
					accessToken_jfieldId = JNIEnv.GetFieldID (class_ref, "accessToken", "Ljava/lang/String;");
				// GetObjectField yields a new local reference. TransferLocalRef hands it to
				// GetString, which converts it and releases the reference, so this getter has
				// nothing left to free.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, accessToken_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (accessToken_jfieldId == IntPtr.Zero)
					accessToken_jfieldId = JNIEnv.GetFieldID (class_ref, "accessToken", "Ljava/lang/String;");
				// NewString creates a Java string as a local reference owned by this setter. The
				// finally block deletes it even if SetField throws, so repeated sets do not fill
				// the JNI local-reference table.
				IntPtr __str = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, accessToken_jfieldId, __str);
				} finally {
					JNIEnv.DeleteLocalRef (__str);
				}
			}
		}

		/// <summary>
		/// The field is a boxed java.lang.Long rather than a C# long, so it can hold null, and the
		/// getter then returns null instead of a number.
		/// </summary>
		static IntPtr accessTokenExpirationTime_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/field[@name='accessTokenExpirationTime']"
		[Register ("accessTokenExpirationTime")]
		public global::Java.Lang.Long AccessTokenExpirationTime {
			get {
				if (accessTokenExpirationTime_jfieldId == IntPtr.Zero)
					accessTokenExpirationTime_jfieldId = JNIEnv.GetFieldID (class_ref, "accessTokenExpirationTime", "Ljava/lang/Long;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, accessTokenExpirationTime_jfieldId);
				// GetObject wraps the returned reference as a Java.Lang.Long peer and takes
				// ownership of it through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (accessTokenExpirationTime_jfieldId == IntPtr.Zero)
					accessTokenExpirationTime_jfieldId = JNIEnv.GetFieldID (class_ref, "accessTokenExpirationTime", "Ljava/lang/Long;");
				// ToLocalJniHandle gives a local reference to the wrapper's Java object, and
				// finally deletes it after the write. The caller's Long object is not released.
				IntPtr __str = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, accessTokenExpirationTime_jfieldId, __str);
				} finally {
					JNIEnv.DeleteLocalRef (__str);
				}
			}
		}

		/// <summary>
		/// The Java Map is exposed as a non-generic IDictionary. Both directions convert through
		/// JavaDictionary: the getter wraps the returned map, and the setter builds a Java map
		/// handle from the supplied dictionary.
		/// </summary>
		static IntPtr additionalParameters_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/field[@name='additionalParameters']"
		[Register ("additionalParameters")]
		public global::System.Collections.IDictionary AdditionalParameters {
			get {
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, additionalParameters_jfieldId);
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				// The local map handle made from the dictionary lives only for SetField and is
				// deleted in finally.
				IntPtr __str = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, additionalParameters_jfieldId, __str);
				} finally {
					JNIEnv.DeleteLocalRef (__str);
				}
			}
		}

		/// <summary>
		/// authorizationCode, idToken, scope, state and tokenType all repeat the accessToken
		/// pattern: a lazily cached field ID, a read through GetString, and a write through a
		/// temporary Java string deleted in finally.
		/// </summary>
		static IntPtr authorizationCode_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/field[@name='authorizationCode']"
		[Register ("authorizationCode")]
		public string AuthorizationCode {
			get {
				if (authorizationCode_jfieldId == IntPtr.Zero)
					authorizationCode_jfieldId = JNIEnv.GetFieldID (class_ref, "authorizationCode", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, authorizationCode_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (authorizationCode_jfieldId == IntPtr.Zero)
					authorizationCode_jfieldId = JNIEnv.GetFieldID (class_ref, "authorizationCode", "Ljava/lang/String;");
				IntPtr __str = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, authorizationCode_jfieldId, __str);
				} finally {
					JNIEnv.DeleteLocalRef (__str);
				}
			}
		}

		/// <summary>
		/// Same string-field pattern, bound to the Java idToken field by its own cached ID.
		/// </summary>
		static IntPtr idToken_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/field[@name='idToken']"
		[Register ("idToken")]
		public string IdToken {
			get {
				if (idToken_jfieldId == IntPtr.Zero)
					idToken_jfieldId = JNIEnv.GetFieldID (class_ref, "idToken", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, idToken_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (idToken_jfieldId == IntPtr.Zero)
					idToken_jfieldId = JNIEnv.GetFieldID (class_ref, "idToken", "Ljava/lang/String;");
				IntPtr __str = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, idToken_jfieldId, __str);
				} finally {
					JNIEnv.DeleteLocalRef (__str);
				}
			}
		}

		/// <summary>
		/// Holds a wrapped Java object. Reads map the returned reference to an AuthorizationRequest
		/// peer through GetObject; writes pass a temporary local reference to the given wrapper's
		/// Java object.
		/// </summary>
		static IntPtr request_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/field[@name='request']"
		[Register ("request")]
		public LorbeNo.AppAuth.AuthorizationRequest Request {
			get {
				if (request_jfieldId == IntPtr.Zero)
					request_jfieldId = JNIEnv.GetFieldID (class_ref, "request", "Lnet/lorbeno/appauth/AuthorizationRequest;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, request_jfieldId);
				return global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AuthorizationRequest> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (request_jfieldId == IntPtr.Zero)
					request_jfieldId = JNIEnv.GetFieldID (class_ref, "request", "Lnet/lorbeno/appauth/AuthorizationRequest;");
				IntPtr __str = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, request_jfieldId, __str);
				} finally {
					JNIEnv.DeleteLocalRef (__str);
				}
			}
		}

		/// <summary>
		/// Raw scope string field. ScopeSet, by contrast, calls the Java getScopeSet method rather
		/// than reading this field.
		/// </summary>
		static IntPtr scope_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/field[@name='scope']"
		[Register ("scope")]
		public string Scope {
			get {
				if (scope_jfieldId == IntPtr.Zero)
					scope_jfieldId = JNIEnv.GetFieldID (class_ref, "scope", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, scope_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (scope_jfieldId == IntPtr.Zero)
					scope_jfieldId = JNIEnv.GetFieldID (class_ref, "scope", "Ljava/lang/String;");
				IntPtr __str = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, scope_jfieldId, __str);
				} finally {
					JNIEnv.DeleteLocalRef (__str);
				}
			}
		}

		/// <summary>
		/// Same string-field pattern. The setter writes a new Java string into state and deletes
		/// the temporary reference afterward.
		/// </summary>
		static IntPtr state_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/field[@name='state']"
		[Register ("state")]
		public string State {
			get {
				if (state_jfieldId == IntPtr.Zero)
					state_jfieldId = JNIEnv.GetFieldID (class_ref, "state", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, state_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (state_jfieldId == IntPtr.Zero)
					state_jfieldId = JNIEnv.GetFieldID (class_ref, "state", "Ljava/lang/String;");
				IntPtr __str = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, state_jfieldId, __str);
				} finally {
					JNIEnv.DeleteLocalRef (__str);
				}
			}
		}

		/// <summary>
		/// String field bound like AccessToken. This wrapper does not check the value before it
		/// reaches the Java field.
		/// </summary>
		static IntPtr tokenType_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/field[@name='tokenType']"
		[Register ("tokenType")]
		public string TokenType {
			get {
				if (tokenType_jfieldId == IntPtr.Zero)
					tokenType_jfieldId = JNIEnv.GetFieldID (class_ref, "tokenType", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tokenType_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tokenType_jfieldId == IntPtr.Zero)
					tokenType_jfieldId = JNIEnv.GetFieldID (class_ref, "tokenType", "Ljava/lang/String;");
				IntPtr __str = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, tokenType_jfieldId, __str);
				} finally {
					JNIEnv.DeleteLocalRef (__str);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/field[@name='EXTRA_RESPONSE']"
		[Register ("EXTRA_RESPONSE")]
		public const string ExtraResponse = (string) "net.lorbeno.appauth.AuthorizationResponse";
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/field[@name='TOKEN_TYPE_BEARER']"
		[Register ("TOKEN_TYPE_BEARER")]
		public const string TokenTypeBearer = (string) "bearer";

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether this
		/// wrapper takes over the passed reference. No public constructor appears, so instances
		/// come from FromIntent, JsonDeserialize or Builder.Build.
		/// </summary>
		protected AuthorizationResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for Java-to-C# calls of hasAccessTokenExpired, created once on demand by the
		/// handler below.
		/// </summary>
		static Delegate cb_hasAccessTokenExpired;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on HasAccessTokenExpired, so the runtime locates it by
		/// that string when binding a C# subclass's override.
		/// </summary>
		static Delegate GetHasAccessTokenExpiredHandler ()
		{
			if (cb_hasAccessTokenExpired == null)
				cb_hasAccessTokenExpired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasAccessTokenExpired);
			return cb_hasAccessTokenExpired;
		}

		/// <summary>
		/// Runs when Java calls hasAccessTokenExpired on an object whose class is a C# subclass. It
		/// finds the managed peer for native__this and reads the virtual property, so the override
		/// decides the result.
		/// </summary>
		static bool n_HasAccessTokenExpired (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the Java caller's frame and the
			// wrapper must not delete it.
			global::LorbeNo.AppAuth.AuthorizationResponse __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasAccessTokenExpired;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the virtual call. The non-virtual branch resolves its ID against
		/// ThresholdClass on each call instead.
		/// </summary>
		static IntPtr id_hasAccessTokenExpired;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/method[@name='hasAccessTokenExpired' and count(parameter)=0]"
		public virtual unsafe bool HasAccessTokenExpired {
			[Register ("hasAccessTokenExpired", "()Z", "GetHasAccessTokenExpiredHandler")]
			get {
				if (id_hasAccessTokenExpired == IntPtr.Zero)
					id_hasAccessTokenExpired = JNIEnv.GetMethodID (class_ref, "hasAccessTokenExpired", "()Z");
				// For a plain AuthorizationResponse, GetType() equals ThresholdType and
				// CallBooleanMethod dispatches normally. For a C# subclass whose override calls
				// base, the non-virtual call runs the Java method directly; a virtual call would
				// loop back through n_HasAccessTokenExpired into the override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasAccessTokenExpired);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasAccessTokenExpired", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate for getScopeSet, built lazily like the others.
		/// </summary>
		static Delegate cb_getScopeSet;
#pragma warning disable 0169
		static Delegate GetGetScopeSetHandler ()
		{
			if (cb_getScopeSet == null)
				cb_getScopeSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScopeSet);
			return cb_getScopeSet;
		}

		static IntPtr n_GetScopeSet (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeNo.AppAuth.AuthorizationResponse __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's collection is turned into a local Java Set reference and returned to
			// the Java caller.
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.ScopeSet);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposes Java getScopeSet as a read-only property. The Set is wrapped as
		/// ICollection&lt;string&gt; through JavaSet&lt;string&gt;, which takes ownership of the
		/// local reference.
		/// </summary>
		static IntPtr id_getScopeSet;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/method[@name='getScopeSet' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<string> ScopeSet {
			[Register ("getScopeSet", "()Ljava/util/Set;", "GetGetScopeSetHandler")]
			get {
				if (id_getScopeSet == IntPtr.Zero)
					id_getScopeSet = JNIEnv.GetMethodID (class_ref, "getScopeSet", "()Ljava/util/Set;");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getScopeSet), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScopeSet", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback for the parameterless createTokenExchangeRequest. The Map overload has its own
		/// delegate and handler because its JNI signature differs.
		/// </summary>
		static Delegate cb_createTokenExchangeRequest;
#pragma warning disable 0169
		static Delegate GetCreateTokenExchangeRequestHandler ()
		{
			if (cb_createTokenExchangeRequest == null)
				cb_createTokenExchangeRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateTokenExchangeRequest);
			return cb_createTokenExchangeRequest;
		}

		static IntPtr n_CreateTokenExchangeRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeNo.AppAuth.AuthorizationResponse __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the Java caller a local reference to the TokenRequest produced by the managed
			// override.
			return JNIEnv.ToLocalJniHandle (__this.CreateTokenExchangeRequest ());
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI identifies methods by name plus signature, so this parameterless form caches a
		/// different ID from the Map overload.
		/// </summary>
		static IntPtr id_createTokenExchangeRequest;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/method[@name='createTokenExchangeRequest' and count(parameter)=0]"
		[Register ("createTokenExchangeRequest", "()Lnet/lorbeno/appauth/TokenRequest;", "GetCreateTokenExchangeRequestHandler")]
		public virtual unsafe LorbeNo.AppAuth.TokenRequest CreateTokenExchangeRequest ()
		{
			if (id_createTokenExchangeRequest == IntPtr.Zero)
				id_createTokenExchangeRequest = JNIEnv.GetMethodID (class_ref, "createTokenExchangeRequest", "()Lnet/lorbeno/appauth/TokenRequest;");
			// Same threshold check as HasAccessTokenExpired. Either branch wraps the returned
			// TokenRequest reference with TransferLocalRef.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.TokenRequest> (JNIEnv.CallObjectMethod  (Handle, id_createTokenExchangeRequest), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.TokenRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createTokenExchangeRequest", "()Lnet/lorbeno/appauth/TokenRequest;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback for the Map overload. The name suffix encodes the Java parameter type, which
		/// keeps it apart from the parameterless callback.
		/// </summary>
		static Delegate cb_createTokenExchangeRequest_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetCreateTokenExchangeRequest_Ljava_util_Map_Handler ()
		{
			if (cb_createTokenExchangeRequest_Ljava_util_Map_ == null)
				cb_createTokenExchangeRequest_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateTokenExchangeRequest_Ljava_util_Map_);
			return cb_createTokenExchangeRequest_Ljava_util_Map_;
		}

		static IntPtr n_CreateTokenExchangeRequest_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_additionalExchangeParameters)
		{
			global::LorbeNo.AppAuth.AuthorizationResponse __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Map handle is wrapped with DoNotTransfer because Java still owns that
			// argument. The override receives it as an IDictionary<string, string>.
			global::System.Collections.Generic.IDictionary<string, string> additionalExchangeParameters = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_additionalExchangeParameters, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateTokenExchangeRequest (additionalExchangeParameters));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_createTokenExchangeRequest_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/method[@name='createTokenExchangeRequest' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("createTokenExchangeRequest", "(Ljava/util/Map;)Lnet/lorbeno/appauth/TokenRequest;", "GetCreateTokenExchangeRequest_Ljava_util_Map_Handler")]
		public virtual unsafe LorbeNo.AppAuth.TokenRequest CreateTokenExchangeRequest (global::System.Collections.Generic.IDictionary<string, string> additionalExchangeParameters)
		{
			if (id_createTokenExchangeRequest_Ljava_util_Map_ == IntPtr.Zero)
				id_createTokenExchangeRequest_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "createTokenExchangeRequest", "(Ljava/util/Map;)Lnet/lorbeno/appauth/TokenRequest;");
			// The dictionary becomes a local Java Map reference before the call. The finally block
			// deletes it whether either branch returns or throws.
			IntPtr native_additionalExchangeParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalExchangeParameters);
			try {
				// One stack JValue slot carries the single argument. stackalloc memory ends with
				// the method, so it needs no cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_additionalExchangeParameters);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.TokenRequest> (JNIEnv.CallObjectMethod  (Handle, id_createTokenExchangeRequest_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.TokenRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createTokenExchangeRequest", "(Ljava/util/Map;)Lnet/lorbeno/appauth/TokenRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_additionalExchangeParameters);
			}
		}

		/// <summary>
		/// Static factory. It has no threshold check and no callback delegate, since a static call
		/// has no instance to dispatch on or override.
		/// </summary>
		static IntPtr id_fromIntent_Landroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/method[@name='fromIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("fromIntent", "(Landroid/content/Intent;)Lnet/lorbeno/appauth/AuthorizationResponse;", "")]
		public static unsafe LorbeNo.AppAuth.AuthorizationResponse FromIntent (global::Android.Content.Intent dataIntent)
		{
			if (id_fromIntent_Landroid_content_Intent_ == IntPtr.Zero)
				id_fromIntent_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "fromIntent", "(Landroid/content/Intent;)Lnet/lorbeno/appauth/AuthorizationResponse;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataIntent);
			// The Intent is passed by its existing handle, so nothing here needs deleting. The
			// returned reference is owned by the new AuthorizationResponse peer.
			var __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AuthorizationResponse> (JNIEnv.CallStaticObjectMethod (class_ref, id_fromIntent_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// String overload of jsonDeserialize. JNI tells it apart from the JSONObject overload by
		/// signature, and each caches its own static method ID.
		/// </summary>
		static IntPtr id_jsonDeserialize_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/method[@name='jsonDeserialize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("jsonDeserialize", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationResponse;", "")]
		public static unsafe LorbeNo.AppAuth.AuthorizationResponse JsonDeserialize (string jsonStr)
		{
			if (id_jsonDeserialize_Ljava_lang_String_ == IntPtr.Zero)
				id_jsonDeserialize_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationResponse;");
			// The JSON text is copied into a temporary Java string, which finally deletes after
			// the call whether it returns or throws.
			IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_jsonStr);
				var __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AuthorizationResponse> (JNIEnv.CallStaticObjectMethod (class_ref, id_jsonDeserialize_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonStr);
			}
		}

		/// <summary>
		/// JSONObject overload. The argument is already a Java object, so its handle goes straight
		/// into the JValue and no local reference is created or freed.
		/// </summary>
		static IntPtr id_jsonDeserialize_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/method[@name='jsonDeserialize' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("jsonDeserialize", "(Lorg/json/JSONObject;)Lnet/lorbeno/appauth/AuthorizationResponse;", "")]
		public static unsafe LorbeNo.AppAuth.AuthorizationResponse JsonDeserialize (global::Org.Json.JSONObject json)
		{
			if (id_jsonDeserialize_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_jsonDeserialize_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Lorg/json/JSONObject;)Lnet/lorbeno/appauth/AuthorizationResponse;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (json);
			var __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AuthorizationResponse> (JNIEnv.CallStaticObjectMethod (class_ref, id_jsonDeserialize_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for jsonSerialize, built on first request.
		/// </summary>
		static Delegate cb_jsonSerialize;
#pragma warning disable 0169
		static Delegate GetJsonSerializeHandler ()
		{
			if (cb_jsonSerialize == null)
				cb_jsonSerialize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerialize);
			return cb_jsonSerialize;
		}

		static IntPtr n_JsonSerialize (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeNo.AppAuth.AuthorizationResponse __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns to Java a local reference to the JSONObject built by the managed override.
			return JNIEnv.ToLocalJniHandle (__this.JsonSerialize ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java JSONObject as its binding wrapper; JsonSerializeString below yields a
		/// C# string instead.
		/// </summary>
		static IntPtr id_jsonSerialize;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/method[@name='jsonSerialize' and count(parameter)=0]"
		[Register ("jsonSerialize", "()Lorg/json/JSONObject;", "GetJsonSerializeHandler")]
		public virtual unsafe global::Org.Json.JSONObject JsonSerialize ()
		{
			if (id_jsonSerialize == IntPtr.Zero)
				id_jsonSerialize = JNIEnv.GetMethodID (class_ref, "jsonSerialize", "()Lorg/json/JSONObject;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_jsonSerialize), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerialize", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
		}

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
			global::LorbeNo.AppAuth.AuthorizationResponse __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new Java string is made from the override's result and handed back as the return
			// value, so no finally deletes it here.
			return JNIEnv.NewString (__this.JsonSerializeString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// In both branches, GetString converts the returned Java string and releases its local
		/// reference.
		/// </summary>
		static IntPtr id_jsonSerializeString;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/method[@name='jsonSerializeString' and count(parameter)=0]"
		[Register ("jsonSerializeString", "()Ljava/lang/String;", "GetJsonSerializeStringHandler")]
		public virtual unsafe string JsonSerializeString ()
		{
			if (id_jsonSerializeString == IntPtr.Zero)
				id_jsonSerializeString = JNIEnv.GetMethodID (class_ref, "jsonSerializeString", "()Ljava/lang/String;");
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_jsonSerializeString), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerializeString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for toIntent, created lazily.
		/// </summary>
		static Delegate cb_toIntent;
#pragma warning disable 0169
		static Delegate GetToIntentHandler ()
		{
			if (cb_toIntent == null)
				cb_toIntent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToIntent);
			return cb_toIntent;
		}

		static IntPtr n_ToIntent (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeNo.AppAuth.AuthorizationResponse __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToIntent ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java Intent as an Android.Content.Intent. The static FromIntent goes the
		/// other way, taking an Intent and returning an AuthorizationResponse.
		/// </summary>
		static IntPtr id_toIntent;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse']/method[@name='toIntent' and count(parameter)=0]"
		[Register ("toIntent", "()Landroid/content/Intent;", "GetToIntentHandler")]
		public virtual unsafe global::Android.Content.Intent ToIntent ()
		{
			if (id_toIntent == IntPtr.Zero)
				id_toIntent = JNIEnv.GetMethodID (class_ref, "toIntent", "()Landroid/content/Intent;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_toIntent), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toIntent", "()Landroid/content/Intent;")), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse$Builder']"
		[global::Android.Runtime.Register ("net/lorbeno/appauth/AuthorizationResponse$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder keeps its own class handle, declared new to hide the outer one of the same
			/// name. Its IDs resolve against the Builder class, not the outer class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/lorbeno/appauth/AuthorizationResponse$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LorbeNo.AppAuth.AuthorizationResponse.Builder); }
			}

			/// <summary>
			/// Runtime wrapping constructor for an existing Java Builder instance.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java constructor taking an AuthorizationRequest.
			/// </summary>
			static IntPtr id_ctor_Lnet_lorbeno_appauth_AuthorizationRequest_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse$Builder']/constructor[@name='AuthorizationResponse.Builder' and count(parameter)=1 and parameter[1][@type='net.lorbeno.appauth.AuthorizationRequest']]"
			[Register (".ctor", "(Lnet/lorbeno/appauth/AuthorizationRequest;)V", "")]
			public unsafe Builder (LorbeNo.AppAuth.AuthorizationRequest request) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call starts from IntPtr.Zero. A non-zero Handle here means this peer is
				// already bound to a Java object, so the constructor stops without creating a
				// second instance.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (request);
				if (GetType () != typeof (Builder)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lnet/lorbeno/appauth/AuthorizationRequest;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lnet/lorbeno/appauth/AuthorizationRequest;)V", __args);
					return;
				}

				// Constructors are looked up once under the special name <init>, with a void
				// return in the signature.
				if (id_ctor_Lnet_lorbeno_appauth_AuthorizationRequest_ == IntPtr.Zero)
					id_ctor_Lnet_lorbeno_appauth_AuthorizationRequest_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/lorbeno/appauth/AuthorizationRequest;)V");
				// StartCreateInstance allocates the Java object and returns a local reference.
				// SetHandle takes that reference over with TransferLocalRef, so Handle is set
				// before the Java constructor runs.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_lorbeno_appauth_AuthorizationRequest_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the constructor on the allocated object with the request argument. Because
				// allocation and construction are split, the peer already has its handle while the
				// constructor body executes.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_lorbeno_appauth_AuthorizationRequest_, __args);
			}

			/// <summary>
			/// Builder is sealed, so build and the setters call CallObjectMethod directly, without
			/// the threshold check.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse$Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lnet/lorbeno/appauth/AuthorizationResponse;", "")]
			public unsafe LorbeNo.AppAuth.AuthorizationResponse Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lnet/lorbeno/appauth/AuthorizationResponse;");
				// Wraps the AuthorizationResponse that Java's build returns. Its contents come
				// from the Java builder's state, which the earlier setter calls filled.
				return global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AuthorizationResponse> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Each chaining method wraps the Builder reference that Java returns as a Builder
			/// peer, which is what allows calls like FromUri(uri).SetState(s).Build().
			/// </summary>
			static IntPtr id_fromUri_Landroid_net_Uri_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse$Builder']/method[@name='fromUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
			[Register ("fromUri", "(Landroid/net/Uri;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;", "")]
			public unsafe LorbeNo.AppAuth.AuthorizationResponse.Builder FromUri (global::Android.Net.Uri uri)
			{
				if (id_fromUri_Landroid_net_Uri_ == IntPtr.Zero)
					id_fromUri_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "fromUri", "(Landroid/net/Uri;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (uri);
				var __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_fromUri_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Every string setter below has this shape: a temporary Java string, a one-slot
			/// argument array, the call, the returned Builder wrapped, and the string deleted in
			/// finally.
			/// </summary>
			static IntPtr id_setAccessToken_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse$Builder']/method[@name='setAccessToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAccessToken", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;", "")]
			public unsafe LorbeNo.AppAuth.AuthorizationResponse.Builder SetAccessToken (string accessToken)
			{
				if (id_setAccessToken_Ljava_lang_String_ == IntPtr.Zero)
					id_setAccessToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAccessToken", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;");
				// The argument's local Java string is deleted in finally once the call returns or
				// throws.
				IntPtr native_accessToken = JNIEnv.NewString (accessToken);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_accessToken);
					var __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setAccessToken_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_accessToken);
				}
			}

			/// <summary>
			/// Takes a boxed java.lang.Long, so the wrapper's handle goes into the JValue with no
			/// conversion and no temporary reference to free.
			/// </summary>
			static IntPtr id_setAccessTokenExpirationTime_Ljava_lang_Long_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse$Builder']/method[@name='setAccessTokenExpirationTime' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setAccessTokenExpirationTime", "(Ljava/lang/Long;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;", "")]
			public unsafe LorbeNo.AppAuth.AuthorizationResponse.Builder SetAccessTokenExpirationTime (global::Java.Lang.Long expirationTime)
			{
				if (id_setAccessTokenExpirationTime_Ljava_lang_Long_ == IntPtr.Zero)
					id_setAccessTokenExpirationTime_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setAccessTokenExpirationTime", "(Ljava/lang/Long;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (expirationTime);
				var __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setAccessTokenExpirationTime_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Same shape as SetAccessTokenExpirationTime, but bound to Java
			/// setAccessTokenExpiresIn. The value is passed through unchanged, and any handling of
			/// it is in the Java method.
			/// </summary>
			static IntPtr id_setAccessTokenExpiresIn_Ljava_lang_Long_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse$Builder']/method[@name='setAccessTokenExpiresIn' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setAccessTokenExpiresIn", "(Ljava/lang/Long;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;", "")]
			public unsafe LorbeNo.AppAuth.AuthorizationResponse.Builder SetAccessTokenExpiresIn (global::Java.Lang.Long expiresIn)
			{
				if (id_setAccessTokenExpiresIn_Ljava_lang_Long_ == IntPtr.Zero)
					id_setAccessTokenExpiresIn_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setAccessTokenExpiresIn", "(Ljava/lang/Long;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (expiresIn);
				var __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setAccessTokenExpiresIn_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Takes a generic string dictionary, unlike the non-generic AdditionalParameters
			/// property, and converts it to a local Java Map for the call.
			/// </summary>
			static IntPtr id_setAdditionalParameters_Ljava_util_Map_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse$Builder']/method[@name='setAdditionalParameters' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
			[Register ("setAdditionalParameters", "(Ljava/util/Map;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;", "")]
			public unsafe LorbeNo.AppAuth.AuthorizationResponse.Builder SetAdditionalParameters (global::System.Collections.Generic.IDictionary<string, string> additionalParameters)
			{
				if (id_setAdditionalParameters_Ljava_util_Map_ == IntPtr.Zero)
					id_setAdditionalParameters_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAdditionalParameters", "(Ljava/util/Map;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;");
				// This Map reference is deleted in finally after setAdditionalParameters returns.
				IntPtr native_additionalParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalParameters);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_additionalParameters);
					var __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setAdditionalParameters_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_additionalParameters);
				}
			}

			/// <summary>
			/// Standard string-setter shape, bound to Java setAuthorizationCode.
			/// </summary>
			static IntPtr id_setAuthorizationCode_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse$Builder']/method[@name='setAuthorizationCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAuthorizationCode", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;", "")]
			public unsafe LorbeNo.AppAuth.AuthorizationResponse.Builder SetAuthorizationCode (string authorizationCode)
			{
				if (id_setAuthorizationCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setAuthorizationCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAuthorizationCode", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;");
				IntPtr native_authorizationCode = JNIEnv.NewString (authorizationCode);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_authorizationCode);
					var __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setAuthorizationCode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_authorizationCode);
				}
			}

			/// <summary>
			/// Standard string-setter shape, bound to Java setIdToken.
			/// </summary>
			static IntPtr id_setIdToken_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse$Builder']/method[@name='setIdToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setIdToken", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;", "")]
			public unsafe LorbeNo.AppAuth.AuthorizationResponse.Builder SetIdToken (string idToken)
			{
				if (id_setIdToken_Ljava_lang_String_ == IntPtr.Zero)
					id_setIdToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIdToken", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;");
				IntPtr native_idToken = JNIEnv.NewString (idToken);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_idToken);
					var __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setIdToken_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_idToken);
				}
			}

			/// <summary>
			/// Single-string scope setter. The two SetScopes overloads below take several scopes
			/// instead.
			/// </summary>
			static IntPtr id_setScope_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse$Builder']/method[@name='setScope' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setScope", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;", "")]
			public unsafe LorbeNo.AppAuth.AuthorizationResponse.Builder SetScope (string scope)
			{
				if (id_setScope_Ljava_lang_String_ == IntPtr.Zero)
					id_setScope_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScope", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;");
				IntPtr native_scope = JNIEnv.NewString (scope);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_scope);
					var __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setScope_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_scope);
				}
			}

			/// <summary>
			/// Iterable overload. scopes is already a Java object, so its handle is passed directly
			/// with no temporary reference.
			/// </summary>
			static IntPtr id_setScopes_Ljava_lang_Iterable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse$Builder']/method[@name='setScopes' and count(parameter)=1 and parameter[1][@type='java.lang.Iterable&lt;java.lang.String&gt;']]"
			[Register ("setScopes", "(Ljava/lang/Iterable;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;", "")]
			public unsafe LorbeNo.AppAuth.AuthorizationResponse.Builder SetScopes (global::Java.Lang.IIterable scopes)
			{
				if (id_setScopes_Ljava_lang_Iterable_ == IntPtr.Zero)
					id_setScopes_Ljava_lang_Iterable_ = JNIEnv.GetMethodID (class_ref, "setScopes", "(Ljava/lang/Iterable;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (scopes);
				var __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setScopes_Ljava_lang_Iterable_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Array overload. Thanks to params, SetScopes("a", "b") becomes a two-element C#
			/// array, which is then copied into a Java String[] of length 2.
			/// </summary>
			static IntPtr id_setScopes_arrayLjava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse$Builder']/method[@name='setScopes' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
			[Register ("setScopes", "([Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;", "")]
			public unsafe LorbeNo.AppAuth.AuthorizationResponse.Builder SetScopes (params string[] scopes)
			{
				if (id_setScopes_arrayLjava_lang_String_ == IntPtr.Zero)
					id_setScopes_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScopes", "([Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;");
				// NewArray builds a local Java String array from the managed array.
				IntPtr native_scopes = JNIEnv.NewArray (scopes);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_scopes);
					var __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setScopes_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Only a non-null array produced a Java array, so the copy-back and delete are
					// skipped when scopes is null.
					if (scopes != null) {
						// CopyArray writes the Java array's elements back into scopes, so any
						// change the Java method made appears in the caller's array before the
						// reference is deleted.
						JNIEnv.CopyArray (native_scopes, scopes);
						JNIEnv.DeleteLocalRef (native_scopes);
					}
				}
			}

			/// <summary>
			/// Standard string-setter shape, bound to Java setState.
			/// </summary>
			static IntPtr id_setState_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse$Builder']/method[@name='setState' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setState", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;", "")]
			public unsafe LorbeNo.AppAuth.AuthorizationResponse.Builder SetState (string state)
			{
				if (id_setState_Ljava_lang_String_ == IntPtr.Zero)
					id_setState_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setState", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;");
				IntPtr native_state = JNIEnv.NewString (state);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_state);
					var __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setState_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_state);
				}
			}

			/// <summary>
			/// Standard string-setter shape, bound to Java setTokenType. Like the other setters, it
			/// returns the wrapped Builder for further chaining.
			/// </summary>
			static IntPtr id_setTokenType_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationResponse$Builder']/method[@name='setTokenType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTokenType", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;", "")]
			public unsafe LorbeNo.AppAuth.AuthorizationResponse.Builder SetTokenType (string tokenType)
			{
				if (id_setTokenType_Ljava_lang_String_ == IntPtr.Zero)
					id_setTokenType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTokenType", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationResponse$Builder;");
				IntPtr native_tokenType = JNIEnv.NewString (tokenType);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_tokenType);
					var __ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AuthorizationResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setTokenType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_tokenType);
				}
			}

		}
	}
}
