/*
 * Lets C# code use a Java class that is built from an org.json JSONObject and exposes read-only
 * values as Java lists of strings, android.net.Uri objects, strings and booleans, plus a nested
 * Java exception that carries one string. Each member follows one pattern: a static field caches
 * the JNI class reference and a field or method ID that is looked up on first use, and the C#
 * getter calls into Java through JNIEnv and converts the returned local reference. Each getter
 * also has a static n_ callback and a handler that builds its delegate once, so Java calls can
 * reach a managed subclass that overrides the property. Every ID lookup goes through class_ref, so
 * the class reference is always resolved before any field or method ID.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;

namespace LorbeNo.AppAuth {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']"
	[global::Android.Runtime.Register ("net/lorbeno/appauth/AuthorizationServiceDiscovery", DoNotGenerateAcw=true)]
	public class AuthorizationServiceDiscovery : global::Java.Lang.Object {
		/// <summary>
		/// JNI field ID for the Java field docJson. Both DocJson accessors share it, and whichever
		/// runs first looks it up; IntPtr.Zero means it has not been resolved yet.
		/// </summary>
		static IntPtr docJson_jfieldId;
		/// <summary>
		/// Global reference to the bound Java class, filled in by JNIEnv.FindClass the first time
		/// class_ref is read. The 'new' modifier hides the same-named inherited member, so this
		/// type keeps its own cache and does not share the base class's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every field, method and constructor ID in the outer class is resolved against this
		/// reference. The path uses slashes, not dots, as JNI class names require.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/lorbeno/appauth/AuthorizationServiceDiscovery", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the binding which Java class owns these members.
		/// Getters compare GetType() with ThresholdType to choose between a virtual call and a
		/// nonvirtual call into Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When the runtime type is exactly this class, getters make ordinary virtual JNI calls.
		/// For a managed subclass they call the Java implementation nonvirtually, so an override
		/// that calls base does not loop back into itself through Java dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AuthorizationServiceDiscovery); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example the instance
		/// handed to each n_ callback. The transfer argument decides whether the new wrapper takes
		/// over the incoming reference and frees it later.
		/// </summary>
		protected AuthorizationServiceDiscovery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/field[@name='docJson']"
		[Register ("docJson")]
		public global::Org.Json.JSONObject DocJson {
			// Reads the Java field directly instead of calling a Java getter, so neither a Java
			// method nor a managed override can intercept the value.
			get {
				// The JNI signature Lorg/json/JSONObject; names the field's type. If the type or
				// the name does not match the Java field, GetFieldID cannot resolve it and the
				// read fails.
				if (docJson_jfieldId == IntPtr.Zero)
					docJson_jfieldId = JNIEnv.GetFieldID (class_ref, "docJson", "Lorg/json/JSONObject;");
				// GetObjectField returns a new local reference. The next line passes it to
				// GetObject with TransferLocalRef, so the wrapper takes it over and the reference
				// is not leaked.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, docJson_jfieldId);
				// Converts the raw handle into a managed JSONObject wrapper. TransferLocalRef
				// makes that conversion responsible for the local reference produced on the
				// previous line.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			// Writes the Java field in place. Nothing is cached on the managed side, so the next
			// read of DocJson fetches the new value back from Java.
			set {
				// Same lazy lookup as the getter. Either accessor may be called first, so both
				// must be able to resolve the shared ID.
				if (docJson_jfieldId == IntPtr.Zero)
					docJson_jfieldId = JNIEnv.GetFieldID (class_ref, "docJson", "Lorg/json/JSONObject;");
				// Creates a temporary local reference for the value so it can be passed through
				// JNI. The finally block below deletes it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The try/finally releases the local reference even if SetField throws. Without
				// it, repeated failing writes would fill the thread's local reference table.
				try {
					JNIEnv.SetField (Handle, docJson_jfieldId, native_value);
				} finally {
					// The Java object keeps its own reference to whatever SetField stored, so
					// deleting this local one does not clear the field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery.MissingArgumentException']"
		[global::Android.Runtime.Register ("net/lorbeno/appauth/AuthorizationServiceDiscovery$MissingArgumentException", DoNotGenerateAcw=true)]
		public class MissingArgumentException : global::Java.Lang.Exception {
			/// <summary>
			/// Class-reference cache for the nested Java class, whose JNI name joins the outer and
			/// inner class names with '$'. It is separate from the outer cache because IDs resolved
			/// against one class do not belong to the other.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// The constructor and the getMissingField ID in this nested type are both looked up
			/// against this reference.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/lorbeno/appauth/AuthorizationServiceDiscovery$MissingArgumentException", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the nested type its own dispatch threshold, so an override of MissingField in
			/// a managed subclass triggers the nonvirtual path.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// This is compared with GetType() in MissingField. Only an exact
			/// MissingArgumentException takes the virtual-call branch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (MissingArgumentException); }
			}

			/// <summary>
			/// Wraps an existing Java exception object. The runtime uses it when a Java throwable
			/// of this class reaches managed code, or when Java calls back into n_GetMissingField.
			/// </summary>
			protected MissingArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java constructor whose signature is (Ljava/lang/String;)V: one
			/// String parameter and a void return.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery.MissingArgumentException']/constructor[@name='AuthorizationServiceDiscovery.MissingArgumentException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe MissingArgumentException (string field) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already present when the Java side created the object first and the
				// runtime is only attaching this managed peer. Creating a second Java instance
				// here would leave the first one without a peer.
				if (Handle != IntPtr.Zero)
					return;

				// Converts the managed string into a Java string local reference. It is the single
				// constructor argument and is deleted in the finally block once construction has
				// finished or failed.
				IntPtr native_field = JNIEnv.NewString (field);
				try {
					// The argument array lives on the stack only for this call. Its length of 1
					// must match the one parameter in the constructor signature.
					JValue* __args = stackalloc JValue [1];
					// JValue wraps the raw Java string handle, and that handle is what JNI passes
					// to the constructor.
					__args [0] = new JValue (native_field);
					// A managed subclass is created by its own type instead, so the Java object is
					// an instance of the subclass's Java counterpart rather than of the plain
					// bound class.
					if (GetType () != typeof (MissingArgumentException)) {
						// StartCreateInstance allocates the Java object and SetHandle attaches it
						// before FinishCreateInstance runs the Java constructor. The managed peer
						// is therefore registered in case that constructor calls back into
						// overridden methods.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// This overload takes only the signature, because the constructor is
						// resolved against the subclass's own Java type rather than the cached ID.
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
						// Returning here skips the cached constructor ID, which belongs only to
						// the exact bound class.
						return;
					}

					// Looked up once under the name <init>, which is how JNI names constructors.
					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					// The same two-step creation as the subclass path, but using the cached class
					// reference and constructor ID.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Running the Java constructor after the handle is attached keeps the peer
					// registered during construction. If the constructor throws, the finally block
					// still frees the string.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
				} finally {
					// The Java string is no longer needed locally once the constructor has
					// returned or thrown. The Java object holds its own reference to anything it
					// kept.
					JNIEnv.DeleteLocalRef (native_field);
				}
			}
			/// <summary>
			/// Callback delegate for getMissingField. It stays null until the runtime first asks
			/// for the handler and is reused after that.
			/// </summary>
			static Delegate cb_getMissingField;
		#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on MissingField names this connector. The runtime finds it by
			/// that exact name when a managed subclass overrides the property, so renaming it
			/// without updating the attribute breaks the link.
			/// </summary>
			static Delegate GetGetMissingFieldHandler ()
			{
				// CreateDelegate wraps n_GetMissingField so that a managed exception thrown inside
				// the callback is handled at the JNI boundary instead of unwinding through Java
				// frames.
				if (cb_getMissingField == null)
					cb_getMissingField = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMissingField);
				return cb_getMissingField;
			}

			/// <summary>
			/// Entry point Java uses when it calls getMissingField on an object whose managed type
			/// overrides MissingField. Both parameters arrive as raw JNI pointers.
			/// </summary>
			static IntPtr n_GetMissingField (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because native__this belongs to the Java caller for the
				// length of the call, so the wrapper must not delete it.
				AuthorizationServiceDiscovery.MissingArgumentException __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery.MissingArgumentException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString builds a fresh local reference from the managed value, and Java
				// receives it as the method's return value.
				return JNIEnv.NewString (__this.MissingField);
			}
		#pragma warning restore 0169
			/// <summary>
			/// Method ID for getMissingField. Its signature ()Ljava/lang/String; means no
			/// parameters and a String result.
			/// </summary>
			static IntPtr id_getMissingField;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery.MissingArgumentException']/method[@name='getMissingField' and count(parameter)=0]"
			public virtual unsafe string MissingField {
				// Binds this getter to the Java method name, its signature and the
				// GetGetMissingFieldHandler connector. All three strings must match exactly.
				[Register ("getMissingField", "()Ljava/lang/String;", "GetGetMissingFieldHandler")]
				get {
					// Resolved on first access against the nested class reference, not the outer
					// one.
					if (id_getMissingField == IntPtr.Zero)
						id_getMissingField = JNIEnv.GetMethodID (class_ref, "getMissingField", "()Ljava/lang/String;");
					// On the exact type, a virtual call lets Java dispatch normally. For a
					// subclass, the else branch looks up the ID on ThresholdClass at each call and
					// calls it nonvirtually. In both branches GetString converts the Java string
					// and frees its local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMissingField), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMissingField", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

		}
		
		/// <summary>
		/// Cached ID of the Java constructor with signature (Lorg/json/JSONObject;)V: one
		/// JSONObject parameter and a void return.
		/// </summary>
		static IntPtr id_ctor_Lorg_json_JSONObject_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/constructor[@name='AuthorizationServiceDiscovery' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe AuthorizationServiceDiscovery (global::Org.Json.JSONObject discoveryDoc) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that Java has already created keeps its existing handle, which prevents a
			// second Java object from being built.
			if (Handle != IntPtr.Zero)
				return;

			// One stack slot, matching the single JSONObject parameter in the constructor
			// signature.
			JValue* __args = stackalloc JValue [1];
			// JValue carries the existing handle of the JSONObject wrapper. Unlike the exception's
			// constructor, no new reference is created here, so nothing needs freeing afterwards.
			__args [0] = new JValue (discoveryDoc);
			// A managed subclass is instantiated by its own runtime type so that Java creates the
			// subclass's Java counterpart.
			if (GetType () != typeof (AuthorizationServiceDiscovery)) {
				// The handle is attached before the Java constructor runs, so callbacks made
				// during construction already find this managed object.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONObject;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// This finishes construction by invoking the constructor that matches the
				// signature string on the subclass's Java type.
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONObject;)V", __args);
				// The exact-type path below is skipped, because its cached ID names the bound
				// class's constructor only.
				return;
			}

			// The constructor ID is looked up once under the JNI name <init> and reused for later
			// instances.
			if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
			// Allocates an instance of the bound class and attaches it as this object's handle.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONObject_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the bound class's JSONObject constructor on the allocated object. Its outcome
			// for any given document depends only on the Java side.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONObject_, __args);
		}
		/// <summary>
		/// Callback delegate for getAcrValuesSupported. It stays null until the runtime first asks
		/// for the handler.
		/// </summary>
		static Delegate cb_getAcrValuesSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on AcrValuesSupported. The runtime calls it
		/// when a managed subclass overrides that property, so calls made on the Java side reach
		/// the override.
		/// </summary>
		static Delegate GetGetAcrValuesSupportedHandler ()
		{
			// The Func<IntPtr, IntPtr, IntPtr> shape matches the callback: JNI environment, Java
			// this, and a returned object reference.
			if (cb_getAcrValuesSupported == null)
				cb_getAcrValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcrValuesSupported);
			return cb_getAcrValuesSupported;
		}

		/// <summary>
		/// Runs when Java calls getAcrValuesSupported on an overriding managed subclass. It asks
		/// the managed object for its list and converts it back into a Java object.
		/// </summary>
		static IntPtr n_GetAcrValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<string>.ToLocalJniHandle turns the managed IList<string> into a local
			// reference to a Java list, which becomes the Java method's return value.
			return JavaList<string>.ToLocalJniHandle (__this.AcrValuesSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getAcrValuesSupported. The signature ()Ljava/util/List; reads as no
		/// parameters returning java.util.List, with the element type erased.
		/// </summary>
		static IntPtr id_getAcrValuesSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getAcrValuesSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> AcrValuesSupported {
			// The getter name, the JNI signature and the connector name must all match the Java
			// class and the handler method here exactly.
			[Register ("getAcrValuesSupported", "()Ljava/util/List;", "GetGetAcrValuesSupportedHandler")]
			get {
				// Resolved once and kept, since a JNI method ID stays valid while its class is
				// loaded.
				if (id_getAcrValuesSupported == IntPtr.Zero)
					id_getAcrValuesSupported = JNIEnv.GetMethodID (class_ref, "getAcrValuesSupported", "()Ljava/util/List;");
				// CallObjectMethod returns a local reference. FromJniHandle takes it over with
				// TransferLocalRef and presents it as IList<string>.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAcrValuesSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAcrValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getAuthorizationEndpoint, created on first request by its handler.
		/// </summary>
		static Delegate cb_getAuthorizationEndpoint;
	#pragma warning disable 0169
		/// <summary>
		/// The runtime looks this connector up by the name in the Register attribute on
		/// AuthorizationEndpoint.
		/// </summary>
		static Delegate GetGetAuthorizationEndpointHandler ()
		{
			// The delegate is built once. Later registrations return the same instance, so the
			// callback target stays fixed.
			if (cb_getAuthorizationEndpoint == null)
				cb_getAuthorizationEndpoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthorizationEndpoint);
			return cb_getAuthorizationEndpoint;
		}

		/// <summary>
		/// Java-to-managed entry for getAuthorizationEndpoint. It reads the overridden Uri property
		/// on the managed peer.
		/// </summary>
		static IntPtr n_GetAuthorizationEndpoint (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle hands Java a local reference to the Uri's underlying Java
			// object as the return value.
			return JNIEnv.ToLocalJniHandle (__this.AuthorizationEndpoint);
		}
	#pragma warning restore 0169
		/// <summary>
		/// The signature ()Landroid/net/Uri; means no parameters and an android.net.Uri result.
		/// </summary>
		static IntPtr id_getAuthorizationEndpoint;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getAuthorizationEndpoint' and count(parameter)=0]"
		public virtual unsafe global::Android.Net.Uri AuthorizationEndpoint {
			// Connects this getter to getAuthorizationEndpoint and to
			// GetGetAuthorizationEndpointHandler for overrides.
			[Register ("getAuthorizationEndpoint", "()Landroid/net/Uri;", "GetGetAuthorizationEndpointHandler")]
			get {
				if (id_getAuthorizationEndpoint == IntPtr.Zero)
					id_getAuthorizationEndpoint = JNIEnv.GetMethodID (class_ref, "getAuthorizationEndpoint", "()Landroid/net/Uri;");
				// GetObject<Android.Net.Uri> wraps the returned local reference. TransferLocalRef
				// lets the wrapper release it, whichever dispatch branch produced it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getAuthorizationEndpoint), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthorizationEndpoint", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getClaimTypesSupported, filled in on first request.
		/// </summary>
		static Delegate cb_getClaimTypesSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate the runtime registers for an override of ClaimTypesSupported. Its
		/// name must match the connector string in the Register attribute.
		/// </summary>
		static Delegate GetGetClaimTypesSupportedHandler ()
		{
			if (cb_getClaimTypesSupported == null)
				cb_getClaimTypesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClaimTypesSupported);
			return cb_getClaimTypesSupported;
		}

		/// <summary>
		/// Called from Java for an overriding subclass. It converts the managed list result back
		/// into a Java list reference.
		/// </summary>
		static IntPtr n_GetClaimTypesSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The converted list is returned to Java as a local reference, which Java then owns.
			return JavaList<string>.ToLocalJniHandle (__this.ClaimTypesSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getClaimTypesSupported, resolved against class_ref the first time the
		/// property is read.
		/// </summary>
		static IntPtr id_getClaimTypesSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getClaimTypesSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> ClaimTypesSupported {
			// Ties ClaimTypesSupported to the Java method of the same stem, using the
			// list-returning signature.
			[Register ("getClaimTypesSupported", "()Ljava/util/List;", "GetGetClaimTypesSupportedHandler")]
			get {
				if (id_getClaimTypesSupported == IntPtr.Zero)
					id_getClaimTypesSupported = JNIEnv.GetMethodID (class_ref, "getClaimTypesSupported", "()Ljava/util/List;");
				// An exact-type instance uses the cached ID. A subclass resolves the method on
				// ThresholdClass each time and calls it nonvirtually, so the subclass's own
				// override is bypassed.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getClaimTypesSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClaimTypesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getClaimsLocalesSupported, created on first use of its handler.
		/// </summary>
		static Delegate cb_getClaimsLocalesSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the Register attribute on ClaimsLocalesSupported.
		/// </summary>
		static Delegate GetGetClaimsLocalesSupportedHandler ()
		{
			if (cb_getClaimsLocalesSupported == null)
				cb_getClaimsLocalesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClaimsLocalesSupported);
			return cb_getClaimsLocalesSupported;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides ClaimsLocalesSupported. The peer is
		/// looked up from native__this without taking ownership of it.
		/// </summary>
		static IntPtr n_GetClaimsLocalesSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle marshals the managed IList<string> into a Java list local reference
			// for the caller.
			return JavaList<string>.ToLocalJniHandle (__this.ClaimsLocalesSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getClaimsLocalesSupported. It is zero until the first read of the
		/// property.
		/// </summary>
		static IntPtr id_getClaimsLocalesSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getClaimsLocalesSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> ClaimsLocalesSupported {
			// The same list signature ()Ljava/util/List; as the other string-list getters, bound
			// to getClaimsLocalesSupported.
			[Register ("getClaimsLocalesSupported", "()Ljava/util/List;", "GetGetClaimsLocalesSupportedHandler")]
			get {
				if (id_getClaimsLocalesSupported == IntPtr.Zero)
					id_getClaimsLocalesSupported = JNIEnv.GetMethodID (class_ref, "getClaimsLocalesSupported", "()Ljava/util/List;");
				// Chooses virtual or nonvirtual dispatch, then wraps the returned Java list and
				// takes over its local reference.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getClaimsLocalesSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClaimsLocalesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getClaimsSupported, built lazily by the handler below.
		/// </summary>
		static Delegate cb_getClaimsSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Handler that the runtime resolves from the Register attribute on ClaimsSupported when
		/// registering an override.
		/// </summary>
		static Delegate GetGetClaimsSupportedHandler ()
		{
			if (cb_getClaimsSupported == null)
				cb_getClaimsSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClaimsSupported);
			return cb_getClaimsSupported;
		}

		/// <summary>
		/// Entry from Java for an overridden ClaimsSupported. It forwards to the managed property
		/// and marshals the list back.
		/// </summary>
		static IntPtr n_GetClaimsSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives the list as a new local reference built from the managed value.
			return JavaList<string>.ToLocalJniHandle (__this.ClaimsSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getClaimsSupported, cached after the first lookup.
		/// </summary>
		static IntPtr id_getClaimsSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getClaimsSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> ClaimsSupported {
			// Binds ClaimsSupported to getClaimsSupported with a list-returning signature.
			[Register ("getClaimsSupported", "()Ljava/util/List;", "GetGetClaimsSupportedHandler")]
			get {
				if (id_getClaimsSupported == IntPtr.Zero)
					id_getClaimsSupported = JNIEnv.GetMethodID (class_ref, "getClaimsSupported", "()Ljava/util/List;");
				// A subclass takes the nonvirtual branch, so an override that calls base reaches
				// the Java implementation rather than itself.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getClaimsSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClaimsSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getDisplayValuesSupported. It stays null until the runtime first
		/// asks for it.
		/// </summary>
		static Delegate cb_getDisplayValuesSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for DisplayValuesSupported. Its name must stay in step with the third string
		/// of that getter's Register attribute.
		/// </summary>
		static Delegate GetGetDisplayValuesSupportedHandler ()
		{
			if (cb_getDisplayValuesSupported == null)
				cb_getDisplayValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayValuesSupported);
			return cb_getDisplayValuesSupported;
		}

		/// <summary>
		/// Java-side callback for an overridden DisplayValuesSupported. The instance is found
		/// through the runtime's peer lookup.
		/// </summary>
		static IntPtr n_GetDisplayValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed IList<string> is turned into a Java list local reference and returned.
			return JavaList<string>.ToLocalJniHandle (__this.DisplayValuesSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getDisplayValuesSupported, resolved once against the outer class.
		/// </summary>
		static IntPtr id_getDisplayValuesSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getDisplayValuesSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> DisplayValuesSupported {
			// Connects DisplayValuesSupported to getDisplayValuesSupported and its connector.
			[Register ("getDisplayValuesSupported", "()Ljava/util/List;", "GetGetDisplayValuesSupportedHandler")]
			get {
				if (id_getDisplayValuesSupported == IntPtr.Zero)
					id_getDisplayValuesSupported = JNIEnv.GetMethodID (class_ref, "getDisplayValuesSupported", "()Ljava/util/List;");
				// With TransferLocalRef, the list wrapper becomes responsible for the reference
				// that either call returns.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDisplayValuesSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getGrantTypesSupported, built lazily.
		/// </summary>
		static Delegate cb_getGrantTypesSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Handler that the runtime locates by name when a managed subclass overrides
		/// GrantTypesSupported.
		/// </summary>
		static Delegate GetGetGrantTypesSupportedHandler ()
		{
			if (cb_getGrantTypesSupported == null)
				cb_getGrantTypesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGrantTypesSupported);
			return cb_getGrantTypesSupported;
		}

		/// <summary>
		/// Invoked from Java for an overriding subclass. It reads the managed GrantTypesSupported
		/// value.
		/// </summary>
		static IntPtr n_GetGrantTypesSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result is marshalled back as a Java list local reference.
			return JavaList<string>.ToLocalJniHandle (__this.GrantTypesSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getGrantTypesSupported. It is zero until the property is first read.
		/// </summary>
		static IntPtr id_getGrantTypesSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getGrantTypesSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> GrantTypesSupported {
			// Binding for GrantTypesSupported: the Java name, the ()Ljava/util/List; signature and
			// the connector.
			[Register ("getGrantTypesSupported", "()Ljava/util/List;", "GetGetGrantTypesSupportedHandler")]
			get {
				if (id_getGrantTypesSupported == IntPtr.Zero)
					id_getGrantTypesSupported = JNIEnv.GetMethodID (class_ref, "getGrantTypesSupported", "()Ljava/util/List;");
				// The exact bound type uses the cached ID virtually. A subclass resolves the
				// method on ThresholdClass and calls it nonvirtually.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getGrantTypesSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGrantTypesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getIdTokenEncryptionAlgorithmValuesSupported.
		/// </summary>
		static Delegate cb_getIdTokenEncryptionAlgorithmValuesSupported;
	#pragma warning disable 0169
		/// <summary>
		/// The runtime resolves this connector through the Register attribute on
		/// IdTokenEncryptionAlgorithmValuesSupported.
		/// </summary>
		static Delegate GetGetIdTokenEncryptionAlgorithmValuesSupportedHandler ()
		{
			if (cb_getIdTokenEncryptionAlgorithmValuesSupported == null)
				cb_getIdTokenEncryptionAlgorithmValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdTokenEncryptionAlgorithmValuesSupported);
			return cb_getIdTokenEncryptionAlgorithmValuesSupported;
		}

		/// <summary>
		/// Java-to-managed path for an overridden IdTokenEncryptionAlgorithmValuesSupported.
		/// </summary>
		static IntPtr n_GetIdTokenEncryptionAlgorithmValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a Java list local reference that Java owns after the
			// return.
			return JavaList<string>.ToLocalJniHandle (__this.IdTokenEncryptionAlgorithmValuesSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getIdTokenEncryptionAlgorithmValuesSupported, cached after its first
		/// lookup.
		/// </summary>
		static IntPtr id_getIdTokenEncryptionAlgorithmValuesSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getIdTokenEncryptionAlgorithmValuesSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> IdTokenEncryptionAlgorithmValuesSupported {
			// The long Java method name must be spelled exactly as it is in the Java class, or the
			// lookup below fails at run time.
			[Register ("getIdTokenEncryptionAlgorithmValuesSupported", "()Ljava/util/List;", "GetGetIdTokenEncryptionAlgorithmValuesSupportedHandler")]
			get {
				// GetMethodID resolves the name and signature against class_ref on the first read
				// only.
				if (id_getIdTokenEncryptionAlgorithmValuesSupported == IntPtr.Zero)
					id_getIdTokenEncryptionAlgorithmValuesSupported = JNIEnv.GetMethodID (class_ref, "getIdTokenEncryptionAlgorithmValuesSupported", "()Ljava/util/List;");
				// The returned Java list is wrapped, and its local reference is taken over by the
				// wrapper in either branch.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getIdTokenEncryptionAlgorithmValuesSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIdTokenEncryptionAlgorithmValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getIdTokenEncryptionEncodingValuesSupported.
		/// </summary>
		static Delegate cb_getIdTokenEncryptionEncodingValuesSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Connector that the runtime finds by the name given in the Register attribute on
		/// IdTokenEncryptionEncodingValuesSupported.
		/// </summary>
		static Delegate GetGetIdTokenEncryptionEncodingValuesSupportedHandler ()
		{
			if (cb_getIdTokenEncryptionEncodingValuesSupported == null)
				cb_getIdTokenEncryptionEncodingValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdTokenEncryptionEncodingValuesSupported);
			return cb_getIdTokenEncryptionEncodingValuesSupported;
		}

		/// <summary>
		/// Runs when Java calls the encoding-values getter on an overriding managed subclass.
		/// </summary>
		static IntPtr n_GetIdTokenEncryptionEncodingValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is marshalled back to Java as a new local reference.
			return JavaList<string>.ToLocalJniHandle (__this.IdTokenEncryptionEncodingValuesSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getIdTokenEncryptionEncodingValuesSupported, resolved once.
		/// </summary>
		static IntPtr id_getIdTokenEncryptionEncodingValuesSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getIdTokenEncryptionEncodingValuesSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> IdTokenEncryptionEncodingValuesSupported {
			// Binds the encoding-values getter with the shared list-returning signature.
			[Register ("getIdTokenEncryptionEncodingValuesSupported", "()Ljava/util/List;", "GetGetIdTokenEncryptionEncodingValuesSupportedHandler")]
			get {
				if (id_getIdTokenEncryptionEncodingValuesSupported == IntPtr.Zero)
					id_getIdTokenEncryptionEncodingValuesSupported = JNIEnv.GetMethodID (class_ref, "getIdTokenEncryptionEncodingValuesSupported", "()Ljava/util/List;");
				// A subclass instance goes through the nonvirtual branch, resolving the method on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getIdTokenEncryptionEncodingValuesSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIdTokenEncryptionEncodingValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getIdTokenSigningAlgorithmValuesSupported.
		/// </summary>
		static Delegate cb_getIdTokenSigningAlgorithmValuesSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on IdTokenSigningAlgorithmValuesSupported.
		/// </summary>
		static Delegate GetGetIdTokenSigningAlgorithmValuesSupportedHandler ()
		{
			if (cb_getIdTokenSigningAlgorithmValuesSupported == null)
				cb_getIdTokenSigningAlgorithmValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdTokenSigningAlgorithmValuesSupported);
			return cb_getIdTokenSigningAlgorithmValuesSupported;
		}

		/// <summary>
		/// Java entry for an overriding subclass. The peer is fetched without taking ownership of
		/// native__this.
		/// </summary>
		static IntPtr n_GetIdTokenSigningAlgorithmValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list value goes back to Java as a local reference.
			return JavaList<string>.ToLocalJniHandle (__this.IdTokenSigningAlgorithmValuesSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getIdTokenSigningAlgorithmValuesSupported, cached on first use.
		/// </summary>
		static IntPtr id_getIdTokenSigningAlgorithmValuesSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getIdTokenSigningAlgorithmValuesSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> IdTokenSigningAlgorithmValuesSupported {
			// Ties the signing-algorithm getter to its Java method and connector.
			[Register ("getIdTokenSigningAlgorithmValuesSupported", "()Ljava/util/List;", "GetGetIdTokenSigningAlgorithmValuesSupportedHandler")]
			get {
				if (id_getIdTokenSigningAlgorithmValuesSupported == IntPtr.Zero)
					id_getIdTokenSigningAlgorithmValuesSupported = JNIEnv.GetMethodID (class_ref, "getIdTokenSigningAlgorithmValuesSupported", "()Ljava/util/List;");
				// Virtual call on the exact type, nonvirtual call for subclasses, and the result
				// is wrapped as IList<string> in both cases.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getIdTokenSigningAlgorithmValuesSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIdTokenSigningAlgorithmValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for isClaimsParameterSupported. Its delegate returns a bool rather
		/// than a reference.
		/// </summary>
		static Delegate cb_isClaimsParameterSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for IsClaimsParameterSupported. The Func&lt;IntPtr, IntPtr, bool&gt; cast
		/// below fixes the callback's return type as boolean.
		/// </summary>
		static Delegate GetIsClaimsParameterSupportedHandler ()
		{
			if (cb_isClaimsParameterSupported == null)
				cb_isClaimsParameterSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClaimsParameterSupported);
			return cb_isClaimsParameterSupported;
		}

		/// <summary>
		/// Java callback for an overridden IsClaimsParameterSupported. It returns the managed bool
		/// directly, so no JNI reference is created.
		/// </summary>
		static bool n_IsClaimsParameterSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value passes straight through, with nothing to free.
			return __this.IsClaimsParameterSupported;
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for isClaimsParameterSupported. In the signature ()Z, Z is JNI's code for a
		/// boolean return.
		/// </summary>
		static IntPtr id_isClaimsParameterSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='isClaimsParameterSupported' and count(parameter)=0]"
		public virtual unsafe bool IsClaimsParameterSupported {
			// Binds the boolean getter to the Java method named with an is prefix.
			[Register ("isClaimsParameterSupported", "()Z", "GetIsClaimsParameterSupportedHandler")]
			get {
				if (id_isClaimsParameterSupported == IntPtr.Zero)
					id_isClaimsParameterSupported = JNIEnv.GetMethodID (class_ref, "isClaimsParameterSupported", "()Z");
				// CallBooleanMethod returns a plain value rather than a reference, so no ownership
				// transfer is needed in either branch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isClaimsParameterSupported);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isClaimsParameterSupported", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate for isRequestParameterSupported, with a bool-returning shape.
		/// </summary>
		static Delegate cb_isRequestParameterSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Connector that the runtime finds through the Register attribute on
		/// IsRequestParameterSupported.
		/// </summary>
		static Delegate GetIsRequestParameterSupportedHandler ()
		{
			if (cb_isRequestParameterSupported == null)
				cb_isRequestParameterSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRequestParameterSupported);
			return cb_isRequestParameterSupported;
		}

		/// <summary>
		/// Java-to-managed entry that returns the overridden bool without any marshalling.
		/// </summary>
		static bool n_IsRequestParameterSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A bool needs no conversion or reference handling on the way back to Java.
			return __this.IsRequestParameterSupported;
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for isRequestParameterSupported, with the boolean signature ()Z.
		/// </summary>
		static IntPtr id_isRequestParameterSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='isRequestParameterSupported' and count(parameter)=0]"
		public virtual unsafe bool IsRequestParameterSupported {
			// Connects IsRequestParameterSupported to its Java method and handler.
			[Register ("isRequestParameterSupported", "()Z", "GetIsRequestParameterSupportedHandler")]
			get {
				if (id_isRequestParameterSupported == IntPtr.Zero)
					id_isRequestParameterSupported = JNIEnv.GetMethodID (class_ref, "isRequestParameterSupported", "()Z");
				// A subclass resolves the method on ThresholdClass and calls
				// CallNonvirtualBooleanMethod so that its override is not reentered.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isRequestParameterSupported);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRequestParameterSupported", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate for isRequestUriParameterSupported.
		/// </summary>
		static Delegate cb_isRequestUriParameterSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for IsRequestUriParameterSupported, matched by name from its Register
		/// attribute.
		/// </summary>
		static Delegate GetIsRequestUriParameterSupportedHandler ()
		{
			if (cb_isRequestUriParameterSupported == null)
				cb_isRequestUriParameterSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRequestUriParameterSupported);
			return cb_isRequestUriParameterSupported;
		}

		/// <summary>
		/// Runs when Java calls isRequestUriParameterSupported on an overriding managed subclass.
		/// </summary>
		static bool n_IsRequestUriParameterSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool becomes the Java boolean result.
			return __this.IsRequestUriParameterSupported;
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for isRequestUriParameterSupported, resolved on first read.
		/// </summary>
		static IntPtr id_isRequestUriParameterSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='isRequestUriParameterSupported' and count(parameter)=0]"
		public virtual unsafe bool IsRequestUriParameterSupported {
			// Binding for the request-URI boolean getter, using the ()Z signature.
			[Register ("isRequestUriParameterSupported", "()Z", "GetIsRequestUriParameterSupportedHandler")]
			get {
				if (id_isRequestUriParameterSupported == IntPtr.Zero)
					id_isRequestUriParameterSupported = JNIEnv.GetMethodID (class_ref, "isRequestUriParameterSupported", "()Z");
				// Chooses between the virtual and nonvirtual boolean calls based on whether the
				// runtime type is exactly ThresholdType.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isRequestUriParameterSupported);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRequestUriParameterSupported", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate for getIssuer. It is the only string-valued callback in the outer
		/// class.
		/// </summary>
		static Delegate cb_getIssuer;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for Issuer. Its delegate returns an IntPtr because a Java String travels as an
		/// object reference.
		/// </summary>
		static Delegate GetGetIssuerHandler ()
		{
			if (cb_getIssuer == null)
				cb_getIssuer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIssuer);
			return cb_getIssuer;
		}

		/// <summary>
		/// Java entry for an overridden Issuer. The managed string is converted into a Java string.
		/// </summary>
		static IntPtr n_GetIssuer (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string local reference from the managed Issuer value, and it
			// becomes the return value.
			return JNIEnv.NewString (__this.Issuer);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getIssuer. The signature ()Ljava/lang/String; means no parameters and a
		/// String result.
		/// </summary>
		static IntPtr id_getIssuer;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getIssuer' and count(parameter)=0]"
		public virtual unsafe string Issuer {
			// Binds Issuer to getIssuer and to GetGetIssuerHandler.
			[Register ("getIssuer", "()Ljava/lang/String;", "GetGetIssuerHandler")]
			get {
				if (id_getIssuer == IntPtr.Zero)
					id_getIssuer = JNIEnv.GetMethodID (class_ref, "getIssuer", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, frees the returned local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIssuer), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIssuer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getJwksUri.
		/// </summary>
		static Delegate cb_getJwksUri;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for JwksUri. The runtime resolves it by the name in the getter's Register
		/// attribute.
		/// </summary>
		static Delegate GetGetJwksUriHandler ()
		{
			if (cb_getJwksUri == null)
				cb_getJwksUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJwksUri);
			return cb_getJwksUri;
		}

		/// <summary>
		/// Java-to-managed path for an overridden JwksUri that returns a Uri.
		/// </summary>
		static IntPtr n_GetJwksUri (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a local reference to the underlying Java object of the managed Uri.
			return JNIEnv.ToLocalJniHandle (__this.JwksUri);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getJwksUri, with the android.net.Uri return signature.
		/// </summary>
		static IntPtr id_getJwksUri;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getJwksUri' and count(parameter)=0]"
		public virtual unsafe global::Android.Net.Uri JwksUri {
			// Connects JwksUri to getJwksUri and its handler.
			[Register ("getJwksUri", "()Landroid/net/Uri;", "GetGetJwksUriHandler")]
			get {
				if (id_getJwksUri == IntPtr.Zero)
					id_getJwksUri = JNIEnv.GetMethodID (class_ref, "getJwksUri", "()Landroid/net/Uri;");
				// The result is wrapped as Android.Net.Uri, and the wrapper takes over the local
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getJwksUri), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getJwksUri", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getOpPolicyUri.
		/// </summary>
		static Delegate cb_getOpPolicyUri;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for OpPolicyUri, built once and reused.
		/// </summary>
		static Delegate GetGetOpPolicyUriHandler ()
		{
			if (cb_getOpPolicyUri == null)
				cb_getOpPolicyUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOpPolicyUri);
			return cb_getOpPolicyUri;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides OpPolicyUri.
		/// </summary>
		static IntPtr n_GetOpPolicyUri (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Uri's Java object goes back to the caller as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.OpPolicyUri);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getOpPolicyUri, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_getOpPolicyUri;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getOpPolicyUri' and count(parameter)=0]"
		public virtual unsafe global::Android.Net.Uri OpPolicyUri {
			// Binds OpPolicyUri with the signature ()Landroid/net/Uri;.
			[Register ("getOpPolicyUri", "()Landroid/net/Uri;", "GetGetOpPolicyUriHandler")]
			get {
				if (id_getOpPolicyUri == IntPtr.Zero)
					id_getOpPolicyUri = JNIEnv.GetMethodID (class_ref, "getOpPolicyUri", "()Landroid/net/Uri;");
				// Virtual call on the exact type and nonvirtual call otherwise. The returned
				// reference is owned by the Uri wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getOpPolicyUri), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOpPolicyUri", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getOpTosUri.
		/// </summary>
		static Delegate cb_getOpTosUri;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for OpTosUri, matched to the name in the getter's Register attribute.
		/// </summary>
		static Delegate GetGetOpTosUriHandler ()
		{
			if (cb_getOpTosUri == null)
				cb_getOpTosUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOpTosUri);
			return cb_getOpTosUri;
		}

		/// <summary>
		/// Java entry point for an overridden OpTosUri.
		/// </summary>
		static IntPtr n_GetOpTosUri (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Marshals the managed Uri back as a Java local reference.
			return JNIEnv.ToLocalJniHandle (__this.OpTosUri);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getOpTosUri, cached after the first lookup.
		/// </summary>
		static IntPtr id_getOpTosUri;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getOpTosUri' and count(parameter)=0]"
		public virtual unsafe global::Android.Net.Uri OpTosUri {
			// Ties OpTosUri to getOpTosUri and its handler.
			[Register ("getOpTosUri", "()Landroid/net/Uri;", "GetGetOpTosUriHandler")]
			get {
				if (id_getOpTosUri == IntPtr.Zero)
					id_getOpTosUri = JNIEnv.GetMethodID (class_ref, "getOpTosUri", "()Landroid/net/Uri;");
				// Like the other Uri getters, this wraps whichever call's result as
				// Android.Net.Uri and takes over the reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getOpTosUri), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOpTosUri", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getRegistrationEndpoint.
		/// </summary>
		static Delegate cb_getRegistrationEndpoint;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for RegistrationEndpoint that the runtime uses when a subclass overrides it.
		/// </summary>
		static Delegate GetGetRegistrationEndpointHandler ()
		{
			if (cb_getRegistrationEndpoint == null)
				cb_getRegistrationEndpoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegistrationEndpoint);
			return cb_getRegistrationEndpoint;
		}

		/// <summary>
		/// Java-to-managed call for an overridden RegistrationEndpoint.
		/// </summary>
		static IntPtr n_GetRegistrationEndpoint (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the endpoint Uri to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.RegistrationEndpoint);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getRegistrationEndpoint, with the Uri-returning signature.
		/// </summary>
		static IntPtr id_getRegistrationEndpoint;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getRegistrationEndpoint' and count(parameter)=0]"
		public virtual unsafe global::Android.Net.Uri RegistrationEndpoint {
			// Binding for RegistrationEndpoint: the Java name, signature and connector.
			[Register ("getRegistrationEndpoint", "()Landroid/net/Uri;", "GetGetRegistrationEndpointHandler")]
			get {
				if (id_getRegistrationEndpoint == IntPtr.Zero)
					id_getRegistrationEndpoint = JNIEnv.GetMethodID (class_ref, "getRegistrationEndpoint", "()Landroid/net/Uri;");
				// A subclass resolves getRegistrationEndpoint on ThresholdClass and calls it
				// nonvirtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getRegistrationEndpoint), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRegistrationEndpoint", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getRequestObjectEncryptionAlgorithmValuesSupported.
		/// </summary>
		static Delegate cb_getRequestObjectEncryptionAlgorithmValuesSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for RequestObjectEncryptionAlgorithmValuesSupported, resolved by name.
		/// </summary>
		static Delegate GetGetRequestObjectEncryptionAlgorithmValuesSupportedHandler ()
		{
			if (cb_getRequestObjectEncryptionAlgorithmValuesSupported == null)
				cb_getRequestObjectEncryptionAlgorithmValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestObjectEncryptionAlgorithmValuesSupported);
			return cb_getRequestObjectEncryptionAlgorithmValuesSupported;
		}

		/// <summary>
		/// Java entry for an overriding subclass of this list getter.
		/// </summary>
		static IntPtr n_GetRequestObjectEncryptionAlgorithmValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is returned to Java as a list local reference.
			return JavaList<string>.ToLocalJniHandle (__this.RequestObjectEncryptionAlgorithmValuesSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getRequestObjectEncryptionAlgorithmValuesSupported, cached on first read.
		/// </summary>
		static IntPtr id_getRequestObjectEncryptionAlgorithmValuesSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getRequestObjectEncryptionAlgorithmValuesSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> RequestObjectEncryptionAlgorithmValuesSupported {
			// Binds the request-object encryption-algorithm getter with the list signature.
			[Register ("getRequestObjectEncryptionAlgorithmValuesSupported", "()Ljava/util/List;", "GetGetRequestObjectEncryptionAlgorithmValuesSupportedHandler")]
			get {
				if (id_getRequestObjectEncryptionAlgorithmValuesSupported == IntPtr.Zero)
					id_getRequestObjectEncryptionAlgorithmValuesSupported = JNIEnv.GetMethodID (class_ref, "getRequestObjectEncryptionAlgorithmValuesSupported", "()Ljava/util/List;");
				// Wraps the returned Java list as IList<string> after virtual or nonvirtual
				// dispatch.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRequestObjectEncryptionAlgorithmValuesSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestObjectEncryptionAlgorithmValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getRequestObjectEncryptionEncodingValuesSupported.
		/// </summary>
		static Delegate cb_getRequestObjectEncryptionEncodingValuesSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for RequestObjectEncryptionEncodingValuesSupported, built once.
		/// </summary>
		static Delegate GetGetRequestObjectEncryptionEncodingValuesSupportedHandler ()
		{
			if (cb_getRequestObjectEncryptionEncodingValuesSupported == null)
				cb_getRequestObjectEncryptionEncodingValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestObjectEncryptionEncodingValuesSupported);
			return cb_getRequestObjectEncryptionEncodingValuesSupported;
		}

		/// <summary>
		/// Called from Java when this list getter is overridden in managed code.
		/// </summary>
		static IntPtr n_GetRequestObjectEncryptionEncodingValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a Java list local reference.
			return JavaList<string>.ToLocalJniHandle (__this.RequestObjectEncryptionEncodingValuesSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getRequestObjectEncryptionEncodingValuesSupported, resolved once against
		/// class_ref.
		/// </summary>
		static IntPtr id_getRequestObjectEncryptionEncodingValuesSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getRequestObjectEncryptionEncodingValuesSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> RequestObjectEncryptionEncodingValuesSupported {
			// Connects the request-object encoding getter to its Java method and handler.
			[Register ("getRequestObjectEncryptionEncodingValuesSupported", "()Ljava/util/List;", "GetGetRequestObjectEncryptionEncodingValuesSupportedHandler")]
			get {
				if (id_getRequestObjectEncryptionEncodingValuesSupported == IntPtr.Zero)
					id_getRequestObjectEncryptionEncodingValuesSupported = JNIEnv.GetMethodID (class_ref, "getRequestObjectEncryptionEncodingValuesSupported", "()Ljava/util/List;");
				// An exact-type instance uses the cached ID. A subclass looks the method up on
				// ThresholdClass at each call.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRequestObjectEncryptionEncodingValuesSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestObjectEncryptionEncodingValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getRequestObjectSigningAlgorithmValuesSupported.
		/// </summary>
		static Delegate cb_getRequestObjectSigningAlgorithmValuesSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for RequestObjectSigningAlgorithmValuesSupported, found through the Register
		/// attribute.
		/// </summary>
		static Delegate GetGetRequestObjectSigningAlgorithmValuesSupportedHandler ()
		{
			if (cb_getRequestObjectSigningAlgorithmValuesSupported == null)
				cb_getRequestObjectSigningAlgorithmValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestObjectSigningAlgorithmValuesSupported);
			return cb_getRequestObjectSigningAlgorithmValuesSupported;
		}

		/// <summary>
		/// Java entry that reads the overridden managed list.
		/// </summary>
		static IntPtr n_GetRequestObjectSigningAlgorithmValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the list to Java as a new local reference.
			return JavaList<string>.ToLocalJniHandle (__this.RequestObjectSigningAlgorithmValuesSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getRequestObjectSigningAlgorithmValuesSupported, cached after the first
		/// lookup.
		/// </summary>
		static IntPtr id_getRequestObjectSigningAlgorithmValuesSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getRequestObjectSigningAlgorithmValuesSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> RequestObjectSigningAlgorithmValuesSupported {
			// Binding for the request-object signing-algorithm list getter.
			[Register ("getRequestObjectSigningAlgorithmValuesSupported", "()Ljava/util/List;", "GetGetRequestObjectSigningAlgorithmValuesSupportedHandler")]
			get {
				if (id_getRequestObjectSigningAlgorithmValuesSupported == IntPtr.Zero)
					id_getRequestObjectSigningAlgorithmValuesSupported = JNIEnv.GetMethodID (class_ref, "getRequestObjectSigningAlgorithmValuesSupported", "()Ljava/util/List;");
				// The returned Java list reference is taken over by the JavaList wrapper in either
				// branch.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRequestObjectSigningAlgorithmValuesSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestObjectSigningAlgorithmValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for requireRequestUriRegistration. The Java method has no get or is
		/// prefix, unlike the other getters.
		/// </summary>
		static Delegate cb_requireRequestUriRegistration;
	#pragma warning disable 0169
		/// <summary>
		/// The connector keeps the GetGet prefix even though the Java name has none. The Register
		/// attribute below names it exactly, so the two must stay in step.
		/// </summary>
		static Delegate GetGetRequireRequestUriRegistrationHandler ()
		{
			if (cb_requireRequestUriRegistration == null)
				cb_requireRequestUriRegistration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetRequireRequestUriRegistration);
			return cb_requireRequestUriRegistration;
		}

		/// <summary>
		/// Java callback for an overridden RequireRequestUriRegistration. It returns the managed
		/// bool directly.
		/// </summary>
		static bool n_GetRequireRequestUriRegistration (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// No reference is created, because a boolean crosses JNI as a value.
			return __this.RequireRequestUriRegistration;
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for requireRequestUriRegistration, looked up under that exact Java name.
		/// </summary>
		static IntPtr id_requireRequestUriRegistration;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='requireRequestUriRegistration' and count(parameter)=0]"
		public virtual unsafe bool RequireRequestUriRegistration {
			// Binds RequireRequestUriRegistration to the prefix-less Java method name and its
			// connector.
			[Register ("requireRequestUriRegistration", "()Z", "GetGetRequireRequestUriRegistrationHandler")]
			get {
				if (id_requireRequestUriRegistration == IntPtr.Zero)
					id_requireRequestUriRegistration = JNIEnv.GetMethodID (class_ref, "requireRequestUriRegistration", "()Z");
				// Either boolean call returns a value directly, so there is no local reference to
				// manage.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_requireRequestUriRegistration);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requireRequestUriRegistration", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate for getResponseModesSupported.
		/// </summary>
		static Delegate cb_getResponseModesSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for ResponseModesSupported, resolved by the runtime by name.
		/// </summary>
		static Delegate GetGetResponseModesSupportedHandler ()
		{
			if (cb_getResponseModesSupported == null)
				cb_getResponseModesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseModesSupported);
			return cb_getResponseModesSupported;
		}

		/// <summary>
		/// Java-to-managed path for an overridden ResponseModesSupported.
		/// </summary>
		static IntPtr n_GetResponseModesSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Marshals the managed list back as a Java list local reference.
			return JavaList<string>.ToLocalJniHandle (__this.ResponseModesSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getResponseModesSupported, resolved once.
		/// </summary>
		static IntPtr id_getResponseModesSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getResponseModesSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> ResponseModesSupported {
			// Binds ResponseModesSupported with the list-returning signature.
			[Register ("getResponseModesSupported", "()Ljava/util/List;", "GetGetResponseModesSupportedHandler")]
			get {
				if (id_getResponseModesSupported == IntPtr.Zero)
					id_getResponseModesSupported = JNIEnv.GetMethodID (class_ref, "getResponseModesSupported", "()Ljava/util/List;");
				// Virtual or nonvirtual dispatch, after which the returned list is wrapped and its
				// reference taken over.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getResponseModesSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseModesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getResponseTypesSupported.
		/// </summary>
		static Delegate cb_getResponseTypesSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for ResponseTypesSupported, built on first request.
		/// </summary>
		static Delegate GetGetResponseTypesSupportedHandler ()
		{
			if (cb_getResponseTypesSupported == null)
				cb_getResponseTypesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseTypesSupported);
			return cb_getResponseTypesSupported;
		}

		/// <summary>
		/// Java entry for an overridden ResponseTypesSupported.
		/// </summary>
		static IntPtr n_GetResponseTypesSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list goes back to Java as a local reference.
			return JavaList<string>.ToLocalJniHandle (__this.ResponseTypesSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getResponseTypesSupported, cached after the first read.
		/// </summary>
		static IntPtr id_getResponseTypesSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getResponseTypesSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> ResponseTypesSupported {
			// Ties ResponseTypesSupported to getResponseTypesSupported and its handler.
			[Register ("getResponseTypesSupported", "()Ljava/util/List;", "GetGetResponseTypesSupportedHandler")]
			get {
				if (id_getResponseTypesSupported == IntPtr.Zero)
					id_getResponseTypesSupported = JNIEnv.GetMethodID (class_ref, "getResponseTypesSupported", "()Ljava/util/List;");
				// A subclass resolves the method on ThresholdClass and calls it nonvirtually,
				// which avoids reentering its override.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getResponseTypesSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseTypesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getScopesSupported.
		/// </summary>
		static Delegate cb_getScopesSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for ScopesSupported, matched to the name in its Register attribute.
		/// </summary>
		static Delegate GetGetScopesSupportedHandler ()
		{
			if (cb_getScopesSupported == null)
				cb_getScopesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScopesSupported);
			return cb_getScopesSupported;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides ScopesSupported.
		/// </summary>
		static IntPtr n_GetScopesSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the scopes list into a Java list local reference for the return.
			return JavaList<string>.ToLocalJniHandle (__this.ScopesSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getScopesSupported, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_getScopesSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getScopesSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> ScopesSupported {
			// Binding for ScopesSupported using the ()Ljava/util/List; signature.
			[Register ("getScopesSupported", "()Ljava/util/List;", "GetGetScopesSupportedHandler")]
			get {
				if (id_getScopesSupported == IntPtr.Zero)
					id_getScopesSupported = JNIEnv.GetMethodID (class_ref, "getScopesSupported", "()Ljava/util/List;");
				// Wraps the returned Java list, and TransferLocalRef passes ownership of the
				// reference to the wrapper.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getScopesSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScopesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getServiceDocumentation, a Uri-valued getter.
		/// </summary>
		static Delegate cb_getServiceDocumentation;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for ServiceDocumentation, built once and then reused.
		/// </summary>
		static Delegate GetGetServiceDocumentationHandler ()
		{
			if (cb_getServiceDocumentation == null)
				cb_getServiceDocumentation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServiceDocumentation);
			return cb_getServiceDocumentation;
		}

		/// <summary>
		/// Java entry for an overridden ServiceDocumentation.
		/// </summary>
		static IntPtr n_GetServiceDocumentation (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Uri's Java object as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.ServiceDocumentation);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getServiceDocumentation, with the android.net.Uri return signature.
		/// </summary>
		static IntPtr id_getServiceDocumentation;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getServiceDocumentation' and count(parameter)=0]"
		public virtual unsafe global::Android.Net.Uri ServiceDocumentation {
			// Connects ServiceDocumentation to getServiceDocumentation and its handler.
			[Register ("getServiceDocumentation", "()Landroid/net/Uri;", "GetGetServiceDocumentationHandler")]
			get {
				if (id_getServiceDocumentation == IntPtr.Zero)
					id_getServiceDocumentation = JNIEnv.GetMethodID (class_ref, "getServiceDocumentation", "()Landroid/net/Uri;");
				// Either call's result is wrapped as Android.Net.Uri, and the wrapper takes over
				// the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getServiceDocumentation), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServiceDocumentation", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getSubjectTypesSupported.
		/// </summary>
		static Delegate cb_getSubjectTypesSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for SubjectTypesSupported, found through the getter's Register attribute.
		/// </summary>
		static Delegate GetGetSubjectTypesSupportedHandler ()
		{
			if (cb_getSubjectTypesSupported == null)
				cb_getSubjectTypesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubjectTypesSupported);
			return cb_getSubjectTypesSupported;
		}

		/// <summary>
		/// Java-to-managed path for an overridden SubjectTypesSupported.
		/// </summary>
		static IntPtr n_GetSubjectTypesSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is marshalled back to Java as a local reference.
			return JavaList<string>.ToLocalJniHandle (__this.SubjectTypesSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getSubjectTypesSupported, cached on first lookup.
		/// </summary>
		static IntPtr id_getSubjectTypesSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getSubjectTypesSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> SubjectTypesSupported {
			// Binds SubjectTypesSupported with the list signature and its connector.
			[Register ("getSubjectTypesSupported", "()Ljava/util/List;", "GetGetSubjectTypesSupportedHandler")]
			get {
				if (id_getSubjectTypesSupported == IntPtr.Zero)
					id_getSubjectTypesSupported = JNIEnv.GetMethodID (class_ref, "getSubjectTypesSupported", "()Ljava/util/List;");
				// Virtual call for the exact type, and a nonvirtual call resolved on
				// ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSubjectTypesSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSubjectTypesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getTokenEndpoint.
		/// </summary>
		static Delegate cb_getTokenEndpoint;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for TokenEndpoint, used when a managed subclass overrides it.
		/// </summary>
		static Delegate GetGetTokenEndpointHandler ()
		{
			if (cb_getTokenEndpoint == null)
				cb_getTokenEndpoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTokenEndpoint);
			return cb_getTokenEndpoint;
		}

		/// <summary>
		/// Java entry for an overridden TokenEndpoint.
		/// </summary>
		static IntPtr n_GetTokenEndpoint (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands back the endpoint Uri as a Java local reference.
			return JNIEnv.ToLocalJniHandle (__this.TokenEndpoint);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getTokenEndpoint, resolved once with the Uri signature.
		/// </summary>
		static IntPtr id_getTokenEndpoint;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getTokenEndpoint' and count(parameter)=0]"
		public virtual unsafe global::Android.Net.Uri TokenEndpoint {
			// Binding for TokenEndpoint: the Java name, ()Landroid/net/Uri; and the handler.
			[Register ("getTokenEndpoint", "()Landroid/net/Uri;", "GetGetTokenEndpointHandler")]
			get {
				if (id_getTokenEndpoint == IntPtr.Zero)
					id_getTokenEndpoint = JNIEnv.GetMethodID (class_ref, "getTokenEndpoint", "()Landroid/net/Uri;");
				// Wraps the returned Uri reference and takes it over, whichever branch ran.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getTokenEndpoint), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTokenEndpoint", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getTokenEndpointAuthMethodsSupported.
		/// </summary>
		static Delegate cb_getTokenEndpointAuthMethodsSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for TokenEndpointAuthMethodsSupported, resolved by name from the attribute.
		/// </summary>
		static Delegate GetGetTokenEndpointAuthMethodsSupportedHandler ()
		{
			if (cb_getTokenEndpointAuthMethodsSupported == null)
				cb_getTokenEndpointAuthMethodsSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTokenEndpointAuthMethodsSupported);
			return cb_getTokenEndpointAuthMethodsSupported;
		}

		/// <summary>
		/// Called from Java for an overriding subclass of this list getter.
		/// </summary>
		static IntPtr n_GetTokenEndpointAuthMethodsSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a Java list local reference.
			return JavaList<string>.ToLocalJniHandle (__this.TokenEndpointAuthMethodsSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getTokenEndpointAuthMethodsSupported, cached after the first read.
		/// </summary>
		static IntPtr id_getTokenEndpointAuthMethodsSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getTokenEndpointAuthMethodsSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> TokenEndpointAuthMethodsSupported {
			// Binds the auth-methods list getter to its Java method and connector.
			[Register ("getTokenEndpointAuthMethodsSupported", "()Ljava/util/List;", "GetGetTokenEndpointAuthMethodsSupportedHandler")]
			get {
				if (id_getTokenEndpointAuthMethodsSupported == IntPtr.Zero)
					id_getTokenEndpointAuthMethodsSupported = JNIEnv.GetMethodID (class_ref, "getTokenEndpointAuthMethodsSupported", "()Ljava/util/List;");
				// The exact type takes the virtual branch. A subclass resolves the method on
				// ThresholdClass and calls it nonvirtually.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTokenEndpointAuthMethodsSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTokenEndpointAuthMethodsSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getTokenEndpointAuthSigningAlgorithmValuesSupported.
		/// </summary>
		static Delegate cb_getTokenEndpointAuthSigningAlgorithmValuesSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for TokenEndpointAuthSigningAlgorithmValuesSupported, built once.
		/// </summary>
		static Delegate GetGetTokenEndpointAuthSigningAlgorithmValuesSupportedHandler ()
		{
			if (cb_getTokenEndpointAuthSigningAlgorithmValuesSupported == null)
				cb_getTokenEndpointAuthSigningAlgorithmValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTokenEndpointAuthSigningAlgorithmValuesSupported);
			return cb_getTokenEndpointAuthSigningAlgorithmValuesSupported;
		}

		/// <summary>
		/// Java-to-managed path for this overridden list getter.
		/// </summary>
		static IntPtr n_GetTokenEndpointAuthSigningAlgorithmValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed list to Java as a local reference.
			return JavaList<string>.ToLocalJniHandle (__this.TokenEndpointAuthSigningAlgorithmValuesSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getTokenEndpointAuthSigningAlgorithmValuesSupported, resolved once against
		/// class_ref.
		/// </summary>
		static IntPtr id_getTokenEndpointAuthSigningAlgorithmValuesSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getTokenEndpointAuthSigningAlgorithmValuesSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> TokenEndpointAuthSigningAlgorithmValuesSupported {
			// Binding for the token-endpoint signing-algorithm list getter.
			[Register ("getTokenEndpointAuthSigningAlgorithmValuesSupported", "()Ljava/util/List;", "GetGetTokenEndpointAuthSigningAlgorithmValuesSupportedHandler")]
			get {
				if (id_getTokenEndpointAuthSigningAlgorithmValuesSupported == IntPtr.Zero)
					id_getTokenEndpointAuthSigningAlgorithmValuesSupported = JNIEnv.GetMethodID (class_ref, "getTokenEndpointAuthSigningAlgorithmValuesSupported", "()Ljava/util/List;");
				// The returned Java list is wrapped as IList<string>, and the wrapper takes over
				// its local reference.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTokenEndpointAuthSigningAlgorithmValuesSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTokenEndpointAuthSigningAlgorithmValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getUiLocalesSupported.
		/// </summary>
		static Delegate cb_getUiLocalesSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for UiLocalesSupported, matched by name from its Register attribute.
		/// </summary>
		static Delegate GetGetUiLocalesSupportedHandler ()
		{
			if (cb_getUiLocalesSupported == null)
				cb_getUiLocalesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUiLocalesSupported);
			return cb_getUiLocalesSupported;
		}

		/// <summary>
		/// Java entry for an overridden UiLocalesSupported.
		/// </summary>
		static IntPtr n_GetUiLocalesSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Marshals the locales list back as a Java list local reference.
			return JavaList<string>.ToLocalJniHandle (__this.UiLocalesSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getUiLocalesSupported, cached on first use.
		/// </summary>
		static IntPtr id_getUiLocalesSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getUiLocalesSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> UiLocalesSupported {
			// Ties UiLocalesSupported to getUiLocalesSupported with the list signature.
			[Register ("getUiLocalesSupported", "()Ljava/util/List;", "GetGetUiLocalesSupportedHandler")]
			get {
				if (id_getUiLocalesSupported == IntPtr.Zero)
					id_getUiLocalesSupported = JNIEnv.GetMethodID (class_ref, "getUiLocalesSupported", "()Ljava/util/List;");
				// Virtual or nonvirtual dispatch, then the returned list is wrapped.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getUiLocalesSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUiLocalesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getUserinfoEncryptionAlgorithmValuesSupported.
		/// </summary>
		static Delegate cb_getUserinfoEncryptionAlgorithmValuesSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for UserinfoEncryptionAlgorithmValuesSupported, built on first request.
		/// </summary>
		static Delegate GetGetUserinfoEncryptionAlgorithmValuesSupportedHandler ()
		{
			if (cb_getUserinfoEncryptionAlgorithmValuesSupported == null)
				cb_getUserinfoEncryptionAlgorithmValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserinfoEncryptionAlgorithmValuesSupported);
			return cb_getUserinfoEncryptionAlgorithmValuesSupported;
		}

		/// <summary>
		/// Called from Java when this list getter is overridden in managed code.
		/// </summary>
		static IntPtr n_GetUserinfoEncryptionAlgorithmValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list goes back as a Java list local reference.
			return JavaList<string>.ToLocalJniHandle (__this.UserinfoEncryptionAlgorithmValuesSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getUserinfoEncryptionAlgorithmValuesSupported, resolved once.
		/// </summary>
		static IntPtr id_getUserinfoEncryptionAlgorithmValuesSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getUserinfoEncryptionAlgorithmValuesSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> UserinfoEncryptionAlgorithmValuesSupported {
			// Binds the userinfo encryption-algorithm getter to its Java method and handler.
			[Register ("getUserinfoEncryptionAlgorithmValuesSupported", "()Ljava/util/List;", "GetGetUserinfoEncryptionAlgorithmValuesSupportedHandler")]
			get {
				if (id_getUserinfoEncryptionAlgorithmValuesSupported == IntPtr.Zero)
					id_getUserinfoEncryptionAlgorithmValuesSupported = JNIEnv.GetMethodID (class_ref, "getUserinfoEncryptionAlgorithmValuesSupported", "()Ljava/util/List;");
				// A subclass looks the method up on ThresholdClass and calls it nonvirtually,
				// while the exact type uses the cached ID.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getUserinfoEncryptionAlgorithmValuesSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserinfoEncryptionAlgorithmValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getUserinfoEncryptionEncodingValuesSupported.
		/// </summary>
		static Delegate cb_getUserinfoEncryptionEncodingValuesSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for UserinfoEncryptionEncodingValuesSupported, resolved by name.
		/// </summary>
		static Delegate GetGetUserinfoEncryptionEncodingValuesSupportedHandler ()
		{
			if (cb_getUserinfoEncryptionEncodingValuesSupported == null)
				cb_getUserinfoEncryptionEncodingValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserinfoEncryptionEncodingValuesSupported);
			return cb_getUserinfoEncryptionEncodingValuesSupported;
		}

		/// <summary>
		/// Java entry for an overriding subclass of the userinfo encoding getter.
		/// </summary>
		static IntPtr n_GetUserinfoEncryptionEncodingValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a Java list local reference.
			return JavaList<string>.ToLocalJniHandle (__this.UserinfoEncryptionEncodingValuesSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getUserinfoEncryptionEncodingValuesSupported, cached after the first
		/// lookup.
		/// </summary>
		static IntPtr id_getUserinfoEncryptionEncodingValuesSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getUserinfoEncryptionEncodingValuesSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> UserinfoEncryptionEncodingValuesSupported {
			// Binding for the userinfo encoding-values list getter.
			[Register ("getUserinfoEncryptionEncodingValuesSupported", "()Ljava/util/List;", "GetGetUserinfoEncryptionEncodingValuesSupportedHandler")]
			get {
				if (id_getUserinfoEncryptionEncodingValuesSupported == IntPtr.Zero)
					id_getUserinfoEncryptionEncodingValuesSupported = JNIEnv.GetMethodID (class_ref, "getUserinfoEncryptionEncodingValuesSupported", "()Ljava/util/List;");
				// The returned list reference is taken over by the JavaList wrapper in both
				// branches.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getUserinfoEncryptionEncodingValuesSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserinfoEncryptionEncodingValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getUserinfoEndpoint, the last Uri-valued getter.
		/// </summary>
		static Delegate cb_getUserinfoEndpoint;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for UserinfoEndpoint, built once and then reused.
		/// </summary>
		static Delegate GetGetUserinfoEndpointHandler ()
		{
			if (cb_getUserinfoEndpoint == null)
				cb_getUserinfoEndpoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserinfoEndpoint);
			return cb_getUserinfoEndpoint;
		}

		/// <summary>
		/// Java-to-managed path for an overridden UserinfoEndpoint.
		/// </summary>
		static IntPtr n_GetUserinfoEndpoint (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the Uri's Java object to the caller as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.UserinfoEndpoint);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getUserinfoEndpoint, with the android.net.Uri return signature.
		/// </summary>
		static IntPtr id_getUserinfoEndpoint;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getUserinfoEndpoint' and count(parameter)=0]"
		public virtual unsafe global::Android.Net.Uri UserinfoEndpoint {
			// Connects UserinfoEndpoint to getUserinfoEndpoint and its handler.
			[Register ("getUserinfoEndpoint", "()Landroid/net/Uri;", "GetGetUserinfoEndpointHandler")]
			get {
				if (id_getUserinfoEndpoint == IntPtr.Zero)
					id_getUserinfoEndpoint = JNIEnv.GetMethodID (class_ref, "getUserinfoEndpoint", "()Landroid/net/Uri;");
				// Wraps the returned Uri reference after virtual or nonvirtual dispatch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getUserinfoEndpoint), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserinfoEndpoint", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getUserinfoSigningAlgorithmValuesSupported.
		/// </summary>
		static Delegate cb_getUserinfoSigningAlgorithmValuesSupported;
	#pragma warning disable 0169
		/// <summary>
		/// Connector for UserinfoSigningAlgorithmValuesSupported, found through its Register
		/// attribute.
		/// </summary>
		static Delegate GetGetUserinfoSigningAlgorithmValuesSupportedHandler ()
		{
			if (cb_getUserinfoSigningAlgorithmValuesSupported == null)
				cb_getUserinfoSigningAlgorithmValuesSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserinfoSigningAlgorithmValuesSupported);
			return cb_getUserinfoSigningAlgorithmValuesSupported;
		}

		/// <summary>
		/// Called from Java for an overriding subclass. It reads the managed list value.
		/// </summary>
		static IntPtr n_GetUserinfoSigningAlgorithmValuesSupported (IntPtr jnienv, IntPtr native__this)
		{
			AuthorizationServiceDiscovery __this = global::Java.Lang.Object.GetObject<AuthorizationServiceDiscovery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list is marshalled back to Java as a new local reference.
			return JavaList<string>.ToLocalJniHandle (__this.UserinfoSigningAlgorithmValuesSupported);
		}
	#pragma warning restore 0169
		/// <summary>
		/// Method ID for getUserinfoSigningAlgorithmValuesSupported, resolved once against
		/// class_ref.
		/// </summary>
		static IntPtr id_getUserinfoSigningAlgorithmValuesSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationServiceDiscovery']/method[@name='getUserinfoSigningAlgorithmValuesSupported' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> UserinfoSigningAlgorithmValuesSupported {
			// Binds the userinfo signing-algorithm getter with the list-returning signature.
			[Register ("getUserinfoSigningAlgorithmValuesSupported", "()Ljava/util/List;", "GetGetUserinfoSigningAlgorithmValuesSupportedHandler")]
			get {
				if (id_getUserinfoSigningAlgorithmValuesSupported == IntPtr.Zero)
					id_getUserinfoSigningAlgorithmValuesSupported = JNIEnv.GetMethodID (class_ref, "getUserinfoSigningAlgorithmValuesSupported", "()Ljava/util/List;");
				// The exact type calls the cached ID virtually. A subclass resolves the method on
				// ThresholdClass, and either result is wrapped as IList<string>.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getUserinfoSigningAlgorithmValuesSupported), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserinfoSigningAlgorithmValuesSupported", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
