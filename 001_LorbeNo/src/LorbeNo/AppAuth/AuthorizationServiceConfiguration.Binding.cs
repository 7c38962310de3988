/*
 * Wraps a Java configuration class so .NET code can build it, read and write its endpoint and
 * discovery fields, fetch it, and convert it to and from JSON, all through JNI calls. Each
 * constructor either attaches to an existing Java peer or creates a new Java instance and binds
 * its handle to this wrapper. Each JNI class, field and method ID is looked up on first use and
 * kept in a static field, so later calls skip the lookup. ToJson and ToJsonString are virtual and
 * registered with handler methods so Java can call back into a .NET override. The nested interface
 * and its invoker let a Java callback object be used through a .NET interface.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace LorbeNo.AppAuth {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceConfiguration']"
	[global::Android.Runtime.Register ("net/lorbeno/appauth/AuthorizationServiceConfiguration", DoNotGenerateAcw=true)]
	public partial class AuthorizationServiceConfiguration : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field IDs for the four Java fields; zero means not yet looked up, and each
		/// property accessor fills in its own ID the first time it runs.
		/// </summary>
		static IntPtr authorizationEndpoint_jfieldId;
		static IntPtr discoveryDoc_jfieldId;
		static IntPtr registrationEndpoint_jfieldId;
		static IntPtr tokenEndpoint_jfieldId;

		/// <summary>
		/// Holds the Java class handle once FindClass has resolved it, so every ID lookup in this
		/// class resolves against the same class reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The handle is passed by ref, so FindClass can store the resolved class in
				// java_class_handle and return that stored handle on later reads.
				return JNIEnv.FindClass ("net/lorbeno/appauth/AuthorizationServiceConfiguration", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that marks this binding; ToJson and ToJsonString use it for a
		/// non-virtual call when the object is a .NET subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in ToJson and ToJsonString: only an object of exactly this type
		/// takes the plain virtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AuthorizationServiceConfiguration); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// the wrapper takes over the passed reference.
		/// </summary>
		protected AuthorizationServiceConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceConfiguration']/constructor[@name='AuthorizationServiceConfiguration' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='android.net.Uri']]"
		[Register (".ctor", "(Landroid/net/Uri;Landroid/net/Uri;)V", "")]
		public unsafe AuthorizationServiceConfiguration (global::Android.Net.Uri authorizationEndpoint, global::Android.Net.Uri tokenEndpoint) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer already exists for this object, so
			// creating another would leave this wrapper bound to a second, unrelated Java object.
			if (Handle != IntPtr.Zero)
				return;


			// Arguments go into a stack buffer in the order of the JNI signature, so
			// authorizationEndpoint must be slot 0 and tokenEndpoint slot 1 to match
			// "(Landroid/net/Uri;Landroid/net/Uri;)V".
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (authorizationEndpoint);
			__args [1] = new JValue (tokenEndpoint);
			// A .NET subclass is created from its own type rather than the cached constructor ID,
			// so the Java instance belongs to the subclass's Java type and not to the base class.
			if (GetType () != typeof (AuthorizationServiceConfiguration)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/net/Uri;Landroid/net/Uri;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split so SetHandle binds the new handle to this wrapper before
				// FinishCreateInstance completes the Java construction with the same arguments.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/net/Uri;Landroid/net/Uri;)V", __args);
				return;
			}

			// The constructor ID is looked up once and reused by every later construction of this
			// exact type.
			if (id_ctor_Landroid_net_Uri_Landroid_net_Uri_ == IntPtr.Zero)
				id_ctor_Landroid_net_Uri_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/net/Uri;Landroid/net/Uri;)V");
			// TransferLocalRef hands the local reference from StartCreateInstance to this wrapper,
			// which then owns it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_net_Uri_Landroid_net_Uri_, __args),
					JniHandleOwnership.TransferLocalRef);

			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_net_Uri_Landroid_net_Uri_, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceConfiguration']/constructor[@name='AuthorizationServiceConfiguration' and count(parameter)=3 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='android.net.Uri']]"
		[Register (".ctor", "(Landroid/net/Uri;Landroid/net/Uri;Landroid/net/Uri;)V", "")]
		public unsafe AuthorizationServiceConfiguration (global::Android.Net.Uri authorizationEndpoint, global::Android.Net.Uri tokenEndpoint, global::Android.Net.Uri registrationEndpoint) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the two-URI constructor: an existing peer must not be replaced
			// by a new Java object.
			if (Handle != IntPtr.Zero)
				return;


			// Three slots in signature order: authorization, token, then registration endpoint.
			JValue *__args = stackalloc JValue [3];
			__args [0] = new JValue (authorizationEndpoint);
			__args [1] = new JValue (tokenEndpoint);
			__args [2] = new JValue (registrationEndpoint);
			// A subclass again takes the by-type path so its Java instance is of the subclass's
			// Java type.
			if (GetType () != typeof (AuthorizationServiceConfiguration)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/net/Uri;Landroid/net/Uri;Landroid/net/Uri;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/net/Uri;Landroid/net/Uri;Landroid/net/Uri;)V", __args);
				return;
			}

			// This overload keeps its own cached constructor ID, separate from the two-URI one,
			// because the signature differs.
			if (id_ctor_Landroid_net_Uri_Landroid_net_Uri_Landroid_net_Uri_ == IntPtr.Zero)
				id_ctor_Landroid_net_Uri_Landroid_net_Uri_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/net/Uri;Landroid/net/Uri;Landroid/net/Uri;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_net_Uri_Landroid_net_Uri_Landroid_net_Uri_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Completes the Java constructor after the handle is bound, as in the other overloads.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_net_Uri_Landroid_net_Uri_Landroid_net_Uri_, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceConfiguration']/constructor[@name='AuthorizationServiceConfiguration' and count(parameter)=1 and parameter[1][@type='net.lorbeno.appauth.AuthorizationServiceDiscovery']]"
		[Register (".ctor", "(Lnet/lorbeno/appauth/AuthorizationServiceDiscovery;)V", "")]
		public unsafe AuthorizationServiceConfiguration (global::LorbeNo.AppAuth.AuthorizationServiceDiscovery discoveryDoc) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Constructing from a discovery object follows the same rule: no new Java instance
			// when a peer already exists.
			if (Handle != IntPtr.Zero)
				return;


			// A single slot holds the discovery object passed to the one-argument Java
			// constructor.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (discoveryDoc);
			// Subclasses are created by type, as in the URI constructors.
			if (GetType () != typeof (AuthorizationServiceConfiguration)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lnet/lorbeno/appauth/AuthorizationServiceDiscovery;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lnet/lorbeno/appauth/AuthorizationServiceDiscovery;)V", __args);
				return;
			}

			// Separate cached ID for the discovery-document constructor signature.
			if (id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceDiscovery_ == IntPtr.Zero)
				id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceDiscovery_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/lorbeno/appauth/AuthorizationServiceDiscovery;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceDiscovery_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Finishes Java construction using the discovery object stored in the argument buffer.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceDiscovery_, __args);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceConfiguration']/field[@name='LORBENO_CONFIGURATION_RESOURCE']"
		[Register ("LORBENO_CONFIGURATION_RESOURCE")]
		public const string LorbenoConfigurationResource = (string) "openid-configuration";
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceConfiguration']/field[@name='WELL_KNOWN_PATH']"
		[Register ("WELL_KNOWN_PATH")]
		public const string WellKnownPath = (string) ".well-known";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceConfiguration']/field[@name='authorizationEndpoint']"
		[Register ("authorizationEndpoint")]
		public global::Android.Net.Uri AuthorizationEndpoint {
			// Reads the Java field directly rather than through a Java getter; the field ID is
			// fetched only on the first read or write.
			get {
				if (authorizationEndpoint_jfieldId == IntPtr.Zero)
					authorizationEndpoint_jfieldId = JNIEnv.GetFieldID (class_ref, "authorizationEndpoint", "Landroid/net/Uri;");
				// GetObjectField returns a new local reference to the field's current value.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, authorizationEndpoint_jfieldId);
				// TransferLocalRef lets GetObject take ownership of that local reference while it
				// builds or finds the .NET wrapper for the URI.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (authorizationEndpoint_jfieldId == IntPtr.Zero)
					authorizationEndpoint_jfieldId = JNIEnv.GetFieldID (class_ref, "authorizationEndpoint", "Landroid/net/Uri;");
				// The value is turned into a local JNI reference that is needed only for the
				// SetField call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// SetField stores the object in the Java field; the field then refers to the
					// Java object itself, so the local reference can be released.
					JNIEnv.SetField (Handle, authorizationEndpoint_jfieldId, native_value);
				} finally {
					// Runs even if SetField throws, so the local reference made above is always
					// deleted.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceConfiguration']/field[@name='discoveryDoc']"
		[Register ("discoveryDoc")]
		public global::LorbeNo.AppAuth.AuthorizationServiceDiscovery DiscoveryDoc {
			// Same field-read pattern as AuthorizationEndpoint, using the discovery class's type
			// signature so GetFieldID finds the field.
			get {
				if (discoveryDoc_jfieldId == IntPtr.Zero)
					discoveryDoc_jfieldId = JNIEnv.GetFieldID (class_ref, "discoveryDoc", "Lnet/lorbeno/appauth/AuthorizationServiceDiscovery;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, discoveryDoc_jfieldId);
				// The local reference from GetObjectField passes to the returned wrapper via
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationServiceDiscovery> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (discoveryDoc_jfieldId == IntPtr.Zero)
					discoveryDoc_jfieldId = JNIEnv.GetFieldID (class_ref, "discoveryDoc", "Lnet/lorbeno/appauth/AuthorizationServiceDiscovery;");
				// A temporary local reference for the new discovery value, released in the finally
				// block.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, discoveryDoc_jfieldId, native_value);
				} finally {
					// Deletes the temporary reference whether or not the write succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceConfiguration']/field[@name='registrationEndpoint']"
		[Register ("registrationEndpoint")]
		public global::Android.Net.Uri RegistrationEndpoint {
			// Registration endpoint field read; it shares class_ref with the other fields, so the
			// ID is found on the same Java class.
			get {
				if (registrationEndpoint_jfieldId == IntPtr.Zero)
					registrationEndpoint_jfieldId = JNIEnv.GetFieldID (class_ref, "registrationEndpoint", "Landroid/net/Uri;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, registrationEndpoint_jfieldId);
				// Ownership of the returned local reference moves to the URI wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (registrationEndpoint_jfieldId == IntPtr.Zero)
					registrationEndpoint_jfieldId = JNIEnv.GetFieldID (class_ref, "registrationEndpoint", "Landroid/net/Uri;");
				// Temporary local reference for the new URI, released below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, registrationEndpoint_jfieldId, native_value);
				} finally {
					// Always released, including when SetField throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceConfiguration']/field[@name='tokenEndpoint']"
		[Register ("tokenEndpoint")]
		public global::Android.Net.Uri TokenEndpoint {
			// Token endpoint field read, following the same lazy-ID pattern as the other three
			// fields.
			get {
				if (tokenEndpoint_jfieldId == IntPtr.Zero)
					tokenEndpoint_jfieldId = JNIEnv.GetFieldID (class_ref, "tokenEndpoint", "Landroid/net/Uri;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tokenEndpoint_jfieldId);
				// The wrapper takes over the local reference returned for the token endpoint.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tokenEndpoint_jfieldId == IntPtr.Zero)
					tokenEndpoint_jfieldId = JNIEnv.GetFieldID (class_ref, "tokenEndpoint", "Landroid/net/Uri;");
				// Temporary local reference for the new token endpoint value.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tokenEndpoint_jfieldId, native_value);
				} finally {
					// Released in finally so a failing SetField does not leave it behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached JNI method IDs, one per constructor and method signature; each stays zero until
		/// its member first runs and is then reused.
		/// </summary>
		static IntPtr id_ctor_Landroid_net_Uri_Landroid_net_Uri_;
		static IntPtr id_ctor_Landroid_net_Uri_Landroid_net_Uri_Landroid_net_Uri_;
		static IntPtr id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceDiscovery_;
		static IntPtr id_fetchFromIssuer_Landroid_net_Uri_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_;
		static IntPtr id_fetchFromUrl_Landroid_net_Uri_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_;
		static IntPtr id_fetchFromUrl_Landroid_net_Uri_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_Lnet_lorbeno_appauth_connectivity_ConnectionBuilder_;
		static IntPtr id_fromJson_Ljava_lang_String_;
		static IntPtr id_fromJson_Lorg_json_JSONObject_;
		static IntPtr id_toJson;
		static IntPtr id_toJsonString;

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceConfiguration']/method[@name='fetchFromIssuer' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='net.lorbeno.appauth.AuthorizationServiceConfiguration.RetrieveConfigurationCallback']]"
		[Register ("fetchFromIssuer", "(Landroid/net/Uri;Lnet/lorbeno/appauth/AuthorizationServiceConfiguration$RetrieveConfigurationCallback;)V", "")]
		public static unsafe void FetchFromIssuer (global::Android.Net.Uri lorbeNoConnectIssuerUri, global::LorbeNo.AppAuth.AuthorizationServiceConfiguration.IRetrieveConfigurationCallback callback)
		{
			// fetchFromIssuer is static in Java, so its ID comes from GetStaticMethodID and the
			// call below targets the class, not an instance.
			if (id_fetchFromIssuer_Landroid_net_Uri_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_ == IntPtr.Zero)
				id_fetchFromIssuer_Landroid_net_Uri_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_ = JNIEnv.GetStaticMethodID (class_ref, "fetchFromIssuer", "(Landroid/net/Uri;Lnet/lorbeno/appauth/AuthorizationServiceConfiguration$RetrieveConfigurationCallback;)V");
			// Two slots in signature order: the issuer URI, then the callback object.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (lorbeNoConnectIssuerUri);
			__args [1] = new JValue (callback);
			// The Java method returns nothing; its outcome reaches the caller only through the
			// callback's OnFetchConfigurationCompleted.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_fetchFromIssuer_Landroid_net_Uri_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceConfiguration']/method[@name='fetchFromUrl' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='net.lorbeno.appauth.AuthorizationServiceConfiguration.RetrieveConfigurationCallback']]"
		[Register ("fetchFromUrl", "(Landroid/net/Uri;Lnet/lorbeno/appauth/AuthorizationServiceConfiguration$RetrieveConfigurationCallback;)V", "")]
		public static unsafe void FetchFromUrl (global::Android.Net.Uri lorbeNoConnectDiscoveryUri, global::LorbeNo.AppAuth.AuthorizationServiceConfiguration.IRetrieveConfigurationCallback callback)
		{
			// The two-argument fetchFromUrl keeps its own cached ID, distinct from the
			// three-argument overload.
			if (id_fetchFromUrl_Landroid_net_Uri_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_ == IntPtr.Zero)
				id_fetchFromUrl_Landroid_net_Uri_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_ = JNIEnv.GetStaticMethodID (class_ref, "fetchFromUrl", "(Landroid/net/Uri;Lnet/lorbeno/appauth/AuthorizationServiceConfiguration$RetrieveConfigurationCallback;)V");
			// Slots hold the discovery URI and the callback, in signature order.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (lorbeNoConnectDiscoveryUri);
			__args [1] = new JValue (callback);
			// As with FetchFromIssuer, the result is delivered through the callback, not as a
			// return value.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_fetchFromUrl_Landroid_net_Uri_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceConfiguration']/method[@name='fetchFromUrl' and count(parameter)=3 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='net.lorbeno.appauth.AuthorizationServiceConfiguration.RetrieveConfigurationCallback'] and parameter[3][@type='net.lorbeno.appauth.connectivity.ConnectionBuilder']]"
		[Register ("fetchFromUrl", "(Landroid/net/Uri;Lnet/lorbeno/appauth/AuthorizationServiceConfiguration$RetrieveConfigurationCallback;Lnet/lorbeno/appauth/connectivity/ConnectionBuilder;)V", "")]
		public static unsafe void FetchFromUrl (global::Android.Net.Uri lorbeNoConnectDiscoveryUri, global::LorbeNo.AppAuth.AuthorizationServiceConfiguration.IRetrieveConfigurationCallback callback, global::LorbeNo.AppAuth.Connectivity.IConnectionBuilder connectionBuilder)
		{
			// Separate ID for the overload that also takes a connection builder.
			if (id_fetchFromUrl_Landroid_net_Uri_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_Lnet_lorbeno_appauth_connectivity_ConnectionBuilder_ == IntPtr.Zero)
				id_fetchFromUrl_Landroid_net_Uri_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_Lnet_lorbeno_appauth_connectivity_ConnectionBuilder_ = JNIEnv.GetStaticMethodID (class_ref, "fetchFromUrl", "(Landroid/net/Uri;Lnet/lorbeno/appauth/AuthorizationServiceConfiguration$RetrieveConfigurationCallback;Lnet/lorbeno/appauth/connectivity/ConnectionBuilder;)V");
			JValue *__args = stackalloc JValue [3];
			__args [0] = new JValue (lorbeNoConnectDiscoveryUri);
			__args [1] = new JValue (callback);
			// The connection builder goes in the third slot, matching the last parameter in the
			// signature.
			__args [2] = new JValue (connectionBuilder);
			// Forwards all three arguments to the static Java method on the class.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_fetchFromUrl_Landroid_net_Uri_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_RetrieveConfigurationCallback_Lnet_lorbeno_appauth_connectivity_ConnectionBuilder_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceConfiguration']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJson", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;", "")]
		public static unsafe global::LorbeNo.AppAuth.AuthorizationServiceConfiguration FromJson (string jsonStr)
		{
			// Static lookup for the string-parsing overload of fromJson.
			if (id_fromJson_Ljava_lang_String_ == IntPtr.Zero)
				id_fromJson_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromJson", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;");
			// The .NET string becomes a new Java string local reference that exists only for this
			// call.
			IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_jsonStr);
				// The Java result is a local reference; TransferLocalRef gives it to the returned
				// wrapper.
				global::LorbeNo.AppAuth.AuthorizationServiceConfiguration __ret = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationServiceConfiguration> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromJson_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The Java string is deleted in finally, so it is released even when fromJson
				// throws.
				JNIEnv.DeleteLocalRef (native_jsonStr);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceConfiguration']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("fromJson", "(Lorg/json/JSONObject;)Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;", "")]
		public static unsafe global::LorbeNo.AppAuth.AuthorizationServiceConfiguration FromJson (global::Org.Json.JSONObject json)
		{
			// Static lookup for the JSONObject overload of fromJson, kept apart from the string
			// overload.
			if (id_fromJson_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_fromJson_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "fromJson", "(Lorg/json/JSONObject;)Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;");
			JValue *__args = stackalloc JValue [1];
			// The JSONObject is passed as an existing Java object, so no temporary reference has
			// to be made or deleted here.
			__args [0] = new JValue (json);
			// Ownership of the returned local reference passes to the wrapper.
			global::LorbeNo.AppAuth.AuthorizationServiceConfiguration __ret = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationServiceConfiguration> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromJson_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Holds the native-callable delegate for toJson so the same delegate is reused each time
		/// it is requested.
		/// </summary>
		static Delegate cb_toJson;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ToJson; the runtime calls it to obtain the entry
		/// point Java uses when the method is overridden in .NET.
		/// </summary>
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Entry point from Java: finds the .NET peer of native__this with DoNotTransfer, since
		/// Java still owns that reference, then calls ToJson.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeNo.AppAuth.AuthorizationServiceConfiguration __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationServiceConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToJson is virtual, so a .NET override runs here; its result goes back to Java as a
			// new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ToJson ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceConfiguration']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
		public virtual unsafe global::Org.Json.JSONObject ToJson ()
		{
			// The ID is cached for the plain virtual call used when the object is exactly this
			// type.
			if (id_toJson == IntPtr.Zero)
				id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Lorg/json/JSONObject;");
			// An exact-type object gets an ordinary virtual Java call; a .NET subclass instead
			// calls the base Java method non-virtually, so the call does not dispatch back into
			// its own .NET override and recurse.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_toJson), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJson", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for toJsonString, filled the first time its handler is requested.
		/// </summary>
		static Delegate cb_toJsonString;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ToJsonString; supplies the entry point Java uses for
		/// a .NET override.
		/// </summary>
		static Delegate GetToJsonStringHandler ()
		{
			if (cb_toJsonString == null)
				cb_toJsonString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonString);
			return cb_toJsonString;
		}

		/// <summary>
		/// Entry point from Java for toJsonString; the peer lookup uses DoNotTransfer because Java
		/// keeps ownership of native__this.
		/// </summary>
		static IntPtr n_ToJsonString (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeNo.AppAuth.AuthorizationServiceConfiguration __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationServiceConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The .NET result is converted into a new Java string for the Java caller.
			return JNIEnv.NewString (__this.ToJsonString ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceConfiguration']/method[@name='toJsonString' and count(parameter)=0]"
		[Register ("toJsonString", "()Ljava/lang/String;", "GetToJsonStringHandler")]
		public virtual unsafe string ToJsonString ()
		{
			// Cached ID for the virtual Java call taken by exact-type objects.
			if (id_toJsonString == IntPtr.Zero)
				id_toJsonString = JNIEnv.GetMethodID (class_ref, "toJsonString", "()Ljava/lang/String;");
			// Same dispatch rule as ToJson: virtual call for this exact type, non-virtual call on
			// ThresholdClass for subclasses so no recursion into the override.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toJsonString), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJsonString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceConfiguration']/method[@name='fetchFromIssuer' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='net.lorbeno.appauth.AuthorizationServiceConfiguration.RetrieveConfigurationCallback']]/parameter[2][@type='net.lorbeno.appauth.AuthorizationServiceConfiguration.RetrieveConfigurationCallback']"
		[global::Android.Runtime.Register ("net/lorbeno/appauth/AuthorizationServiceConfiguration$RetrieveConfigurationCallback", "", "LorbeNo.AppAuth.AuthorizationServiceConfiguration/IRetrieveConfigurationCallbackInvoker")]
		public partial interface IRetrieveConfigurationCallback : IJavaObject {
			// Metadata.xml XPath interface method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceConfiguration']/method[@name='fetchFromIssuer' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='net.lorbeno.appauth.AuthorizationServiceConfiguration.RetrieveConfigurationCallback']]/parameter[2][@type='net.lorbeno.appauth.AuthorizationServiceConfiguration.RetrieveConfigurationCallback']/method[@name='onFetchConfigurationCompleted' and count(parameter)=2 and parameter[1][@type='net.lorbeno.appauth.AuthorizationServiceConfiguration'] and parameter[2][@type='net.lorbeno.appauth.AuthorizationException']]"
			[global::Android.Runtime.Register ("onFetchConfigurationCompleted", "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;Lnet/lorbeno/appauth/AuthorizationException;)V", "GetOnFetchConfigurationCompleted_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Lnet_lorbeno_appauth_AuthorizationException_Handler:LorbeNo.AppAuth.AuthorizationServiceConfiguration/IRetrieveConfigurationCallbackInvoker, LorbeNo.AppAuth.Android")]
			void OnFetchConfigurationCompleted (global::LorbeNo.AppAuth.AuthorizationServiceConfiguration p0, global::LorbeNo.AppAuth.AuthorizationException p1);

		}

		/// <summary>
		/// Wraps a Java object that implements the callback interface but has no .NET class of its
		/// own, so .NET code can call it through IRetrieveConfigurationCallback.
		/// </summary>
		[global::Android.Runtime.Register ("net/lorbeno/appauth/AuthorizationServiceConfiguration$RetrieveConfigurationCallback", DoNotGenerateAcw=true)]
		internal class IRetrieveConfigurationCallbackInvoker : global::Java.Lang.Object, IRetrieveConfigurationCallback {

			/// <summary>
			/// Resolved once when the type is initialised and used only by Validate for the
			/// instance-of check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("net/lorbeno/appauth/AuthorizationServiceConfiguration$RetrieveConfigurationCallback");
			/// <summary>
			/// Per-instance global reference to the wrapped object's own class, so method IDs
			/// resolve against its real runtime class.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRetrieveConfigurationCallbackInvoker); }
			}

			/// <summary>
			/// Returns the .NET view of a Java callback handle, using the ownership given in
			/// transfer.
			/// </summary>
			public static IRetrieveConfigurationCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRetrieveConfigurationCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor receives the handle, so a wrong Java type fails
			/// with InvalidCastException before any wrapper state is made.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					            JNIEnv.GetClassNameFromInstance (handle), "net.lorbeno.appauth.AuthorizationServiceConfiguration.RetrieveConfigurationCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once; zeroing it keeps a second Dispose from
			/// deleting it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle is checked by Validate before the base constructor binds it.
			/// </summary>
			public IRetrieveConfigurationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
					// GetObjectClass returns a local reference, which is promoted to a global one
					// so it remains valid after this call, then the local one is deleted.
					IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
					this.class_ref = JNIEnv.NewGlobalRef (local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for Java-to-.NET calls of onFetchConfigurationCompleted.
			/// </summary>
			static Delegate cb_onFetchConfigurationCompleted_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Lnet_lorbeno_appauth_AuthorizationException_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the interface's Register attribute; gives Java the native entry point for a
			/// .NET implementation of the callback.
			/// </summary>
			static Delegate GetOnFetchConfigurationCompleted_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Lnet_lorbeno_appauth_AuthorizationException_Handler ()
			{
				if (cb_onFetchConfigurationCompleted_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Lnet_lorbeno_appauth_AuthorizationException_ == null)
					cb_onFetchConfigurationCompleted_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Lnet_lorbeno_appauth_AuthorizationException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFetchConfigurationCompleted_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Lnet_lorbeno_appauth_AuthorizationException_);
				return cb_onFetchConfigurationCompleted_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Lnet_lorbeno_appauth_AuthorizationException_;
			}

			/// <summary>
			/// Java calls this on a .NET implementation: the callback, configuration and exception
			/// are all wrapped with DoNotTransfer because Java keeps ownership of those references.
			/// </summary>
			static void n_OnFetchConfigurationCompleted_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Lnet_lorbeno_appauth_AuthorizationException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::LorbeNo.AppAuth.AuthorizationServiceConfiguration.IRetrieveConfigurationCallback __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationServiceConfiguration.IRetrieveConfigurationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::LorbeNo.AppAuth.AuthorizationServiceConfiguration p0 = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationServiceConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::LorbeNo.AppAuth.AuthorizationException p1 = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationException> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the .NET implementation, such as RetrieveConfigurationCallback,
				// with the wrapped configuration and exception.
				__this.OnFetchConfigurationCompleted (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per instance rather than statically, because it is resolved against this
			/// instance's class_ref.
			/// </summary>
			IntPtr id_onFetchConfigurationCompleted_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Lnet_lorbeno_appauth_AuthorizationException_;
			/// <summary>
			/// Calls a callback implemented in Java, passing the configuration and exception in
			/// signature order.
			/// </summary>
			public unsafe void OnFetchConfigurationCompleted (global::LorbeNo.AppAuth.AuthorizationServiceConfiguration p0, global::LorbeNo.AppAuth.AuthorizationException p1)
			{
				if (id_onFetchConfigurationCompleted_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Lnet_lorbeno_appauth_AuthorizationException_ == IntPtr.Zero)
					id_onFetchConfigurationCompleted_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Lnet_lorbeno_appauth_AuthorizationException_ = JNIEnv.GetMethodID (class_ref, "onFetchConfigurationCompleted", "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;Lnet/lorbeno/appauth/AuthorizationException;)V");
				JValue *__args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_onFetchConfigurationCompleted_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Lnet_lorbeno_appauth_AuthorizationException_, __args);
			}

		}
	}

}
