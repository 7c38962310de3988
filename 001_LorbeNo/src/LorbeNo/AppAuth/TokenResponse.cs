/*
 * Exposes a Java token response to .NET. Each property reads the matching field of the Java object
 * at the moment of the call, resolving and caching the field id on first use. The string fields
 * share one helper, while the expiration time, extra parameters and originating request are
 * wrapped as a Java.Lang.Long, a dictionary view and a TokenRequest. The example program gets a
 * response from PerformTokenRequestAsync and reads IdToken, splitting it on dots and
 * base64-decoding the middle part.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace LorbeNo.AppAuth {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenResponse']"
	[global::Android.Runtime.Register ("net/lorbeno/appauth/TokenResponse", DoNotGenerateAcw=true)]
	public partial class TokenResponse : global::Java.Lang.Object {
		/// <summary>
		/// Each id is zero until first use. A string property passes its slot by ref to
		/// GetStringField, and the other properties fill their slots themselves.
		/// </summary>
		static IntPtr accessToken_jfieldId;
		static IntPtr accessTokenExpirationTime_jfieldId;
		static IntPtr additionalParameters_jfieldId;
		static IntPtr idToken_jfieldId;
		static IntPtr refreshToken_jfieldId;
		static IntPtr request_jfieldId;
		static IntPtr scope_jfieldId;
		static IntPtr tokenType_jfieldId;

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/lorbeno/appauth/TokenResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TokenResponse); }
		}

		protected TokenResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolves the id with the fixed java.lang.String signature, so only String fields can use
		/// this helper. It converts the value and releases its local reference.
		/// </summary>
		string GetStringField (ref IntPtr jfieldId, string name)
		{
			if (jfieldId == IntPtr.Zero)
				jfieldId = JNIEnv.GetFieldID (class_ref, name, "Ljava/lang/String;");
			IntPtr __ret = JNIEnv.GetObjectField (Handle, jfieldId);
			return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenResponse']/field[@name='accessToken']"
		[Register ("accessToken")]
		public string AccessToken {
			get { return GetStringField (ref accessToken_jfieldId, "accessToken"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenResponse']/field[@name='accessTokenExpirationTime']"
		[Register ("accessTokenExpirationTime")]
		public global::Java.Lang.Long AccessTokenExpirationTime {
			get {
				if (accessTokenExpirationTime_jfieldId == IntPtr.Zero)
					accessTokenExpirationTime_jfieldId = JNIEnv.GetFieldID (class_ref, "accessTokenExpirationTime", "Ljava/lang/Long;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, accessTokenExpirationTime_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenResponse']/field[@name='additionalParameters']"
		[Register ("additionalParameters")]
		public global::System.Collections.Generic.IDictionary<string, string> AdditionalParameters {
			get {
				if (additionalParameters_jfieldId == IntPtr.Zero)
					additionalParameters_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalParameters", "Ljava/util/Map;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, additionalParameters_jfieldId);
				// FromJniHandle wraps the Java Map as an IDictionary of strings and takes over the
				// local reference.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenResponse']/field[@name='idToken']"
		[Register ("idToken")]
		public string IdToken {
			// Returned unparsed. The example splits it on '.' and decodes index 1, so it expects
			// at least two dot-separated parts.
			get { return GetStringField (ref idToken_jfieldId, "idToken"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenResponse']/field[@name='refreshToken']"
		[Register ("refreshToken")]
		public string RefreshToken {
			get { return GetStringField (ref refreshToken_jfieldId, "refreshToken"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenResponse']/field[@name='request']"
		[Register ("request")]
		public global::LorbeNo.AppAuth.TokenRequest Request {
			get {
				if (request_jfieldId == IntPtr.Zero)
					request_jfieldId = JNIEnv.GetFieldID (class_ref, "request", "Lnet/lorbeno/appauth/TokenRequest;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, request_jfieldId);
				// Wrapped as TokenRequest, the bound type that matches the field's Java signature.
				return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenResponse']/field[@name='scope']"
		[Register ("scope")]
		public string Scope {
			get { return GetStringField (ref scope_jfieldId, "scope"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='TokenResponse']/field[@name='tokenType']"
		[Register ("tokenType")]
		public string TokenType {
			get { return GetStringField (ref tokenType_jfieldId, "tokenType"); }
		}
	}
}
