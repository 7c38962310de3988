/*
 * Gives managed code static wrappers over the Java class net/lorbeno/appauth/internal/UriUtil,
 * reached through JNI. Every method follows the same sequence. On the first call it looks up and
 * caches the Java method ID. It then turns string, map or array arguments into JNI local
 * references and packs the arguments into a stack-allocated JValue block. After the static call,
 * it wraps any returned reference in a managed object that takes it over, and finally releases the
 * argument references in a finally block. The Java class reference comes from class_ref and is
 * shared by all methods.
 */
using System;
using System.Collections.Generic;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Util;
using Java.Interop;
using Exception = Java.Lang.Exception;
using Long = Java.Lang.Long;

namespace Net.Lorbeno.Appauth.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.lorbeno.appauth.internal']/class[@name='UriUtil']"
	[global::Android.Runtime.Register ("net/lorbeno/appauth/internal/UriUtil", DoNotGenerateAcw=true)]
	public sealed class UriUtil : global::Java.Lang.Object {
		/// <summary>
		/// Filled through the ref parameter of FindClass, so the class found on the first read of
		/// class_ref can be kept and reused on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every static method below uses this as the target of both GetStaticMethodID and the
		/// CallStatic*Method call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/lorbeno/appauth/internal/UriUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides tell the Java.Lang.Object base which Java class and which managed
		/// type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UriUtil); }
		}

		/// <summary>
		/// Only wraps a Java object that already exists, and there is no public constructor.
		/// transfer says how ownership of javaReference passes to the new wrapper.
		/// </summary>
		internal UriUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID, fetched on the first call. The signature string must match the Java
		/// method exactly: a Uri.Builder, a String and an Object, returning void.
		/// </summary>
		static IntPtr id_appendQueryParameterIfNotNull_Landroid_net_Uri_Builder_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth.internal']/class[@name='UriUtil']/method[@name='appendQueryParameterIfNotNull' and count(parameter)=3 and parameter[1][@type='android.net.Uri.Builder'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object']]"
		[Register ("appendQueryParameterIfNotNull", "(Landroid/net/Uri$Builder;Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public static unsafe void AppendQueryParameterIfNotNull (global::Android.Net.Uri.Builder uriBuilder, string paramName, global::Java.Lang.Object value)
		{
			if (id_appendQueryParameterIfNotNull_Landroid_net_Uri_Builder_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_appendQueryParameterIfNotNull_Landroid_net_Uri_Builder_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "appendQueryParameterIfNotNull", "(Landroid/net/Uri$Builder;Ljava/lang/String;Ljava/lang/Object;)V");
			// NewString creates a local reference that this method owns. The finally below deletes
			// it even when the Java call throws, so references do not pile up across calls.
			IntPtr native_paramName = JNIEnv.NewString (paramName);
			try {
				// The argument block lives on the stack only for this one call. Its three slots
				// must follow the order of the signature.
				JValue* __args = stackalloc JValue [3];
				// uriBuilder and value are passed by their own existing handles. They are not
				// released here, unlike the string created above.
				__args [0] = new JValue (uriBuilder);
				__args [1] = new JValue (native_paramName);
				__args [2] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_appendQueryParameterIfNotNull_Landroid_net_Uri_Builder_Ljava_lang_String_Ljava_lang_Object_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_paramName);
			}
		}

		/// <summary>
		/// Signature: one String in, a java.util.List out. The returned list is wrapped as a
		/// JavaList of Pair, so reads go through to the Java list.
		/// </summary>
		static IntPtr id_formUrlDecode_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth.internal']/class[@name='UriUtil']/method[@name='formUrlDecode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("formUrlDecode", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Android.Support.V4.Util.Pair> FormUrlDecode (string encoded)
		{
			if (id_formUrlDecode_Ljava_lang_String_ == IntPtr.Zero)
				id_formUrlDecode_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "formUrlDecode", "(Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_encoded = JNIEnv.NewString (encoded);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_encoded);
				// TransferLocalRef hands the returned local reference to the wrapper. That is why
				// only native_encoded is deleted in the finally, never the result.
				var __ret = global::Android.Runtime.JavaList<global::Android.Support.V4.Util.Pair>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_formUrlDecode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_encoded);
			}
		}

		/// <summary>
		/// Same call shape as FormUrlDecode, but the Java method returns a java.util.Map, which is
		/// wrapped as a string-to-string JavaDictionary.
		/// </summary>
		static IntPtr id_formUrlDecodeUnique_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth.internal']/class[@name='UriUtil']/method[@name='formUrlDecodeUnique' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("formUrlDecodeUnique", "(Ljava/lang/String;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string> FormUrlDecodeUnique (string encoded)
		{
			if (id_formUrlDecodeUnique_Ljava_lang_String_ == IntPtr.Zero)
				id_formUrlDecodeUnique_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "formUrlDecodeUnique", "(Ljava/lang/String;)Ljava/util/Map;");
			IntPtr native_encoded = JNIEnv.NewString (encoded);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_encoded);
				var __ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_formUrlDecodeUnique_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_encoded);
			}
		}

		static IntPtr id_formUrlEncode_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth.internal']/class[@name='UriUtil']/method[@name='formUrlEncode' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("formUrlEncode", "(Ljava/util/Map;)Ljava/lang/String;", "")]
		public static unsafe string FormUrlEncode (global::System.Collections.Generic.IDictionary<string, string> parameters)
		{
			if (id_formUrlEncode_Ljava_util_Map_ == IntPtr.Zero)
				id_formUrlEncode_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "formUrlEncode", "(Ljava/util/Map;)Ljava/lang/String;");
			// The managed dictionary is turned into a Java Map local reference before the call.
			// That reference, not the caller's dictionary, is what the finally deletes.
			IntPtr native_parameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (parameters);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_parameters);
				// The Java String result is read into a managed string, and TransferLocalRef lets
				// GetString release the returned reference.
				var __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_formUrlEncode_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_parameters);
			}
		}

		/// <summary>
		/// The Java method returns a boxed java.lang.Long, not a primitive long. The wrapper
		/// therefore returns a Java.Lang.Long, which is null when the Java side returns null.
		/// </summary>
		static IntPtr id_getLongQueryParameter_Landroid_net_Uri_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth.internal']/class[@name='UriUtil']/method[@name='getLongQueryParameter' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='java.lang.String']]"
		[Register ("getLongQueryParameter", "(Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/Long;", "")]
		public static unsafe global::Java.Lang.Long GetLongQueryParameter (global::Android.Net.Uri uri, string param)
		{
			if (id_getLongQueryParameter_Landroid_net_Uri_Ljava_lang_String_ == IntPtr.Zero)
				id_getLongQueryParameter_Landroid_net_Uri_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getLongQueryParameter", "(Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/Long;");
			IntPtr native_param = JNIEnv.NewString (param);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (uri);
				__args [1] = new JValue (native_param);
				var __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLongQueryParameter_Landroid_net_Uri_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_param);
			}
		}

		/// <summary>
		/// One String in, an android.net.Uri out. Like the other object-returning calls, a null
		/// result from Java comes back as null.
		/// </summary>
		static IntPtr id_parseUriIfAvailable_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth.internal']/class[@name='UriUtil']/method[@name='parseUriIfAvailable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseUriIfAvailable", "(Ljava/lang/String;)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri ParseUriIfAvailable (string uri)
		{
			if (id_parseUriIfAvailable_Ljava_lang_String_ == IntPtr.Zero)
				id_parseUriIfAvailable_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parseUriIfAvailable", "(Ljava/lang/String;)Landroid/net/Uri;");
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_uri);
				var __ret = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parseUriIfAvailable_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_uri);
			}
		}

		/// <summary>
		/// The signature takes a Uri array and an int, and returns a java.util.List that is wrapped
		/// as a JavaList of Bundle.
		/// </summary>
		static IntPtr id_toCustomTabUriBundle_arrayLandroid_net_Uri_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth.internal']/class[@name='UriUtil']/method[@name='toCustomTabUriBundle' and count(parameter)=2 and parameter[1][@type='android.net.Uri[]'] and parameter[2][@type='int']]"
		[Register ("toCustomTabUriBundle", "([Landroid/net/Uri;I)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Android.OS.Bundle> ToCustomTabUriBundle (global::Android.Net.Uri[] uris, int startIndex)
		{
			if (id_toCustomTabUriBundle_arrayLandroid_net_Uri_I == IntPtr.Zero)
				id_toCustomTabUriBundle_arrayLandroid_net_Uri_I = JNIEnv.GetStaticMethodID (class_ref, "toCustomTabUriBundle", "([Landroid/net/Uri;I)Ljava/util/List;");
			// NewArray builds a Java array from the managed uris, so the Java side works on that
			// copy rather than on the managed array.
			IntPtr native_uris = JNIEnv.NewArray (uris);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_uris);
				// startIndex goes across as a plain Java int. No reference is created for it, so
				// it needs no cleanup.
				__args [1] = new JValue (startIndex);
				var __ret = global::Android.Runtime.JavaList<global::Android.OS.Bundle>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_toCustomTabUriBundle_arrayLandroid_net_Uri_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// After the call, CopyArray writes the Java array's elements back into uris. A
				// null uris has no local array to copy from or delete, so both steps are skipped.
				if (uris != null) {
					JNIEnv.CopyArray (native_uris, uris);
					JNIEnv.DeleteLocalRef (native_uris);
				}
			}
		}

	}
}
