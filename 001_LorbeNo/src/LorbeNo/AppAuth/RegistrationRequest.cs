/*
 * Exposes a Java registration-request class and its nested builder to C# through JNI, so that
 * managed code can build, inspect and serialize the Java object without holding any copy of its
 * data. Each property and method first looks up a JNI field or method ID, stores it in a static
 * field for later calls, and then reads, writes or invokes on the Java instance behind `Handle`.
 * Managed values are turned into temporary JNI local references before a call, and those
 * references are released in `finally` blocks afterwards. Java results are wrapped back into
 * managed objects with ownership of the returned local reference handed to the wrapper. Instances
 * come from `Builder.Build()` or `JsonDeserialize`. The three virtual serialization methods can
 * also be entered from Java through registered handler delegates.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Org.Json;

namespace LorbeNo.AppAuth
{
	/// <summary>
	/// Managed peer of a Java object, built only by wrapping an existing handle. Every property
	/// access crosses into Java and touches the Java field directly, so no field value is held on
	/// the managed side; the only managed state is the static cache of JNI IDs.
	/// </summary>
	[Android.Runtime.Register ("net/lorbeno/appauth/RegistrationRequest", DoNotGenerateAcw=true)]
	public class RegistrationRequest : Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest']/field[@name='APPLICATION_TYPE_NATIVE']"
		[Register ("APPLICATION_TYPE_NATIVE")]
		public const string ApplicationTypeNative = "native";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest']/field[@name='SUBJECT_TYPE_PAIRWISE']"
		[Register ("SUBJECT_TYPE_PAIRWISE")]
		public const string SubjectTypePairwise = "pairwise";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest']/field[@name='SUBJECT_TYPE_PUBLIC']"
		[Register ("SUBJECT_TYPE_PUBLIC")]
		public const string SubjectTypePublic = "public";

		/// <summary>
		/// Cached JNI field ID for `additionalParameters`. It stays zero until either accessor
		/// first runs and is then reused by every instance, because field IDs belong to the class
		/// rather than to an object.
		/// </summary>
		static IntPtr id_additionalParameters;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest']/field[@name='additionalParameters']"
		[Register ("additionalParameters")]
		public System.Collections.IDictionary AdditionalParameters {
			// Each read goes to the Java object, so a value written from Java is seen on the next
			// read here.
			get {
				// Lazy lookup: the reflective `GetFieldID` call runs only while the cached ID is
				// still zero, and every later access skips it.
				if (id_additionalParameters == IntPtr.Zero)
					id_additionalParameters = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_additionalParameters);
				// `TransferLocalRef` gives the local reference from `GetObjectField` to the new
				// dictionary wrapper, which becomes responsible for releasing it; nothing else
				// here deletes it.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_additionalParameters == IntPtr.Zero)
					id_additionalParameters = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				// Converts the managed dictionary into a Java `Map` local reference that exists
				// only for the duration of this setter.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_additionalParameters, native_value);
				} finally {
					// Once `SetField` has stored the object in the Java field, the field keeps it
					// reachable, so the temporary local reference can go. Doing this in `finally`
					// stops it leaking when `SetField` throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for `applicationType`, filled on first use by either accessor below.
		/// </summary>
		static IntPtr id_applicationType;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest']/field[@name='applicationType']"
		[Register ("applicationType")]
		public string ApplicationType {
			get {
				if (id_applicationType == IntPtr.Zero)
					id_applicationType = JNIEnv.GetFieldID (class_ref, "applicationType", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_applicationType);
				// `GetString` copies the Java string's characters into a managed string and
				// releases the local reference because of `TransferLocalRef`.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_applicationType == IntPtr.Zero)
					id_applicationType = JNIEnv.GetFieldID (class_ref, "applicationType", "Ljava/lang/String;");
				// `NewString` creates a fresh Java string from the managed value; its local
				// reference is dropped in `finally` after the field holds it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_applicationType, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for `configuration`; its signature names the Java configuration class, so
		/// the lookup fails if the Java field has a different type.
		/// </summary>
		static IntPtr id_configuration;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest']/field[@name='configuration']"
		[Register ("configuration")]
		public global::LorbeNo.AppAuth.AuthorizationServiceConfiguration Configuration {
			get {
				if (id_configuration == IntPtr.Zero)
					id_configuration = JNIEnv.GetFieldID (class_ref, "configuration", "Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_configuration);
				// `GetObject<T>` returns a managed wrapper for the Java configuration object, and
				// yields null when the Java field is null and the handle is zero.
				return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationServiceConfiguration> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_configuration == IntPtr.Zero)
					id_configuration = JNIEnv.GetFieldID (class_ref, "configuration", "Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;");
				// `ToLocalJniHandle` makes a new local reference to the wrapper's Java object, so
				// the setter owns it and must delete it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_configuration, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for `grantTypes`, typed as a Java `List`.
		/// </summary>
		static IntPtr id_grantTypes;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest']/field[@name='grantTypes']"
		[Register ("grantTypes")]
		public System.Collections.IList GrantTypes {
			get {
				if (id_grantTypes == IntPtr.Zero)
					id_grantTypes = JNIEnv.GetFieldID (class_ref, "grantTypes", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_grantTypes);
				// Wraps the Java `List` as a non-generic `IList`, so element types are not checked
				// on the managed side.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_grantTypes == IntPtr.Zero)
					id_grantTypes = JNIEnv.GetFieldID (class_ref, "grantTypes", "Ljava/util/List;");
				// Converts the managed list into a Java `List` local reference for the `SetField`
				// call.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_grantTypes, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for `redirectUris`, shared by its getter and setter.
		/// </summary>
		static IntPtr id_redirectUris;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest']/field[@name='redirectUris']"
		[Register ("redirectUris")]
		public System.Collections.IList RedirectUris {
			get {
				if (id_redirectUris == IntPtr.Zero)
					id_redirectUris = JNIEnv.GetFieldID (class_ref, "redirectUris", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_redirectUris);
				// Same ownership rule as the other list getters: the wrapper takes and later frees
				// the local reference.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_redirectUris == IntPtr.Zero)
					id_redirectUris = JNIEnv.GetFieldID (class_ref, "redirectUris", "Ljava/util/List;");
				// Temporary Java list holding the new redirect values; it is released in `finally`
				// once the field refers to the list.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_redirectUris, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for `responseTypes`.
		/// </summary>
		static IntPtr id_responseTypes;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest']/field[@name='responseTypes']"
		[Register ("responseTypes")]
		public System.Collections.IList ResponseTypes {
			get {
				if (id_responseTypes == IntPtr.Zero)
					id_responseTypes = JNIEnv.GetFieldID (class_ref, "responseTypes", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_responseTypes);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_responseTypes == IntPtr.Zero)
					id_responseTypes = JNIEnv.GetFieldID (class_ref, "responseTypes", "Ljava/util/List;");
				// The managed list crosses into Java as a local reference that is valid only until
				// the `finally` below.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_responseTypes, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for `subjectType`; the constants `SubjectTypePairwise` and
		/// `SubjectTypePublic` are the string values defined alongside it.
		/// </summary>
		static IntPtr id_subjectType;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest']/field[@name='subjectType']"
		[Register ("subjectType")]
		public string SubjectType {
			get {
				if (id_subjectType == IntPtr.Zero)
					id_subjectType = JNIEnv.GetFieldID (class_ref, "subjectType", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_subjectType);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_subjectType == IntPtr.Zero)
					id_subjectType = JNIEnv.GetFieldID (class_ref, "subjectType", "Ljava/lang/String;");
				// The Java string is created per call; assigning the same managed string twice
				// produces two separate Java strings.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_subjectType, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for `tokenEndpointAuthenticationMethod`.
		/// </summary>
		static IntPtr id_tokenEndpointAuthenticationMethod;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest']/field[@name='tokenEndpointAuthenticationMethod']"
		[Register ("tokenEndpointAuthenticationMethod")]
		public string TokenEndpointAuthenticationMethod {
			get {
				if (id_tokenEndpointAuthenticationMethod == IntPtr.Zero)
					id_tokenEndpointAuthenticationMethod = JNIEnv.GetFieldID (class_ref, "tokenEndpointAuthenticationMethod", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_tokenEndpointAuthenticationMethod);
				// Converts the Java string field to a managed string, giving null when the field
				// is null.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_tokenEndpointAuthenticationMethod == IntPtr.Zero)
					id_tokenEndpointAuthenticationMethod = JNIEnv.GetFieldID (class_ref, "tokenEndpointAuthenticationMethod", "Ljava/lang/String;");
				// Temporary Java string for the field write, freed in `finally` on both the
				// success and the exception path.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_tokenEndpointAuthenticationMethod, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Global reference to the Java class. `FindClass` fills it on the first `class_ref` access
		/// and returns the stored value afterwards, and every ID lookup in this class goes through
		/// it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI field and method lookup in this class depends on this class reference, so it
		/// has to resolve before any of them can succeed.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/lorbeno/appauth/RegistrationRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class whose own method bodies the virtual wrappers fall back to when the managed
		/// instance is a subclass; see the dispatch check in `JsonSerialize`.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against `GetType()` in each virtual wrapper to tell an exact
		/// `RegistrationRequest` from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RegistrationRequest); }
		}

		/// <summary>
		/// Wraps an existing Java object. `transfer` says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected RegistrationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static method ID for the string overload of `jsonDeserialize`, kept apart from the
		/// `JSONObject` overload because the JNI signatures differ.
		/// </summary>
		static IntPtr id_jsonDeserialize_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest']/method[@name='jsonDeserialize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("jsonDeserialize", "(Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationRequest;", "")]
		public static unsafe global::LorbeNo.AppAuth.RegistrationRequest JsonDeserialize (string jsonStr)
		{
			// Static methods are looked up with `GetStaticMethodID` and invoked on the class
			// reference rather than on an instance handle.
			if (id_jsonDeserialize_Ljava_lang_String_ == IntPtr.Zero)
				id_jsonDeserialize_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationRequest;");
			// The JSON text crosses to Java as a new string whose local reference is released in
			// `finally` after the call returns.
			IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
			try {
				// Argument block for the JNI call; `stackalloc` places it on this method's stack,
				// so it needs no cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_jsonStr);
				// Wraps the returned Java object as a new managed `RegistrationRequest`, or null
				// if Java returns null. The wrapper takes ownership of the result's local
				// reference.
				var __rm = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonDeserialize_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonStr);
			}
		}

		/// <summary>
		/// Method ID cache for the `JSONObject` overload of `jsonDeserialize`.
		/// </summary>
		static IntPtr id_jsonDeserialize_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest']/method[@name='jsonDeserialize' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("jsonDeserialize", "(Lorg/json/JSONObject;)Lnet/lorbeno/appauth/RegistrationRequest;", "")]
		public static unsafe global::LorbeNo.AppAuth.RegistrationRequest JsonDeserialize (global::Org.Json.JSONObject json)
		{
			if (id_jsonDeserialize_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_jsonDeserialize_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Lorg/json/JSONObject;)Lnet/lorbeno/appauth/RegistrationRequest;");
			JValue* __args = stackalloc JValue [1];
			// The `JSONObject` wrapper's own handle is passed directly, so no temporary reference
			// is created and no `finally` cleanup is needed, unlike the string overload.
			__args [0] = new JValue (json);
			var __rm = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonDeserialize_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Holds the delegate that Java calls for `jsonSerialize` on a managed subclass. It is
		/// created once and kept, so the same delegate is returned on every request.
		/// </summary>
		static Delegate cb_jsonSerialize;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute on `JsonSerialize`. The runtime calls it
		/// when a managed type overriding that method is registered with Java, and it returns a
		/// delegate wrapping `n_JsonSerialize`.
		/// </summary>
		static Delegate GetJsonSerializeHandler ()
		{
			if (cb_jsonSerialize == null)
				cb_jsonSerialize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerialize);
			return cb_jsonSerialize;
		}

		/// <summary>
		/// Entry point from Java into managed code: `jnienv` is the calling thread's JNI
		/// environment and `native__this` is the Java object whose managed override should run.
		/// </summary>
		static IntPtr n_JsonSerialize (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` because the `this` reference belongs to the Java caller's frame, so
			// the managed side must not delete it.
			global::LorbeNo.AppAuth.RegistrationRequest __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back as a new local reference, which Java receives as
			// the native method's return value.
			return JNIEnv.ToLocalJniHandle (__this.JsonSerialize ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual call path; the non-virtual path below looks its ID up on each
		/// call instead.
		/// </summary>
		static IntPtr id_jsonSerialize;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest']/method[@name='jsonSerialize' and count(parameter)=0]"
		[Register ("jsonSerialize", "()Lorg/json/JSONObject;", "GetJsonSerializeHandler")]
		public virtual unsafe global::Org.Json.JSONObject JsonSerialize ()
		{
			if (id_jsonSerialize == IntPtr.Zero)
				id_jsonSerialize = JNIEnv.GetMethodID (class_ref, "jsonSerialize", "()Lorg/json/JSONObject;");
			// Dispatch choice. For a plain `RegistrationRequest` a normal virtual call is made.
			// For a managed subclass overriding this method, a virtual call would route through
			// `n_JsonSerialize` back into the override, so a `base.JsonSerialize()` call would
			// recurse forever. The non-virtual call on `ThresholdClass` runs the Java class's own
			// implementation instead.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_jsonSerialize), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerialize", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the `jsonSerializeString` callback, filled on the first request by
		/// `GetJsonSerializeStringHandler`.
		/// </summary>
		static Delegate cb_jsonSerializeString;
#pragma warning disable 0169
		/// <summary>
		/// Named by the `Register` attribute on `JsonSerializeString`; builds and caches the
		/// delegate around `n_JsonSerializeString`.
		/// </summary>
		static Delegate GetJsonSerializeStringHandler ()
		{
			if (cb_jsonSerializeString == null)
				cb_jsonSerializeString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerializeString);
			return cb_jsonSerializeString;
		}

		/// <summary>
		/// Called from Java when `jsonSerializeString` runs on an object backed by a managed
		/// subclass.
		/// </summary>
		static IntPtr n_JsonSerializeString (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeNo.AppAuth.RegistrationRequest __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string from the override becomes a new Java string returned to the
			// caller.
			return JNIEnv.NewString (__this.JsonSerializeString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID used only when the instance is exactly `RegistrationRequest`.
		/// </summary>
		static IntPtr id_jsonSerializeString;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest']/method[@name='jsonSerializeString' and count(parameter)=0]"
		[Register ("jsonSerializeString", "()Ljava/lang/String;", "GetJsonSerializeStringHandler")]
		public virtual unsafe string JsonSerializeString ()
		{
			if (id_jsonSerializeString == IntPtr.Zero)
				id_jsonSerializeString = JNIEnv.GetMethodID (class_ref, "jsonSerializeString", "()Ljava/lang/String;");
			// Same exact-type and subclass split as in `JsonSerialize`: a subclass reaches the
			// Java implementation without dispatching back into its own override.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_jsonSerializeString), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerializeString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the `toJsonString` callback.
		/// </summary>
		static Delegate cb_toJsonString;
#pragma warning disable 0169
		/// <summary>
		/// Connector referenced by the `Register` attribute on `ToJsonString`; the delegate is
		/// created once.
		/// </summary>
		static Delegate GetToJsonStringHandler ()
		{
			if (cb_toJsonString == null)
				cb_toJsonString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonString);
			return cb_toJsonString;
		}

		/// <summary>
		/// Java-to-managed bridge for `toJsonString`, which looks up the managed peer and runs its
		/// override.
		/// </summary>
		static IntPtr n_ToJsonString (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeNo.AppAuth.RegistrationRequest __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's managed string to Java as a new Java string local reference.
			return JNIEnv.NewString (__this.ToJsonString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for `toJsonString` on the exact class.
		/// </summary>
		static IntPtr id_toJsonString;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest']/method[@name='toJsonString' and count(parameter)=0]"
		[Register ("toJsonString", "()Ljava/lang/String;", "GetToJsonStringHandler")]
		public virtual unsafe string ToJsonString ()
		{
			if (id_toJsonString == IntPtr.Zero)
				id_toJsonString = JNIEnv.GetMethodID (class_ref, "toJsonString", "()Ljava/lang/String;");
			// The virtual branch uses the cached ID. The subclass branch resolves the ID on
			// `ThresholdClass` on every call, so each subclass call pays one extra lookup.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toJsonString), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJsonString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest$Builder']"
		[global::Android.Runtime.Register ("net/lorbeno/appauth/RegistrationRequest$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Class handle for `RegistrationRequest$Builder`, cached apart from the outer class's
			/// handle because the nested Java class is a separate class with its own IDs.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/lorbeno/appauth/RegistrationRequest$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class used as the reference point for this wrapper's type checks.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type that `ThresholdClass` corresponds to.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java builder. It is internal, so outside code gets builders only
			/// from the public constructor or from the setters' return values.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for `&lt;init&gt;` taking a configuration and a `List`, cached after
			/// the first construction.
			/// </summary>
			static IntPtr id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Ljava_util_List_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest$Builder']/constructor[@name='RegistrationRequest.Builder' and count(parameter)=2 and parameter[1][@type='net.lorbeno.appauth.AuthorizationServiceConfiguration'] and parameter[2][@type='java.util.List&lt;android.net.Uri&gt;']]"
			[Register (".ctor", "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;Ljava/util/List;)V", "")]
			public unsafe Builder (global::LorbeNo.AppAuth.AuthorizationServiceConfiguration configuration, System.Collections.Generic.IList<global::Android.Net.Uri> redirectUri) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java object has already been attached to this wrapper, constructing would
				// create a second one, so the constructor stops here.
				if (Handle != IntPtr.Zero)
					return;

				// The redirect URIs become a temporary Java `List`. The `finally` below releases
				// it on every exit, including the `return` inside the `try`.
				IntPtr native_redirectUri = global::Android.Runtime.JavaList<global::Android.Net.Uri>.ToLocalJniHandle (redirectUri);
				try {
					// Two JNI arguments: the configuration wrapper's handle and the temporary list
					// reference.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (configuration);
					__args [1] = new JValue (native_redirectUri);
					if (GetType () != typeof (Builder)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;Ljava/util/List;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;Ljava/util/List;)V", __args);
						return;
					}

					// Lazy lookup of the Java constructor ID on the builder class.
					if (id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Ljava_util_List_ == IntPtr.Zero)
						id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;Ljava/util/List;)V");
					// Creates the Java builder and binds it to this wrapper. `TransferLocalRef`
					// gives the new reference to the wrapper, which keeps it beyond this call.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Ljava_util_List_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Completes the creation that `StartCreateInstance` began, using the same
					// constructor ID and arguments.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_Ljava_util_List_, __args);
				} finally {
					// Releases the temporary Java list; the Java builder keeps its own reference
					// to whatever it retained from it.
					JNIEnv.DeleteLocalRef (native_redirectUri);
				}
			}

			/// <summary>
			/// Method ID cache for `build`.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest$Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lnet/lorbeno/appauth/RegistrationRequest;", "")]
			public  global::LorbeNo.AppAuth.RegistrationRequest Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lnet/lorbeno/appauth/RegistrationRequest;");
				// Asks the Java builder to produce the request and wraps the result. Any checks on
				// missing or invalid values happen on the Java side.
				return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationRequest> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Method ID cache for `setAdditionalParameters`.
			/// </summary>
			static IntPtr id_setAdditionalParameters_Ljava_util_Map_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest$Builder']/method[@name='setAdditionalParameters' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
			[Register ("setAdditionalParameters", "(Ljava/util/Map;)Lnet/lorbeno/appauth/RegistrationRequest$Builder;", "")]
			public unsafe  global::LorbeNo.AppAuth.RegistrationRequest.Builder SetAdditionalParameters (System.Collections.Generic.IDictionary<string, string> additionalParameters)
			{
				if (id_setAdditionalParameters_Ljava_util_Map_ == IntPtr.Zero)
					id_setAdditionalParameters_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAdditionalParameters", "(Ljava/util/Map;)Lnet/lorbeno/appauth/RegistrationRequest$Builder;");
				// Converts the string-to-string dictionary into a temporary Java `Map` for the
				// call.
				IntPtr native_additionalParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalParameters);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_additionalParameters);
					// Each setter returns a builder wrapper for the Java builder's result, so
					// calls chain, for example `new Builder(cfg,
					// uris).SetSubjectType(RegistrationRequest.SubjectTypePairwise).Build()`.
					var __rm = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setAdditionalParameters_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_additionalParameters);
				}
			}

			/// <summary>
			/// Method ID cache for `setConfiguration`.
			/// </summary>
			static IntPtr id_setConfiguration_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest$Builder']/method[@name='setConfiguration' and count(parameter)=1 and parameter[1][@type='net.lorbeno.appauth.AuthorizationServiceConfiguration']]"
			[Register ("setConfiguration", "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;)Lnet/lorbeno/appauth/RegistrationRequest$Builder;", "")]
			public unsafe  global::LorbeNo.AppAuth.RegistrationRequest.Builder SetConfiguration (global::LorbeNo.AppAuth.AuthorizationServiceConfiguration configuration)
			{
				if (id_setConfiguration_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_ == IntPtr.Zero)
					id_setConfiguration_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_ = JNIEnv.GetMethodID (class_ref, "setConfiguration", "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;)Lnet/lorbeno/appauth/RegistrationRequest$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Passes the configuration wrapper's existing handle, so there is no temporary
				// reference and no `finally` block.
				__args [0] = new JValue (configuration);
				var __rm = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setConfiguration_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			}

			/// <summary>
			/// Method ID cache for the array overload of `setGrantTypeValues`.
			/// </summary>
			static IntPtr id_setGrantTypeValues_arrayLjava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest$Builder']/method[@name='setGrantTypeValues' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
			[Register ("setGrantTypeValues", "([Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationRequest$Builder;", "")]
			public unsafe  global::LorbeNo.AppAuth.RegistrationRequest.Builder SetGrantTypeValues (params string[] grantTypeValues)
			{
				if (id_setGrantTypeValues_arrayLjava_lang_String_ == IntPtr.Zero)
					id_setGrantTypeValues_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGrantTypeValues", "([Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationRequest$Builder;");
				// Builds a Java `String[]` from the managed array; `params` allows
				// `SetGrantTypeValues("a", "b")`, which arrives here as a two-element array.
				IntPtr native_grantTypeValues = JNIEnv.NewArray (grantTypeValues);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_grantTypeValues);
					var __rm = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setGrantTypeValues_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// Only for a non-null array, the Java array's elements are copied back into
					// the caller's managed array and the Java array is released, so changes made
					// by Java show up in the caller's array.
					if (grantTypeValues != null) {
						JNIEnv.CopyArray (native_grantTypeValues, grantTypeValues);
						JNIEnv.DeleteLocalRef (native_grantTypeValues);
					}
				}
			}

			/// <summary>
			/// List overload. A `string[]` argument binds to the `params string[]` overload above,
			/// because the array type matches exactly, while a `List&lt;string&gt;` binds here.
			/// </summary>
			static IntPtr id_setGrantTypeValues_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest$Builder']/method[@name='setGrantTypeValues' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
			[Register ("setGrantTypeValues", "(Ljava/util/List;)Lnet/lorbeno/appauth/RegistrationRequest$Builder;", "")]
			public unsafe  global::LorbeNo.AppAuth.RegistrationRequest.Builder SetGrantTypeValues (System.Collections.Generic.IList<string> grantTypeValues)
			{
				if (id_setGrantTypeValues_Ljava_util_List_ == IntPtr.Zero)
					id_setGrantTypeValues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setGrantTypeValues", "(Ljava/util/List;)Lnet/lorbeno/appauth/RegistrationRequest$Builder;");
				// Converts the managed list to a temporary Java `List`, which is always released
				// in `finally`, unlike the array overload's null-guarded cleanup.
				IntPtr native_grantTypeValues = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (grantTypeValues);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_grantTypeValues);
					var __rm = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setGrantTypeValues_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_grantTypeValues);
				}
			}

			/// <summary>
			/// Method ID cache for the `Uri[]` overload of `setRedirectUriValues`.
			/// </summary>
			static IntPtr id_setRedirectUriValues_arrayLandroid_net_Uri_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest$Builder']/method[@name='setRedirectUriValues' and count(parameter)=1 and parameter[1][@type='android.net.Uri[]']]"
			[Register ("setRedirectUriValues", "([Landroid/net/Uri;)Lnet/lorbeno/appauth/RegistrationRequest$Builder;", "")]
			public unsafe  global::LorbeNo.AppAuth.RegistrationRequest.Builder SetRedirectUriValues (params global::Android.Net.Uri[] redirectUriValues)
			{
				if (id_setRedirectUriValues_arrayLandroid_net_Uri_ == IntPtr.Zero)
					id_setRedirectUriValues_arrayLandroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "setRedirectUriValues", "([Landroid/net/Uri;)Lnet/lorbeno/appauth/RegistrationRequest$Builder;");
				// Creates a Java `Uri[]` holding the handles of the managed `Uri` wrappers.
				IntPtr native_redirectUriValues = JNIEnv.NewArray (redirectUriValues);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_redirectUriValues);
					var __rm = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setRedirectUriValues_arrayLandroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// For a non-null array, the elements are copied back into the managed array
					// after the call and the temporary Java array is freed.
					if (redirectUriValues != null) {
						JNIEnv.CopyArray (native_redirectUriValues, redirectUriValues);
						JNIEnv.DeleteLocalRef (native_redirectUriValues);
					}
				}
			}

			/// <summary>
			/// Method ID cache for the list overload of `setRedirectUriValues`.
			/// </summary>
			static IntPtr id_setRedirectUriValues_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest$Builder']/method[@name='setRedirectUriValues' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;android.net.Uri&gt;']]"
			[Register ("setRedirectUriValues", "(Ljava/util/List;)Lnet/lorbeno/appauth/RegistrationRequest$Builder;", "")]
			public unsafe  global::LorbeNo.AppAuth.RegistrationRequest.Builder SetRedirectUriValues (System.Collections.Generic.IList<global::Android.Net.Uri> redirectUriValues)
			{
				if (id_setRedirectUriValues_Ljava_util_List_ == IntPtr.Zero)
					id_setRedirectUriValues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setRedirectUriValues", "(Ljava/util/List;)Lnet/lorbeno/appauth/RegistrationRequest$Builder;");
				// Temporary Java `List` of URIs, released after the Java setter returns.
				IntPtr native_redirectUriValues = global::Android.Runtime.JavaList<global::Android.Net.Uri>.ToLocalJniHandle (redirectUriValues);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_redirectUriValues);
					var __rm = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setRedirectUriValues_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_redirectUriValues);
				}
			}

			/// <summary>
			/// Method ID cache for the array overload of `setResponseTypeValues`.
			/// </summary>
			static IntPtr id_setResponseTypeValues_arrayLjava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest$Builder']/method[@name='setResponseTypeValues' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
			[Register ("setResponseTypeValues", "([Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationRequest$Builder;", "")]
			public unsafe  global::LorbeNo.AppAuth.RegistrationRequest.Builder SetResponseTypeValues (params string[] responseTypeValues)
			{
				if (id_setResponseTypeValues_arrayLjava_lang_String_ == IntPtr.Zero)
					id_setResponseTypeValues_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setResponseTypeValues", "([Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationRequest$Builder;");
				// `params` makes `SetResponseTypeValues("code")` pass a one-element array, which
				// becomes a one-element Java `String[]` here.
				IntPtr native_responseTypeValues = JNIEnv.NewArray (responseTypeValues);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_responseTypeValues);
					var __rm = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setResponseTypeValues_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// Copy-back and release happen only when the managed array is non-null, the
					// same rule as the other array setters.
					if (responseTypeValues != null) {
						JNIEnv.CopyArray (native_responseTypeValues, responseTypeValues);
						JNIEnv.DeleteLocalRef (native_responseTypeValues);
					}
				}
			}

			/// <summary>
			/// Method ID cache for the list overload of `setResponseTypeValues`.
			/// </summary>
			static IntPtr id_setResponseTypeValues_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest$Builder']/method[@name='setResponseTypeValues' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
			[Register ("setResponseTypeValues", "(Ljava/util/List;)Lnet/lorbeno/appauth/RegistrationRequest$Builder;", "")]
			public unsafe  global::LorbeNo.AppAuth.RegistrationRequest.Builder SetResponseTypeValues (System.Collections.Generic.IList<string> responseTypeValues)
			{
				if (id_setResponseTypeValues_Ljava_util_List_ == IntPtr.Zero)
					id_setResponseTypeValues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setResponseTypeValues", "(Ljava/util/List;)Lnet/lorbeno/appauth/RegistrationRequest$Builder;");
				// The managed list becomes a temporary Java `List` for the duration of the call.
				IntPtr native_responseTypeValues = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (responseTypeValues);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_responseTypeValues);
					var __rm = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setResponseTypeValues_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_responseTypeValues);
				}
			}

			/// <summary>
			/// Method ID cache for `setSubjectType`.
			/// </summary>
			static IntPtr id_setSubjectType_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest$Builder']/method[@name='setSubjectType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSubjectType", "(Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationRequest$Builder;", "")]
			public unsafe  global::LorbeNo.AppAuth.RegistrationRequest.Builder SetSubjectType (string subjectType)
			{
				if (id_setSubjectType_Ljava_lang_String_ == IntPtr.Zero)
					id_setSubjectType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSubjectType", "(Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationRequest$Builder;");
				// The subject type crosses as a new Java string, released in `finally` after the
				// setter returns.
				IntPtr native_subjectType = JNIEnv.NewString (subjectType);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_subjectType);
					var __rm = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSubjectType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_subjectType);
				}
			}

			/// <summary>
			/// Method ID cache for `setTokenEndpointAuthenticationMethod`.
			/// </summary>
			static IntPtr id_setTokenEndpointAuthenticationMethod_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='RegistrationRequest$Builder']/method[@name='setTokenEndpointAuthenticationMethod' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTokenEndpointAuthenticationMethod", "(Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationRequest$Builder;", "")]
			public unsafe  global::LorbeNo.AppAuth.RegistrationRequest.Builder SetTokenEndpointAuthenticationMethod (string tokenEndpointAuthenticationMethod)
			{
				if (id_setTokenEndpointAuthenticationMethod_Ljava_lang_String_ == IntPtr.Zero)
					id_setTokenEndpointAuthenticationMethod_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTokenEndpointAuthenticationMethod", "(Ljava/lang/String;)Lnet/lorbeno/appauth/RegistrationRequest$Builder;");
				// The method name is sent to Java as a temporary Java string.
				IntPtr native_tokenEndpointAuthenticationMethod = JNIEnv.NewString (tokenEndpointAuthenticationMethod);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_tokenEndpointAuthenticationMethod);
					// Wraps the returned Java builder; whatever the value is checked against is
					// decided by the Java setter.
					var __rm = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setTokenEndpointAuthenticationMethod_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_tokenEndpointAuthenticationMethod);
				}
			}

		}
	}
}
