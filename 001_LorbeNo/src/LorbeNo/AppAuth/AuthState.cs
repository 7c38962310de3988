/*
 * Lets C# code create a Java authorization-state object, read its tokens, responses, scopes and
 * flags, build refresh requests, run actions with fresh tokens, update it with new responses, and
 * convert it to and from JSON, all through JNI. Each Java method has a lazily cached method ID and
 * a C# member that calls it: a virtual call for a plain AuthState, and a nonvirtual call on the
 * Java base class when the object is a managed subclass. Each overridable Java method also has a
 * lazily built callback delegate and a static n_ entry point, so Java calls can reach a managed
 * override. Token-refresh results come back through the nested action interface, either as a Java
 * object wrapped by the invoker class or as a C# delegate wrapped by the small adapter class. The
 * outer class's class and method handles are static and filled on first use, so no setup call is
 * needed before any member is used.
 */
using Android.Runtime;
using Java.Lang;
using Org.Json;
using System;
using System.Collections.Generic;

namespace LorbeNo.AppAuth
{
    // Metadata.xml XPath class reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']"
    [global::Android.Runtime.RegisterAttribute("net/lorbeno/appauth/AuthState", DoNotGenerateAcw=true)]
    public class AuthState : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/field[@name='EXPIRY_TIME_TOLERANCE_MS']"
        [Register ("EXPIRY_TIME_TOLERANCE_MS")]
        public const int ExpiryTimeToleranceMs = 60000;

        /// <summary>
        /// Cache slot for the Java class reference. The new modifier hides the base class member of
        /// the same name, so this type keeps its own class lookup instead of the base one.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// FindClass fills java_class_handle on the first read and returns the cached value on
        /// later reads, so every member below can read class_ref freely without repeating the
        /// lookup.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("net/lorbeno/appauth/AuthState", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
        /// wrapper binds directly. Every member compares GetType() with ThresholdType to decide
        /// between a virtual and a nonvirtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Returning the exact type, not GetType(), is what makes the comparison fail for managed
        /// subclasses and send them down the nonvirtual path.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (AuthState); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. transfer states whether
        /// this wrapper takes over the passed reference or leaves it with the caller.
        /// </summary>
        protected AuthState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// JNI ID of the Java no-argument constructor. It is looked up on the first construction of
        /// a plain AuthState and shared by all later ones.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/constructor[@name='AuthState' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe AuthState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the Java object already exists, for instance when Java
            // created it and the runtime is now activating its managed peer. Creating a second
            // Java instance in that case would orphan the first, so the constructor returns at
            // once.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A managed subclass has its own Java peer class, so its instance is created from
                // the runtime type and the JNI signature string instead of from the bound class's
                // cached constructor ID. Without this branch, the subclass's Java side would never
                // be instantiated and its overrides would never be reached from Java.
                if (GetType () != typeof (AuthState)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    // Creation is split into allocation and constructor call so that the handle is
                    // set on this wrapper before the Java constructor runs. Any callback made
                    // during Java construction can then find this managed object.
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }
                // A zero ID means the lookup has not happened yet, so only the first plain
                // construction pays for GetMethodID.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // TransferLocalRef hands the local reference from the JNI call over to this
                // wrapper, which then owns it and manages its lifetime.
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        /// <summary>
        /// Method ID for the constructor that takes an authorization response and an authorization
        /// exception, cached on first plain use.
        /// </summary>
        static IntPtr id_ctor_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_AuthorizationException_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/constructor[@name='AuthState' and count(parameter)=2 and parameter[1][@type='net.lorbeno.appauth.AuthorizationResponse'] and parameter[2][@type='net.lorbeno.appauth.AuthorizationException']]"
        [Register (".ctor", "(Lnet/lorbeno/appauth/AuthorizationResponse;Lnet/lorbeno/appauth/AuthorizationException;)V", "")]
        public unsafe AuthState (global::LorbeNo.AppAuth.AuthorizationResponse authResponse, global::LorbeNo.AppAuth.AuthorizationException authError) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The arguments go into a stack-allocated JValue array in the order of the JNI
                // descriptor: response at index 0, exception at index 1. Swapping them would pass
                // mismatched Java types.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (authResponse);
                __args [1] = new JValue (authError);
                // Same subclass test as in the no-argument constructor. The signature string must
                // match the Java constructor exactly, because it is resolved by name at run time.
                if (GetType () != typeof (AuthState)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Lnet/lorbeno/appauth/AuthorizationResponse;Lnet/lorbeno/appauth/AuthorizationException;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Lnet/lorbeno/appauth/AuthorizationResponse;Lnet/lorbeno/appauth/AuthorizationException;)V", __args);
                    return;
                }

                // Resolved against class_ref, the bound Java class, and reused by every later
                // plain construction with these two arguments.
                if (id_ctor_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_AuthorizationException_ == IntPtr.Zero)
                    id_ctor_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_AuthorizationException_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/lorbeno/appauth/AuthorizationResponse;Lnet/lorbeno/appauth/AuthorizationException;)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_AuthorizationException_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_AuthorizationException_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Method ID for the three-argument constructor: authorization response, token response,
        /// authorization exception.
        /// </summary>
        static IntPtr id_ctor_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/constructor[@name='AuthState' and count(parameter)=3 and parameter[1][@type='net.lorbeno.appauth.AuthorizationResponse'] and parameter[2][@type='net.lorbeno.appauth.TokenResponse'] and parameter[3][@type='net.lorbeno.appauth.AuthorizationException']]"
        [Register (".ctor", "(Lnet/lorbeno/appauth/AuthorizationResponse;Lnet/lorbeno/appauth/TokenResponse;Lnet/lorbeno/appauth/AuthorizationException;)V", "")]
        public unsafe AuthState (global::LorbeNo.AppAuth.AuthorizationResponse authResponse, global::LorbeNo.AppAuth.TokenResponse tokenResponse, global::LorbeNo.AppAuth.AuthorizationException authException) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Three slots in descriptor order: authorization response, token response,
                // exception.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (authResponse);
                __args [1] = new JValue (tokenResponse);
                __args [2] = new JValue (authException);
                // Subclasses again go through their own Java peer type, carrying the same three
                // arguments.
                if (GetType () != typeof (AuthState)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Lnet/lorbeno/appauth/AuthorizationResponse;Lnet/lorbeno/appauth/TokenResponse;Lnet/lorbeno/appauth/AuthorizationException;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Lnet/lorbeno/appauth/AuthorizationResponse;Lnet/lorbeno/appauth/TokenResponse;Lnet/lorbeno/appauth/AuthorizationException;)V", __args);
                    return;
                }

                // Looked up once and kept in the static field above.
                if (id_ctor_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_ == IntPtr.Zero)
                    id_ctor_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/lorbeno/appauth/AuthorizationResponse;Lnet/lorbeno/appauth/TokenResponse;Lnet/lorbeno/appauth/AuthorizationException;)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Method ID for the constructor that starts the state from a service configuration alone.
        /// </summary>
        static IntPtr id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/constructor[@name='AuthState' and count(parameter)=1 and parameter[1][@type='net.lorbeno.appauth.AuthorizationServiceConfiguration']]"
        [Register (".ctor", "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;)V", "")]
        public unsafe AuthState (global::LorbeNo.AppAuth.AuthorizationServiceConfiguration config) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JValue* __args = stackalloc JValue [1];
                // The configuration wrapper's Java reference is the single argument.
                __args [0] = new JValue (config);
                if (GetType () != typeof (AuthState)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;)V", __args);
                    return;
                }

                // Cached on the first plain construction from a configuration.
                if (id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_ == IntPtr.Zero)
                    id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_lorbeno_appauth_AuthorizationServiceConfiguration_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Method ID for the constructor that starts the state from a registration response.
        /// </summary>
        static IntPtr id_ctor_Lnet_lorbeno_appauth_RegistrationResponse_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/constructor[@name='AuthState' and count(parameter)=1 and parameter[1][@type='net.lorbeno.appauth.RegistrationResponse']]"
        [Register (".ctor", "(Lnet/lorbeno/appauth/RegistrationResponse;)V", "")]
        public unsafe AuthState (global::LorbeNo.AppAuth.RegistrationResponse regResponse) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JValue* __args = stackalloc JValue [1];
                // The registration response is passed as its Java reference in the only slot.
                __args [0] = new JValue (regResponse);
                if (GetType () != typeof (AuthState)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Lnet/lorbeno/appauth/RegistrationResponse;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Lnet/lorbeno/appauth/RegistrationResponse;)V", __args);
                    return;
                }

                // Cached on first use, like every other constructor ID in this class.
                if (id_ctor_Lnet_lorbeno_appauth_RegistrationResponse_ == IntPtr.Zero)
                    id_ctor_Lnet_lorbeno_appauth_RegistrationResponse_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/lorbeno/appauth/RegistrationResponse;)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_lorbeno_appauth_RegistrationResponse_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_lorbeno_appauth_RegistrationResponse_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Adapter that lets a plain C# delegate stand in for the Java action interface. Because it
        /// derives from Java.Lang.Object, it has a Java peer that can be handed to the Java refresh
        /// methods.
        /// </summary>
        class AuthStateAction : Java.Lang.Object, IAuthStateAction
        {
            /// <summary>
            /// Receives the access token, the ID token and the exception in that order.
            /// </summary>
            private readonly Action<string, string, AuthorizationException> callback;

            /// <summary>
            /// The delegate is stored as given without a null check, so a null delegate only
            /// surfaces as an exception when the action runs.
            /// </summary>
            public AuthStateAction (Action<string, string, AuthorizationException> callback)
            {
                this.callback = callback;
            }

            /// <summary>
            /// Explicit implementation, so this method is reached only through the interface, which
            /// is how calls from Java arrive.
            /// </summary>
            void IAuthStateAction.Execute (string accessToken, string idToken, AuthorizationException ex)
            {
                // Forwards all three values unchanged. Which of them are null in a given call
                // depends on what the Java side passes.
                callback (accessToken, idToken, ex);
            }
        }

        /// <summary>
        /// Convenience overload: wraps the delegate in the adapter and forwards to the bound
        /// two-argument Java method.
        /// </summary>
        public void PerformActionWithFreshTokens (AuthorizationService service, Action<string, string, AuthorizationException> callback)
        {
            // A new adapter is created on each call, so each call hands Java its own action
            // object.
            PerformActionWithFreshTokens (service, new AuthStateAction (callback));
        }

        /// <summary>
        /// Same as above, but also carries extra parameters for a refresh.
        /// </summary>
        public void PerformActionWithFreshTokens (AuthorizationService service, IDictionary<string, string> refreshTokenAdditionalParams, Action<string, string, AuthorizationException> callback)
        {
            // Resolves to the bound overload that converts the dictionary to a Java map and frees
            // that map's local reference after the call.
            PerformActionWithFreshTokens (service, refreshTokenAdditionalParams, new AuthStateAction (callback));
        }

        /// <summary>
        /// Callback delegate for Java calls to getAccessToken. It is created once and kept in a
        /// static field so it stays reachable for as long as Java may call it.
        /// </summary>
        static Delegate cb_getAccessToken;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of the AccessToken getter. The runtime calls it while
        /// registering native methods for a managed subclass and gets back the cached wrapper
        /// around n_GetAccessToken.
        /// </summary>
        static Delegate GetGetAccessTokenHandler ()
        {
            // JNINativeWrapper.CreateDelegate wraps the plain method so it can be registered with
            // JNI. The null check means the wrapper is built only once.
            if (cb_getAccessToken == null)
                cb_getAccessToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessToken);
            return cb_getAccessToken;
        }

        /// <summary>
        /// Entry point used when Java calls getAccessToken on an object whose managed type
        /// overrides AccessToken.
        /// </summary>
        static IntPtr n_GetAccessToken (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the incoming reference belongs to the Java caller. The wrapper
            // is only looked up or created around it, never made its owner.
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the possibly overridden property and returns it as a new Java string local
            // reference, which the Java caller receives as the method result.
            return JNIEnv.NewString (__this.AccessToken);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getAccessToken on the bound class, resolved on the first read of the
        /// property.
        /// </summary>
        static IntPtr id_getAccessToken;
        /// <summary>
        /// Virtual so managed subclasses can override it. Java calls reach such overrides through
        /// n_GetAccessToken.
        /// </summary>
        public virtual unsafe string AccessToken {
            // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='getAccessToken' and count(parameter)=0]"
            [Register ("getAccessToken", "()Ljava/lang/String;", "GetGetAccessTokenHandler")]
            get  {
                const string __id = "getAccessToken.()Ljava/lang/String;";
                
                try {
                    // The lookup runs once per process. Later reads reuse the static ID.
                    if (id_getAccessToken == IntPtr.Zero)
                        id_getAccessToken = JNIEnv.GetMethodID (class_ref, "getAccessToken", "()Ljava/lang/String;");

                    // A plain AuthState uses an ordinary virtual call. For subclasses, the Java
                    // base implementation is called nonvirtually on ThresholdClass, so a managed
                    // override that calls base does not loop back into itself. The nonvirtual
                    // branch resolves its method ID on every call instead of caching it. In both
                    // branches GetString takes ownership of the returned local reference, frees
                    // it, and yields null for a null Java string.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAccessToken), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccessToken", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to getAccessTokenExpirationTime, built on first request
        /// and cached.
        /// </summary>
        static Delegate cb_getAccessTokenExpirationTime;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the Register attribute of AccessTokenExpirationTime.
        /// </summary>
        static Delegate GetGetAccessTokenExpirationTimeHandler ()
        {
            if (cb_getAccessTokenExpirationTime == null)
                cb_getAccessTokenExpirationTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessTokenExpirationTime);
            return cb_getAccessTokenExpirationTime;
        }

        /// <summary>
        /// Java reaches this when a managed subclass overrides AccessTokenExpirationTime.
        /// </summary>
        static IntPtr n_GetAccessTokenExpirationTime (IntPtr jnienv, IntPtr native__this)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the returned Long wrapper back into a Java local reference,
            // which is what the JNI return value must be.
            return JNIEnv.ToLocalJniHandle (__this.AccessTokenExpirationTime);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getAccessTokenExpirationTime, cached on first read.
        /// </summary>
        static IntPtr id_getAccessTokenExpirationTime;
        /// <summary>
        /// The Java method returns a boxed Long rather than a primitive long, so the property
        /// returns a Java.Lang.Long wrapper. A null Java result becomes null rather than zero, and
        /// callers need LongValue() to get the number.
        /// </summary>
        public virtual unsafe global::Java.Lang.Long AccessTokenExpirationTime {
            // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='getAccessTokenExpirationTime' and count(parameter)=0]"
            [Register ("getAccessTokenExpirationTime", "()Ljava/lang/Long;", "GetGetAccessTokenExpirationTimeHandler")]
            get  {
                const string __id = "getAccessTokenExpirationTime.()Ljava/lang/Long;";
                
                try {
                    if (id_getAccessTokenExpirationTime == IntPtr.Zero)
                        id_getAccessTokenExpirationTime = JNIEnv.GetMethodID (class_ref, "getAccessTokenExpirationTime", "()Ljava/lang/Long;");

                    // GetObject wraps the returned local reference as a Java.Lang.Long and takes
                    // ownership of it. The subclass branch again calls the Java base method
                    // directly.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod (Handle, id_getAccessTokenExpirationTime), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccessTokenExpirationTime", "()Ljava/lang/Long;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to getAuthorizationException.
        /// </summary>
        static Delegate cb_getAuthorizationException;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter named in the Register attribute of the AuthorizationException getter. It
        /// builds the delegate once.
        /// </summary>
        static Delegate GetGetAuthorizationExceptionHandler ()
        {
            if (cb_getAuthorizationException == null)
                cb_getAuthorizationException = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthorizationException);
            return cb_getAuthorizationException;
        }

        /// <summary>
        /// Lets a managed override of AuthorizationException answer calls coming from Java.
        /// </summary>
        static IntPtr n_GetAuthorizationException (IntPtr jnienv, IntPtr native__this)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed exception wrapper is turned back into a Java local reference for the
            // caller.
            return JNIEnv.ToLocalJniHandle (__this.AuthorizationException);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getAuthorizationException, resolved on first use.
        /// </summary>
        static IntPtr id_getAuthorizationException;
        /// <summary>
        /// Exposes the Java exception object held by the state as its C# binding type. It is a Java
        /// object wrapper, not a thrown managed exception.
        /// </summary>
        public virtual unsafe global::LorbeNo.AppAuth.AuthorizationException AuthorizationException {
            // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='getAuthorizationException' and count(parameter)=0]"
            [Register ("getAuthorizationException", "()Lnet/lorbeno/appauth/AuthorizationException;", "GetGetAuthorizationExceptionHandler")]
            get  {
                const string __id = "getAuthorizationException.()Lnet/lorbeno/appauth/AuthorizationException;";
                
                try {
                    if (id_getAuthorizationException == IntPtr.Zero)
                        id_getAuthorizationException = JNIEnv.GetMethodID (class_ref, "getAuthorizationException", "()Lnet/lorbeno/appauth/AuthorizationException;");

                    // GetObject picks or creates the managed wrapper for the returned Java
                    // reference. A null Java result gives null.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationException> (JNIEnv.CallObjectMethod (Handle, id_getAuthorizationException), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationException> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthorizationException", "()Lnet/lorbeno/appauth/AuthorizationException;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to getAuthorizationServiceConfiguration.
        /// </summary>
        static Delegate cb_getAuthorizationServiceConfiguration;
#pragma warning disable 0169
        /// <summary>
        /// Builds and caches the delegate on first request by the runtime.
        /// </summary>
        static Delegate GetGetAuthorizationServiceConfigurationHandler ()
        {
            if (cb_getAuthorizationServiceConfiguration == null)
                cb_getAuthorizationServiceConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthorizationServiceConfiguration);
            return cb_getAuthorizationServiceConfiguration;
        }

        /// <summary>
        /// Forwards a Java call to a managed override of the configuration property.
        /// </summary>
        static IntPtr n_GetAuthorizationServiceConfiguration (IntPtr jnienv, IntPtr native__this)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AuthorizationServiceConfiguration);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getAuthorizationServiceConfiguration, cached after the first lookup.
        /// </summary>
        static IntPtr id_getAuthorizationServiceConfiguration;
        /// <summary>
        /// Returns the service configuration held by the Java state, wrapped as its binding type.
        /// </summary>
        public virtual unsafe global::LorbeNo.AppAuth.AuthorizationServiceConfiguration AuthorizationServiceConfiguration {
            // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='getAuthorizationServiceConfiguration' and count(parameter)=0]"
            [Register ("getAuthorizationServiceConfiguration", "()Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;", "GetGetAuthorizationServiceConfigurationHandler")]
            get  {
                const string __id = "getAuthorizationServiceConfiguration.()Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;";
                
                try {
                    if (id_getAuthorizationServiceConfiguration == IntPtr.Zero)
                        id_getAuthorizationServiceConfiguration = JNIEnv.GetMethodID (class_ref, "getAuthorizationServiceConfiguration", "()Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;");

                    // Same split as the other getters: a virtual call for a plain AuthState, and a
                    // call to the Java base implementation for a subclass.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationServiceConfiguration> (JNIEnv.CallObjectMethod (Handle, id_getAuthorizationServiceConfiguration), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationServiceConfiguration> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthorizationServiceConfiguration", "()Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to getClientAuthentication.
        /// </summary>
        static Delegate cb_getClientAuthentication;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the Register attribute on the ClientAuthentication getter.
        /// </summary>
        static Delegate GetGetClientAuthenticationHandler ()
        {
            if (cb_getClientAuthentication == null)
                cb_getClientAuthentication = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientAuthentication);
            return cb_getClientAuthentication;
        }

        /// <summary>
        /// Lets a managed override of ClientAuthentication answer Java calls. The interface value
        /// is converted back to its Java reference.
        /// </summary>
        static IntPtr n_GetClientAuthentication (IntPtr jnienv, IntPtr native__this)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ClientAuthentication);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getClientAuthentication, resolved on first read.
        /// </summary>
        static IntPtr id_getClientAuthentication;
        /// <summary>
        /// The Java return type is an interface, so the result is typed as the C# interface
        /// IClientAuthentication.
        /// </summary>
        public virtual unsafe global::LorbeNo.AppAuth.IClientAuthentication ClientAuthentication {
            // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='getClientAuthentication' and count(parameter)=0]"
            [Register ("getClientAuthentication", "()Lnet/lorbeno/appauth/ClientAuthentication;", "GetGetClientAuthenticationHandler")]
            get  {
                const string __id = "getClientAuthentication.()Lnet/lorbeno/appauth/ClientAuthentication;";
                
                try {
                    if (id_getClientAuthentication == IntPtr.Zero)
                        id_getClientAuthentication = JNIEnv.GetMethodID (class_ref, "getClientAuthentication", "()Lnet/lorbeno/appauth/ClientAuthentication;");

                    // GetObject with an interface type asks the runtime for a wrapper that
                    // implements IClientAuthentication for the returned Java object.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.IClientAuthentication> (JNIEnv.CallObjectMethod (Handle, id_getClientAuthentication), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.IClientAuthentication> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClientAuthentication", "()Lnet/lorbeno/appauth/ClientAuthentication;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to getClientSecret.
        /// </summary>
        static Delegate cb_getClientSecret;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate once and returns the cached instance afterwards.
        /// </summary>
        static Delegate GetGetClientSecretHandler ()
        {
            if (cb_getClientSecret == null)
                cb_getClientSecret = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientSecret);
            return cb_getClientSecret;
        }

        /// <summary>
        /// Used when Java calls getClientSecret on a managed subclass that overrides ClientSecret.
        /// </summary>
        static IntPtr n_GetClientSecret (IntPtr jnienv, IntPtr native__this)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string is copied into a new Java string local reference for the return
            // value.
            return JNIEnv.NewString (__this.ClientSecret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getClientSecret, cached on first read.
        /// </summary>
        static IntPtr id_getClientSecret;
        /// <summary>
        /// Returns the Java string as a .NET string. A null Java string becomes null.
        /// </summary>
        public virtual unsafe string ClientSecret {
            // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='getClientSecret' and count(parameter)=0]"
            [Register ("getClientSecret", "()Ljava/lang/String;", "GetGetClientSecretHandler")]
            get  {
                const string __id = "getClientSecret.()Ljava/lang/String;";
                
                try {
                    if (id_getClientSecret == IntPtr.Zero)
                        id_getClientSecret = JNIEnv.GetMethodID (class_ref, "getClientSecret", "()Ljava/lang/String;");

                    // GetString frees the returned local reference after converting it, because of
                    // TransferLocalRef.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getClientSecret), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClientSecret", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to getClientSecretExpirationTime.
        /// </summary>
        static Delegate cb_getClientSecretExpirationTime;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for the ClientSecretExpirationTime getter, building its delegate lazily.
        /// </summary>
        static Delegate GetGetClientSecretExpirationTimeHandler ()
        {
            if (cb_getClientSecretExpirationTime == null)
                cb_getClientSecretExpirationTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientSecretExpirationTime);
            return cb_getClientSecretExpirationTime;
        }

        /// <summary>
        /// Forwards a Java call to a managed override and boxes the result back into a Java
        /// reference.
        /// </summary>
        static IntPtr n_GetClientSecretExpirationTime (IntPtr jnienv, IntPtr native__this)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ClientSecretExpirationTime);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getClientSecretExpirationTime, cached on first read.
        /// </summary>
        static IntPtr id_getClientSecretExpirationTime;
        /// <summary>
        /// Boxed Long, like AccessTokenExpirationTime, so an absent value is null rather than zero.
        /// </summary>
        public virtual unsafe global::Java.Lang.Long ClientSecretExpirationTime {
            // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='getClientSecretExpirationTime' and count(parameter)=0]"
            [Register ("getClientSecretExpirationTime", "()Ljava/lang/Long;", "GetGetClientSecretExpirationTimeHandler")]
            get  {
                const string __id = "getClientSecretExpirationTime.()Ljava/lang/Long;";
                
                try {
                    if (id_getClientSecretExpirationTime == IntPtr.Zero)
                        id_getClientSecretExpirationTime = JNIEnv.GetMethodID (class_ref, "getClientSecretExpirationTime", "()Ljava/lang/Long;");

                    // Wraps the returned Long reference and takes ownership of it. Subclasses
                    // reach the Java base method nonvirtually.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod (Handle, id_getClientSecretExpirationTime), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClientSecretExpirationTime", "()Ljava/lang/Long;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to hasClientSecretExpired.
        /// </summary>
        static Delegate cb_hasClientSecretExpired;
#pragma warning disable 0169
        /// <summary>
        /// The delegate type returns bool, matching the Z return in the JNI descriptor, so no
        /// reference conversion is involved.
        /// </summary>
        static Delegate GetHasClientSecretExpiredHandler ()
        {
            if (cb_hasClientSecretExpired == null)
                cb_hasClientSecretExpired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasClientSecretExpired);
            return cb_hasClientSecretExpired;
        }

        /// <summary>
        /// Lets a managed override of HasClientSecretExpired answer from Java.
        /// </summary>
        static bool n_HasClientSecretExpired (IntPtr jnienv, IntPtr native__this)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The bool goes straight back as the JNI return value. No local reference is created.
            return __this.HasClientSecretExpired;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for hasClientSecretExpired, cached on first read.
        /// </summary>
        static IntPtr id_hasClientSecretExpired;
        /// <summary>
        /// The whole decision about expiry is made by the Java method. This property only forwards
        /// the call and returns its boolean.
        /// </summary>
        public virtual unsafe bool HasClientSecretExpired {
            // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='hasClientSecretExpired' and count(parameter)=0]"
            [Register ("hasClientSecretExpired", "()Z", "GetHasClientSecretExpiredHandler")]
            get  {
                const string __id = "hasClientSecretExpired.()Z";
                
                try {
                    if (id_hasClientSecretExpired == IntPtr.Zero)
                        id_hasClientSecretExpired = JNIEnv.GetMethodID (class_ref, "hasClientSecretExpired", "()Z");

                    // CallBooleanMethod returns the primitive directly, so unlike the object
                    // getters there is no reference to own or free.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod (Handle, id_hasClientSecretExpired);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasClientSecretExpired", "()Z"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to getIdToken.
        /// </summary>
        static Delegate cb_getIdToken;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter named by the Register attribute of the IdToken getter.
        /// </summary>
        static Delegate GetGetIdTokenHandler ()
        {
            if (cb_getIdToken == null)
                cb_getIdToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdToken);
            return cb_getIdToken;
        }

        /// <summary>
        /// Used when a managed subclass overrides IdToken and Java asks for it.
        /// </summary>
        static IntPtr n_GetIdToken (IntPtr jnienv, IntPtr native__this)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.IdToken);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getIdToken, cached on first read.
        /// </summary>
        static IntPtr id_getIdToken;
        /// <summary>
        /// Returns the Java ID token string as a .NET string, or null when the Java side has none.
        /// </summary>
        public virtual unsafe string IdToken {
            // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='getIdToken' and count(parameter)=0]"
            [Register ("getIdToken", "()Ljava/lang/String;", "GetGetIdTokenHandler")]
            get  {
                const string __id = "getIdToken.()Ljava/lang/String;";
                
                try {
                    if (id_getIdToken == IntPtr.Zero)
                        id_getIdToken = JNIEnv.GetMethodID (class_ref, "getIdToken", "()Ljava/lang/String;");

                    // Same string conversion as AccessToken, including freeing the local reference
                    // after the copy.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getIdToken), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIdToken", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to isAuthorized.
        /// </summary>
        static Delegate cb_isAuthorized;
#pragma warning disable 0169
        /// <summary>
        /// Built once, then reused for every registration request.
        /// </summary>
        static Delegate GetIsAuthorizedHandler ()
        {
            if (cb_isAuthorized == null)
                cb_isAuthorized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAuthorized);
            return cb_isAuthorized;
        }

        /// <summary>
        /// Lets a managed override of IsAuthorized answer calls from Java.
        /// </summary>
        static bool n_IsAuthorized (IntPtr jnienv, IntPtr native__this)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsAuthorized;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for isAuthorized, cached on first read.
        /// </summary>
        static IntPtr id_isAuthorized;
        /// <summary>
        /// Read-only view of the Java state's authorization flag. Nothing is computed on the
        /// managed side.
        /// </summary>
        public virtual unsafe bool IsAuthorized {
            // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='isAuthorized' and count(parameter)=0]"
            [Register ("isAuthorized", "()Z", "GetIsAuthorizedHandler")]
            get  {
                const string __id = "isAuthorized.()Z";
                
                try {
                    if (id_isAuthorized == IntPtr.Zero)
                        id_isAuthorized = JNIEnv.GetMethodID (class_ref, "isAuthorized", "()Z");

                    // Boolean result, so there is no reference to manage. The subclass branch
                    // calls the Java base method.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod (Handle, id_isAuthorized);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAuthorized", "()Z"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to getLastAuthorizationResponse.
        /// </summary>
        static Delegate cb_getLastAuthorizationResponse;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced from the LastAuthorizationResponse Register attribute.
        /// </summary>
        static Delegate GetGetLastAuthorizationResponseHandler ()
        {
            if (cb_getLastAuthorizationResponse == null)
                cb_getLastAuthorizationResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastAuthorizationResponse);
            return cb_getLastAuthorizationResponse;
        }

        /// <summary>
        /// Forwards to a managed override and returns its value as a Java local reference.
        /// </summary>
        static IntPtr n_GetLastAuthorizationResponse (IntPtr jnienv, IntPtr native__this)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.LastAuthorizationResponse);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getLastAuthorizationResponse, cached on first read.
        /// </summary>
        static IntPtr id_getLastAuthorizationResponse;
        /// <summary>
        /// The latest authorization response stored in the Java state, wrapped as its binding type.
        /// </summary>
        public virtual unsafe global::LorbeNo.AppAuth.AuthorizationResponse LastAuthorizationResponse {
            // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='getLastAuthorizationResponse' and count(parameter)=0]"
            [Register ("getLastAuthorizationResponse", "()Lnet/lorbeno/appauth/AuthorizationResponse;", "GetGetLastAuthorizationResponseHandler")]
            get  {
                const string __id = "getLastAuthorizationResponse.()Lnet/lorbeno/appauth/AuthorizationResponse;";
                
                try {
                    if (id_getLastAuthorizationResponse == IntPtr.Zero)
                        id_getLastAuthorizationResponse = JNIEnv.GetMethodID (class_ref, "getLastAuthorizationResponse", "()Lnet/lorbeno/appauth/AuthorizationResponse;");

                    // A null Java result yields null, which is the normal case before any
                    // authorization response has been stored.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationResponse> (JNIEnv.CallObjectMethod (Handle, id_getLastAuthorizationResponse), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationResponse> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastAuthorizationResponse", "()Lnet/lorbeno/appauth/AuthorizationResponse;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to getLastRegistrationResponse.
        /// </summary>
        static Delegate cb_getLastRegistrationResponse;
#pragma warning disable 0169
        /// <summary>
        /// Lazily builds and caches the delegate.
        /// </summary>
        static Delegate GetGetLastRegistrationResponseHandler ()
        {
            if (cb_getLastRegistrationResponse == null)
                cb_getLastRegistrationResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastRegistrationResponse);
            return cb_getLastRegistrationResponse;
        }

        /// <summary>
        /// Entry point for Java calls when a managed subclass overrides LastRegistrationResponse.
        /// </summary>
        static IntPtr n_GetLastRegistrationResponse (IntPtr jnienv, IntPtr native__this)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.LastRegistrationResponse);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getLastRegistrationResponse, cached on first read.
        /// </summary>
        static IntPtr id_getLastRegistrationResponse;
        /// <summary>
        /// The registration response kept by the Java state, as set by the registration constructor
        /// or the registration Update overload.
        /// </summary>
        public virtual unsafe global::LorbeNo.AppAuth.RegistrationResponse LastRegistrationResponse {
            // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='getLastRegistrationResponse' and count(parameter)=0]"
            [Register ("getLastRegistrationResponse", "()Lnet/lorbeno/appauth/RegistrationResponse;", "GetGetLastRegistrationResponseHandler")]
            get  {
                const string __id = "getLastRegistrationResponse.()Lnet/lorbeno/appauth/RegistrationResponse;";
                
                try {
                    if (id_getLastRegistrationResponse == IntPtr.Zero)
                        id_getLastRegistrationResponse = JNIEnv.GetMethodID (class_ref, "getLastRegistrationResponse", "()Lnet/lorbeno/appauth/RegistrationResponse;");

                    // Wraps the returned reference and owns it. Subclasses use the Java base
                    // implementation.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationResponse> (JNIEnv.CallObjectMethod (Handle, id_getLastRegistrationResponse), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationResponse> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastRegistrationResponse", "()Lnet/lorbeno/appauth/RegistrationResponse;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to getLastTokenResponse.
        /// </summary>
        static Delegate cb_getLastTokenResponse;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for the LastTokenResponse getter.
        /// </summary>
        static Delegate GetGetLastTokenResponseHandler ()
        {
            if (cb_getLastTokenResponse == null)
                cb_getLastTokenResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastTokenResponse);
            return cb_getLastTokenResponse;
        }

        /// <summary>
        /// Lets a managed override of LastTokenResponse serve calls from Java.
        /// </summary>
        static IntPtr n_GetLastTokenResponse (IntPtr jnienv, IntPtr native__this)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.LastTokenResponse);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getLastTokenResponse, cached on first read.
        /// </summary>
        static IntPtr id_getLastTokenResponse;
        /// <summary>
        /// The most recent token response held by the Java state, wrapped as its binding type.
        /// </summary>
        public virtual unsafe global::LorbeNo.AppAuth.TokenResponse LastTokenResponse {
            // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='getLastTokenResponse' and count(parameter)=0]"
            [Register ("getLastTokenResponse", "()Lnet/lorbeno/appauth/TokenResponse;", "GetGetLastTokenResponseHandler")]
            get  {
                const string __id = "getLastTokenResponse.()Lnet/lorbeno/appauth/TokenResponse;";
                
                try {
                    if (id_getLastTokenResponse == IntPtr.Zero)
                        id_getLastTokenResponse = JNIEnv.GetMethodID (class_ref, "getLastTokenResponse", "()Lnet/lorbeno/appauth/TokenResponse;");

                    // Same object conversion as the other response getters. A null result stays
                    // null.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenResponse> (JNIEnv.CallObjectMethod (Handle, id_getLastTokenResponse), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenResponse> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastTokenResponse", "()Lnet/lorbeno/appauth/TokenResponse;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to getNeedsTokenRefresh.
        /// </summary>
        static Delegate cb_getNeedsTokenRefresh;
        /// <summary>
        /// A separate delegate for the setter, because getter and setter are distinct Java methods
        /// with different signatures.
        /// </summary>
        static Delegate cb_setNeedsTokenRefresh_Z;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for the getter half of NeedsTokenRefresh.
        /// </summary>
        static Delegate GetGetNeedsTokenRefreshHandler ()
        {
            if (cb_getNeedsTokenRefresh == null)
                cb_getNeedsTokenRefresh = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetNeedsTokenRefresh);
            return cb_getNeedsTokenRefresh;
        }

        /// <summary>
        /// Returns a managed override's getter value to a Java caller.
        /// </summary>
        static bool n_GetNeedsTokenRefresh (IntPtr jnienv, IntPtr native__this)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NeedsTokenRefresh;
        }

        /// <summary>
        /// Handler getter for the setter half. Its delegate type is an Action that takes the new
        /// bool.
        /// </summary>
        static Delegate GetSetNeedsTokenRefresh_ZHandler ()
        {
            if (cb_setNeedsTokenRefresh_Z == null)
                cb_setNeedsTokenRefresh_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetNeedsTokenRefresh_Z);
            return cb_setNeedsTokenRefresh_Z;
        }

        /// <summary>
        /// Used when Java calls setNeedsTokenRefresh on a managed subclass. The primitive argument
        /// needs no conversion.
        /// </summary>
        static void n_SetNeedsTokenRefresh_Z (IntPtr jnienv, IntPtr native__this, bool needsTokenRefresh)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigning the property runs the managed setter, which may be overridden, instead of
            // touching Java state directly.
            __this.NeedsTokenRefresh = needsTokenRefresh;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getNeedsTokenRefresh, cached on first read.
        /// </summary>
        static IntPtr id_getNeedsTokenRefresh;
        /// <summary>
        /// Method ID for setNeedsTokenRefresh, cached on first write.
        /// </summary>
        static IntPtr id_setNeedsTokenRefresh_Z;
        /// <summary>
        /// Read-write flag backed entirely by the Java object. Writing it from C# calls the Java
        /// setter, so later Java reads see the new value.
        /// </summary>
        public virtual unsafe bool NeedsTokenRefresh {
            // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='getNeedsTokenRefresh' and count(parameter)=0]"
            [Register ("getNeedsTokenRefresh", "()Z", "GetGetNeedsTokenRefreshHandler")]
            get  {
                const string __id = "getNeedsTokenRefresh.()Z";
                
                try {
                    if (id_getNeedsTokenRefresh == IntPtr.Zero)
                        id_getNeedsTokenRefresh = JNIEnv.GetMethodID (class_ref, "getNeedsTokenRefresh", "()Z");

                    // Boolean getter with the same virtual or nonvirtual choice as the other
                    // members.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod (Handle, id_getNeedsTokenRefresh);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNeedsTokenRefresh", "()Z"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='setNeedsTokenRefresh' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setNeedsTokenRefresh", "(Z)V", "GetSetNeedsTokenRefresh_ZHandler")]
            set  {
                const string __id = "setNeedsTokenRefresh.(Z)V";
                
                try {
                    // The new value is packed as a JNI boolean into a one-slot argument array.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    // The setter caches its own ID separately from the getter.
                    if (id_setNeedsTokenRefresh_Z == IntPtr.Zero)
                        id_setNeedsTokenRefresh_Z = JNIEnv.GetMethodID (class_ref, "setNeedsTokenRefresh", "(Z)V");
                    // A plain AuthState uses a virtual void call. A subclass calls the Java base
                    // setter nonvirtually, so overriding the setter and calling base does not
                    // recurse.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setNeedsTokenRefresh_Z, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNeedsTokenRefresh", "(Z)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to getRefreshToken.
        /// </summary>
        static Delegate cb_getRefreshToken;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter referenced by the RefreshToken Register attribute.
        /// </summary>
        static Delegate GetGetRefreshTokenHandler ()
        {
            if (cb_getRefreshToken == null)
                cb_getRefreshToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRefreshToken);
            return cb_getRefreshToken;
        }

        /// <summary>
        /// Lets a managed override of RefreshToken serve Java callers. The value is copied into a
        /// new Java string.
        /// </summary>
        static IntPtr n_GetRefreshToken (IntPtr jnienv, IntPtr native__this)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.RefreshToken);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getRefreshToken, cached on first read.
        /// </summary>
        static IntPtr id_getRefreshToken;
        /// <summary>
        /// The refresh token held by the Java state, or null when the Java side has none.
        /// </summary>
        public virtual unsafe string RefreshToken {
            // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='getRefreshToken' and count(parameter)=0]"
            [Register ("getRefreshToken", "()Ljava/lang/String;", "GetGetRefreshTokenHandler")]
            get  {
                const string __id = "getRefreshToken.()Ljava/lang/String;";
                
                try {
                    if (id_getRefreshToken == IntPtr.Zero)
                        id_getRefreshToken = JNIEnv.GetMethodID (class_ref, "getRefreshToken", "()Ljava/lang/String;");

                    // String conversion frees the returned local reference, as with the other
                    // token getters.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRefreshToken), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRefreshToken", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to getScope.
        /// </summary>
        static Delegate cb_getScope;
#pragma warning disable 0169
        /// <summary>
        /// Builds and caches the getScope delegate on first request.
        /// </summary>
        static Delegate GetGetScopeHandler ()
        {
            if (cb_getScope == null)
                cb_getScope = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScope);
            return cb_getScope;
        }

        /// <summary>
        /// Forwards Java calls of getScope to a managed override.
        /// </summary>
        static IntPtr n_GetScope (IntPtr jnienv, IntPtr native__this)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Scope);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getScope, cached on first read.
        /// </summary>
        static IntPtr id_getScope;
        /// <summary>
        /// The scope as a single Java string. ScopeSet below exposes the same information as a set.
        /// </summary>
        public virtual unsafe string Scope {
            // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='getScope' and count(parameter)=0]"
            [Register ("getScope", "()Ljava/lang/String;", "GetGetScopeHandler")]
            get  {
                const string __id = "getScope.()Ljava/lang/String;";
                
                try {
                    if (id_getScope == IntPtr.Zero)
                        id_getScope = JNIEnv.GetMethodID (class_ref, "getScope", "()Ljava/lang/String;");

                    // Same virtual or nonvirtual call and string conversion as the other string
                    // getters.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getScope), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScope", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to getScopeSet.
        /// </summary>
        static Delegate cb_getScopeSet;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for the ScopeSet getter.
        /// </summary>
        static Delegate GetGetScopeSetHandler ()
        {
            if (cb_getScopeSet == null)
                cb_getScopeSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScopeSet);
            return cb_getScopeSet;
        }

        /// <summary>
        /// Entry point when Java calls getScopeSet on a managed subclass.
        /// </summary>
        static IntPtr n_GetScopeSet (IntPtr jnienv, IntPtr native__this)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JavaSet<string>.ToLocalJniHandle turns the managed collection into a Java Set local
            // reference, since the JNI descriptor promises java.util.Set.
            return JavaSet<string>.ToLocalJniHandle (__this.ScopeSet);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getScopeSet, cached on first read.
        /// </summary>
        static IntPtr id_getScopeSet;
        /// <summary>
        /// Exposed as ICollection&lt;string&gt; although the Java method returns a java.util.Set,
        /// so duplicate scope values are not expected in it.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.ICollection<string> ScopeSet {
            // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='getScopeSet' and count(parameter)=0]"
            [Register ("getScopeSet", "()Ljava/util/Set;", "GetGetScopeSetHandler")]
            get  {
                const string __id = "getScopeSet.()Ljava/util/Set;";
                
                try {
                    if (id_getScopeSet == IntPtr.Zero)
                        id_getScopeSet = JNIEnv.GetMethodID (class_ref, "getScopeSet", "()Ljava/util/Set;");

                    // JavaSet<string>.FromJniHandle wraps the returned Set reference and takes
                    // ownership, giving a collection usable from C#.
                    if (GetType () == ThresholdType)
                        return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getScopeSet), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScopeSet", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to the no-argument createTokenRefreshRequest.
        /// </summary>
        static Delegate cb_createTokenRefreshRequest;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for the parameterless CreateTokenRefreshRequest.
        /// </summary>
        static Delegate GetCreateTokenRefreshRequestHandler ()
        {
            if (cb_createTokenRefreshRequest == null)
                cb_createTokenRefreshRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateTokenRefreshRequest);
            return cb_createTokenRefreshRequest;
        }

        /// <summary>
        /// Lets a managed override build the refresh request for Java callers.
        /// </summary>
        static IntPtr n_CreateTokenRefreshRequest (IntPtr jnienv, IntPtr native__this)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The request wrapper produced by the override is returned to Java as a local
            // reference.
            return JNIEnv.ToLocalJniHandle (__this.CreateTokenRefreshRequest ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for createTokenRefreshRequest with no arguments, cached on first call.
        /// </summary>
        static IntPtr id_createTokenRefreshRequest;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='createTokenRefreshRequest' and count(parameter)=0]"
        [Register ("createTokenRefreshRequest", "()Lnet/lorbeno/appauth/TokenRequest;", "GetCreateTokenRefreshRequestHandler")]
        public virtual unsafe global::LorbeNo.AppAuth.TokenRequest CreateTokenRefreshRequest ()
        {
            const string __id = "createTokenRefreshRequest.()Lnet/lorbeno/appauth/TokenRequest;";
            
            try {
                // Resolved once, then shared with every later call on a plain AuthState.
                if (id_createTokenRefreshRequest == IntPtr.Zero)
                    id_createTokenRefreshRequest = JNIEnv.GetMethodID (class_ref, "createTokenRefreshRequest", "()Lnet/lorbeno/appauth/TokenRequest;");

                // Returns a TokenRequest wrapper around the Java result. Subclasses get the Java
                // base implementation.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest> (JNIEnv.CallObjectMethod (Handle, id_createTokenRefreshRequest), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createTokenRefreshRequest", "()Lnet/lorbeno/appauth/TokenRequest;")), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for the overload that takes a Java map of extra parameters.
        /// </summary>
        static Delegate cb_createTokenRefreshRequest_Ljava_util_Map_;
#pragma warning disable 0169
        /// <summary>
        /// The delegate type has three IntPtr inputs (environment, this, map) and returns the
        /// request reference.
        /// </summary>
        static Delegate GetCreateTokenRefreshRequest_Ljava_util_Map_Handler ()
        {
            if (cb_createTokenRefreshRequest_Ljava_util_Map_ == null)
                cb_createTokenRefreshRequest_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateTokenRefreshRequest_Ljava_util_Map_);
            return cb_createTokenRefreshRequest_Ljava_util_Map_;
        }

        /// <summary>
        /// Java-to-managed entry point for the map overload.
        /// </summary>
        static IntPtr n_CreateTokenRefreshRequest_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_additionalParameters)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java map is wrapped as an IDictionary without taking ownership, because the
            // reference belongs to the Java caller.
            global::System.Collections.Generic.IDictionary<string, string> additionalParameters = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_additionalParameters, JniHandleOwnership.DoNotTransfer);
            // Calls the possibly overridden managed method with the wrapped dictionary.
            global::LorbeNo.AppAuth.TokenRequest __ret = __this.CreateTokenRefreshRequest (additionalParameters);
            // Returns the resulting request to Java as a local reference.
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for createTokenRefreshRequest taking a Map, cached on first call.
        /// </summary>
        static IntPtr id_createTokenRefreshRequest_Ljava_util_Map_;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='createTokenRefreshRequest' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
        [Register ("createTokenRefreshRequest", "(Ljava/util/Map;)Lnet/lorbeno/appauth/TokenRequest;", "GetCreateTokenRefreshRequest_Ljava_util_Map_Handler")]
        public virtual unsafe global::LorbeNo.AppAuth.TokenRequest CreateTokenRefreshRequest (global::System.Collections.Generic.IDictionary<string, string> additionalParameters)
        {
            const string __id = "createTokenRefreshRequest.(Ljava/util/Map;)Lnet/lorbeno/appauth/TokenRequest;";

            // Looked up before the conversion below, so the first call pays for the ID lookup only
            // once.
            if (id_createTokenRefreshRequest_Ljava_util_Map_ == IntPtr.Zero)
                id_createTokenRefreshRequest_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "createTokenRefreshRequest", "(Ljava/util/Map;)Lnet/lorbeno/appauth/TokenRequest;");
            // The dictionary is converted into a Java map local reference before the call. This
            // reference is owned here and must be freed.
            IntPtr native_additionalParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalParameters);
            // The try makes sure the map reference is freed even if the Java call throws.
            try {
                // The Java map is the only argument.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_additionalParameters);
                global::LorbeNo.AppAuth.TokenRequest __ret;
                // The result is stored rather than returned at once, so the finally block can free
                // the map reference after the value is captured.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest> (JNIEnv.CallObjectMethod (Handle, id_createTokenRefreshRequest_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createTokenRefreshRequest", "(Ljava/util/Map;)Lnet/lorbeno/appauth/TokenRequest;"), __args), JniHandleOwnership.TransferLocalRef);
                // Returned only after the Java call has finished, so the map reference is no
                // longer needed when the finally block runs.
                return __ret;
            } finally {
                // Frees the local reference created for the map. Without this, each call would
                // leave one local reference behind in the current JNI frame.
                JNIEnv.DeleteLocalRef (native_additionalParameters);
            }
        }

        /// <summary>
        /// Static method ID for jsonDeserialize taking a string.
        /// </summary>
        static IntPtr id_jsonDeserialize_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='jsonDeserialize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("jsonDeserialize", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthState;", "")]
        public static unsafe global::LorbeNo.AppAuth.AuthState JsonDeserialize (string jsonStr)
        {
            const string __id = "jsonDeserialize.(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthState;";

            // GetStaticMethodID, because the Java method is static. The Register attribute has no
            // handler, since a static method cannot be overridden.
            if (id_jsonDeserialize_Ljava_lang_String_ == IntPtr.Zero)
                id_jsonDeserialize_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Ljava/lang/String;)Lnet/lorbeno/appauth/AuthState;");
            // The managed string is copied into a Java string local reference that this method
            // owns.
            IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
            // The try block guarantees the Java string is freed after the call, whether it
            // succeeds or throws.
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_jsonStr);
                // A static call on the bound class. The returned reference is wrapped as a new
                // managed AuthState that owns it.
                global::LorbeNo.AppAuth.AuthState __ret = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonDeserialize_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Frees the temporary Java string created for the argument.
                JNIEnv.DeleteLocalRef (native_jsonStr);
            }
        }

        /// <summary>
        /// Static method ID for jsonDeserialize taking a JSONObject.
        /// </summary>
        static IntPtr id_jsonDeserialize_Lorg_json_JSONObject_;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='jsonDeserialize' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
        [Register ("jsonDeserialize", "(Lorg/json/JSONObject;)Lnet/lorbeno/appauth/AuthState;", "")]
        public static unsafe global::LorbeNo.AppAuth.AuthState JsonDeserialize (global::Org.Json.JSONObject json)
        {
            const string __id = "jsonDeserialize.(Lorg/json/JSONObject;)Lnet/lorbeno/appauth/AuthState;";

            // Cached separately from the string overload, because the two Java methods have
            // different descriptors.
            if (id_jsonDeserialize_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_jsonDeserialize_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "jsonDeserialize", "(Lorg/json/JSONObject;)Lnet/lorbeno/appauth/AuthState;");
            try {
                JValue* __args = stackalloc JValue [1];
                // The JSONObject is already a Java object, so its own reference is passed and no
                // temporary reference needs freeing.
                __args [0] = new JValue (json);
                // Wraps the Java result as an AuthState that owns the returned reference.
                global::LorbeNo.AppAuth.AuthState __ret = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_jsonDeserialize_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to jsonSerialize.
        /// </summary>
        static Delegate cb_jsonSerialize;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for JsonSerialize, built once.
        /// </summary>
        static Delegate GetJsonSerializeHandler ()
        {
            if (cb_jsonSerialize == null)
                cb_jsonSerialize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerialize);
            return cb_jsonSerialize;
        }

        /// <summary>
        /// Lets a managed override produce the JSON object for Java callers.
        /// </summary>
        static IntPtr n_JsonSerialize (IntPtr jnienv, IntPtr native__this)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The JSONObject returned by the override is handed back as a Java local reference.
            return JNIEnv.ToLocalJniHandle (__this.JsonSerialize ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for jsonSerialize, cached on first call.
        /// </summary>
        static IntPtr id_jsonSerialize;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='jsonSerialize' and count(parameter)=0]"
        [Register ("jsonSerialize", "()Lorg/json/JSONObject;", "GetJsonSerializeHandler")]
        public virtual unsafe global::Org.Json.JSONObject JsonSerialize ()
        {
            const string __id = "jsonSerialize.()Lorg/json/JSONObject;";
            
            try {
                // Resolved on the first call and reused afterwards.
                if (id_jsonSerialize == IntPtr.Zero)
                    id_jsonSerialize = JNIEnv.GetMethodID (class_ref, "jsonSerialize", "()Lorg/json/JSONObject;");

                // Wraps the returned Java JSONObject in the Org.Json binding type. Subclasses call
                // the Java base implementation.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_jsonSerialize), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerialize", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to jsonSerializeString.
        /// </summary>
        static Delegate cb_jsonSerializeString;
#pragma warning disable 0169
        /// <summary>
        /// Builds the jsonSerializeString delegate once and reuses it.
        /// </summary>
        static Delegate GetJsonSerializeStringHandler ()
        {
            if (cb_jsonSerializeString == null)
                cb_jsonSerializeString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_JsonSerializeString);
            return cb_jsonSerializeString;
        }

        /// <summary>
        /// Forwards a Java call to a managed override of JsonSerializeString.
        /// </summary>
        static IntPtr n_JsonSerializeString (IntPtr jnienv, IntPtr native__this)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The override's string is copied into a new Java string for the return value.
            return JNIEnv.NewString (__this.JsonSerializeString ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for jsonSerializeString, cached on first call.
        /// </summary>
        static IntPtr id_jsonSerializeString;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='jsonSerializeString' and count(parameter)=0]"
        [Register ("jsonSerializeString", "()Ljava/lang/String;", "GetJsonSerializeStringHandler")]
        public virtual unsafe string JsonSerializeString ()
        {
            const string __id = "jsonSerializeString.()Ljava/lang/String;";
            
            try {
                // Cached after the first lookup, like the other instance methods.
                if (id_jsonSerializeString == IntPtr.Zero)
                    id_jsonSerializeString = JNIEnv.GetMethodID (class_ref, "jsonSerializeString", "()Ljava/lang/String;");

                // The serialized text comes back as a Java string, which GetString converts and
                // then frees.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_jsonSerializeString), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsonSerializeString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to the overload that takes a service, a map and an
        /// action.
        /// </summary>
        static Delegate cb_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for that overload. Its delegate takes five IntPtr values: environment,
        /// this, service, map and action.
        /// </summary>
        static Delegate GetPerformActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_Handler ()
        {
            if (cb_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_ == null)
                cb_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_);
            return cb_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_;
        }

        /// <summary>
        /// Java-to-managed entry point for the service, map and action overload.
        /// </summary>
        static void n_PerformActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_service, IntPtr native_refreshTokenAdditionalParams, IntPtr native_action)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::LorbeNo.AppAuth.AuthorizationService service = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService> (native_service, JniHandleOwnership.DoNotTransfer);
            // The Java map is wrapped as a dictionary without ownership, since the caller keeps
            // the reference.
            global::System.Collections.Generic.IDictionary<string, string> refreshTokenAdditionalParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_refreshTokenAdditionalParams, JniHandleOwnership.DoNotTransfer);
            // The action reference is wrapped as IAuthStateAction, which the runtime resolves
            // through the invoker class registered on the interface.
            global::LorbeNo.AppAuth.AuthState.IAuthStateAction action = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState.IAuthStateAction> (native_action, JniHandleOwnership.DoNotTransfer);
            // Calls the managed method, which may be an override, with the three wrapped
            // arguments.
            __this.PerformActionWithFreshTokens (service, refreshTokenAdditionalParams, action);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for performActionWithFreshTokens taking a service, a map and an action.
        /// </summary>
        static IntPtr id_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='performActionWithFreshTokens' and count(parameter)=3 and parameter[1][@type='net.lorbeno.appauth.AuthorizationService'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='net.lorbeno.appauth.AuthState.AuthStateAction']]"
        [Register ("performActionWithFreshTokens", "(Lnet/lorbeno/appauth/AuthorizationService;Ljava/util/Map;Lnet/lorbeno/appauth/AuthState$AuthStateAction;)V", "GetPerformActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_Handler")]
        public virtual unsafe void PerformActionWithFreshTokens (global::LorbeNo.AppAuth.AuthorizationService service, global::System.Collections.Generic.IDictionary<string, string> refreshTokenAdditionalParams, global::LorbeNo.AppAuth.AuthState.IAuthStateAction action)
        {
            const string __id = "performActionWithFreshTokens.(Lnet/lorbeno/appauth/AuthorizationService;Ljava/util/Map;Lnet/lorbeno/appauth/AuthState$AuthStateAction;)V";

            // Cached on the first call of this overload.
            if (id_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_ == IntPtr.Zero)
                id_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_ = JNIEnv.GetMethodID (class_ref, "performActionWithFreshTokens", "(Lnet/lorbeno/appauth/AuthorizationService;Ljava/util/Map;Lnet/lorbeno/appauth/AuthState$AuthStateAction;)V");
            // The optional extra parameters become a Java map local reference owned by this
            // method.
            IntPtr native_refreshTokenAdditionalParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (refreshTokenAdditionalParams);

            try {
                // Slot order must follow the descriptor: service, map, action.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (service);
                __args [1] = new JValue (native_refreshTokenAdditionalParams);
                __args [2] = new JValue (action);
                // Virtual void call for a plain AuthState, nonvirtual call on the Java base class
                // for a subclass.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performActionWithFreshTokens", "(Lnet/lorbeno/appauth/AuthorizationService;Ljava/util/Map;Lnet/lorbeno/appauth/AuthState$AuthStateAction;)V"), __args);
            } finally {
                // Frees the map reference whatever the Java call did. The service and action
                // references belong to their wrappers and are left alone.
                JNIEnv.DeleteLocalRef (native_refreshTokenAdditionalParams);
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to the overload with only a service and an action.
        /// </summary>
        static Delegate cb_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_AuthState_AuthStateAction_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for the two-argument overload. The delegate carries four IntPtr values.
        /// </summary>
        static Delegate GetPerformActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_AuthState_AuthStateAction_Handler ()
        {
            if (cb_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_AuthState_AuthStateAction_ == null)
                cb_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_AuthState_AuthStateAction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_AuthState_AuthStateAction_);
            return cb_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_AuthState_AuthStateAction_;
        }

        /// <summary>
        /// Entry point when Java calls the two-argument overload on a managed subclass.
        /// </summary>
        static void n_PerformActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_AuthState_AuthStateAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_service, IntPtr native_action)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::LorbeNo.AppAuth.AuthorizationService service = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService> (native_service, JniHandleOwnership.DoNotTransfer);
            global::LorbeNo.AppAuth.AuthState.IAuthStateAction action = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState.IAuthStateAction> (native_action, JniHandleOwnership.DoNotTransfer);
            // Calls the managed two-argument method. The first convenience overload above also
            // ends here.
            __this.PerformActionWithFreshTokens (service, action);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for performActionWithFreshTokens taking a service and an action.
        /// </summary>
        static IntPtr id_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_AuthState_AuthStateAction_;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='performActionWithFreshTokens' and count(parameter)=2 and parameter[1][@type='net.lorbeno.appauth.AuthorizationService'] and parameter[2][@type='net.lorbeno.appauth.AuthState.AuthStateAction']]"
        [Register ("performActionWithFreshTokens", "(Lnet/lorbeno/appauth/AuthorizationService;Lnet/lorbeno/appauth/AuthState$AuthStateAction;)V", "GetPerformActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_AuthState_AuthStateAction_Handler")]
        public virtual unsafe void PerformActionWithFreshTokens (global::LorbeNo.AppAuth.AuthorizationService service, global::LorbeNo.AppAuth.AuthState.IAuthStateAction action)
        {
            const string __id = "performActionWithFreshTokens.(Lnet/lorbeno/appauth/AuthorizationService;Lnet/lorbeno/appauth/AuthState$AuthStateAction;)V";

            // Resolved on the first call of this overload.
            if (id_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_AuthState_AuthStateAction_ == IntPtr.Zero)
                id_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_AuthState_AuthStateAction_ = JNIEnv.GetMethodID (class_ref, "performActionWithFreshTokens", "(Lnet/lorbeno/appauth/AuthorizationService;Lnet/lorbeno/appauth/AuthState$AuthStateAction;)V");
            try {
                // Two slots: service first, action second. Neither needs a temporary reference.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (service);
                __args [1] = new JValue (action);
                // The same virtual or nonvirtual choice applies. Whatever the action receives is
                // decided on the Java side.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_AuthState_AuthStateAction_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performActionWithFreshTokens", "(Lnet/lorbeno/appauth/AuthorizationService;Lnet/lorbeno/appauth/AuthState$AuthStateAction;)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to the overload with service, client authentication,
        /// map and action.
        /// </summary>
        static Delegate cb_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for the four-argument overload, whose delegate carries six IntPtr values.
        /// </summary>
        static Delegate GetPerformActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_Handler ()
        {
            if (cb_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_ == null)
                cb_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_);
            return cb_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_;
        }

        /// <summary>
        /// Java-to-managed entry point for the four-argument overload.
        /// </summary>
        static void n_PerformActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_service, IntPtr native_clientAuth, IntPtr native_refreshTokenAdditionalParams, IntPtr native_action)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::LorbeNo.AppAuth.AuthorizationService service = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService> (native_service, JniHandleOwnership.DoNotTransfer);
            // The client authentication reference is wrapped through the IClientAuthentication
            // interface.
            global::LorbeNo.AppAuth.IClientAuthentication clientAuth = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.IClientAuthentication> (native_clientAuth, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<string, string> refreshTokenAdditionalParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_refreshTokenAdditionalParams, JniHandleOwnership.DoNotTransfer);
            global::LorbeNo.AppAuth.AuthState.IAuthStateAction action = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState.IAuthStateAction> (native_action, JniHandleOwnership.DoNotTransfer);
            // Forwards all four wrapped arguments to the possibly overridden managed method.
            __this.PerformActionWithFreshTokens (service, clientAuth, refreshTokenAdditionalParams, action);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for performActionWithFreshTokens taking a service, client authentication, a
        /// map and an action.
        /// </summary>
        static IntPtr id_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='performActionWithFreshTokens' and count(parameter)=4 and parameter[1][@type='net.lorbeno.appauth.AuthorizationService'] and parameter[2][@type='net.lorbeno.appauth.ClientAuthentication'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='net.lorbeno.appauth.AuthState.AuthStateAction']]"
        [Register ("performActionWithFreshTokens", "(Lnet/lorbeno/appauth/AuthorizationService;Lnet/lorbeno/appauth/ClientAuthentication;Ljava/util/Map;Lnet/lorbeno/appauth/AuthState$AuthStateAction;)V", "GetPerformActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_Handler")]
        public virtual unsafe void PerformActionWithFreshTokens (global::LorbeNo.AppAuth.AuthorizationService service, global::LorbeNo.AppAuth.IClientAuthentication clientAuth, global::System.Collections.Generic.IDictionary<string, string> refreshTokenAdditionalParams, global::LorbeNo.AppAuth.AuthState.IAuthStateAction action)
        {
            const string __id = "performActionWithFreshTokens.(Lnet/lorbeno/appauth/AuthorizationService;Lnet/lorbeno/appauth/ClientAuthentication;Ljava/util/Map;Lnet/lorbeno/appauth/AuthState$AuthStateAction;)V";

            // Cached on the first call of the four-argument overload.
            if (id_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_ == IntPtr.Zero)
                id_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_ = JNIEnv.GetMethodID (class_ref, "performActionWithFreshTokens", "(Lnet/lorbeno/appauth/AuthorizationService;Lnet/lorbeno/appauth/ClientAuthentication;Ljava/util/Map;Lnet/lorbeno/appauth/AuthState$AuthStateAction;)V");
            // Converts the extra parameters to a Java map local reference that must be freed after
            // the call.
            IntPtr native_refreshTokenAdditionalParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (refreshTokenAdditionalParams);

            try {
                // Four slots in descriptor order: service, client authentication, map, action.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (service);
                __args [1] = new JValue (clientAuth);
                __args [2] = new JValue (native_refreshTokenAdditionalParams);
                __args [3] = new JValue (action);
                // A virtual call on a plain AuthState, a call to the Java base method on a
                // subclass.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Ljava_util_Map_Lnet_lorbeno_appauth_AuthState_AuthStateAction_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performActionWithFreshTokens", "(Lnet/lorbeno/appauth/AuthorizationService;Lnet/lorbeno/appauth/ClientAuthentication;Ljava/util/Map;Lnet/lorbeno/appauth/AuthState$AuthStateAction;)V"), __args);
            } finally {
                // Frees the temporary map reference even when the call throws.
                JNIEnv.DeleteLocalRef (native_refreshTokenAdditionalParams);
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to the overload with service, client authentication and
        /// action.
        /// </summary>
        static Delegate cb_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthState_AuthStateAction_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for the three-argument overload with client authentication.
        /// </summary>
        static Delegate GetPerformActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthState_AuthStateAction_Handler ()
        {
            if (cb_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthState_AuthStateAction_ == null)
                cb_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthState_AuthStateAction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthState_AuthStateAction_);
            return cb_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthState_AuthStateAction_;
        }

        /// <summary>
        /// Entry point when Java calls this overload on a managed subclass.
        /// </summary>
        static void n_PerformActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthState_AuthStateAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_service, IntPtr native_clientAuth, IntPtr native_action)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::LorbeNo.AppAuth.AuthorizationService service = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService> (native_service, JniHandleOwnership.DoNotTransfer);
            global::LorbeNo.AppAuth.IClientAuthentication clientAuth = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.IClientAuthentication> (native_clientAuth, JniHandleOwnership.DoNotTransfer);
            global::LorbeNo.AppAuth.AuthState.IAuthStateAction action = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState.IAuthStateAction> (native_action, JniHandleOwnership.DoNotTransfer);
            // Calls the managed overload that takes explicit client authentication and no map.
            __this.PerformActionWithFreshTokens (service, clientAuth, action);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for performActionWithFreshTokens taking a service, client authentication and
        /// an action.
        /// </summary>
        static IntPtr id_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthState_AuthStateAction_;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='performActionWithFreshTokens' and count(parameter)=3 and parameter[1][@type='net.lorbeno.appauth.AuthorizationService'] and parameter[2][@type='net.lorbeno.appauth.ClientAuthentication'] and parameter[3][@type='net.lorbeno.appauth.AuthState.AuthStateAction']]"
        [Register ("performActionWithFreshTokens", "(Lnet/lorbeno/appauth/AuthorizationService;Lnet/lorbeno/appauth/ClientAuthentication;Lnet/lorbeno/appauth/AuthState$AuthStateAction;)V", "GetPerformActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthState_AuthStateAction_Handler")]
        public virtual unsafe void PerformActionWithFreshTokens (global::LorbeNo.AppAuth.AuthorizationService service, global::LorbeNo.AppAuth.IClientAuthentication clientAuth, global::LorbeNo.AppAuth.AuthState.IAuthStateAction action)
        {
            const string __id = "performActionWithFreshTokens.(Lnet/lorbeno/appauth/AuthorizationService;Lnet/lorbeno/appauth/ClientAuthentication;Lnet/lorbeno/appauth/AuthState$AuthStateAction;)V";

            // Cached on the first call.
            if (id_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthState_AuthStateAction_ == IntPtr.Zero)
                id_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthState_AuthStateAction_ = JNIEnv.GetMethodID (class_ref, "performActionWithFreshTokens", "(Lnet/lorbeno/appauth/AuthorizationService;Lnet/lorbeno/appauth/ClientAuthentication;Lnet/lorbeno/appauth/AuthState$AuthStateAction;)V");
            try {
                // Three slots: service, client authentication, action. No temporary references are
                // involved.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (service);
                __args [1] = new JValue (clientAuth);
                __args [2] = new JValue (action);
                // Same dispatch rule as the other overloads.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_performActionWithFreshTokens_Lnet_lorbeno_appauth_AuthorizationService_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthState_AuthStateAction_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performActionWithFreshTokens", "(Lnet/lorbeno/appauth/AuthorizationService;Lnet/lorbeno/appauth/ClientAuthentication;Lnet/lorbeno/appauth/AuthState$AuthStateAction;)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to update with an authorization response and an
        /// exception.
        /// </summary>
        static Delegate cb_update_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_AuthorizationException_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for that Update overload.
        /// </summary>
        static Delegate GetUpdate_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_AuthorizationException_Handler ()
        {
            if (cb_update_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_AuthorizationException_ == null)
                cb_update_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_AuthorizationException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_AuthorizationException_);
            return cb_update_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_AuthorizationException_;
        }

        /// <summary>
        /// Lets a managed override of Update receive Java calls that pass an authorization response
        /// and an exception.
        /// </summary>
        static void n_Update_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_AuthorizationException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authResponse, IntPtr native_authException)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::LorbeNo.AppAuth.AuthorizationResponse authResponse = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationResponse> (native_authResponse, JniHandleOwnership.DoNotTransfer);
            global::LorbeNo.AppAuth.AuthorizationException authException = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationException> (native_authException, JniHandleOwnership.DoNotTransfer);
            // Passes both wrapped values to the managed overload.
            __this.Update (authResponse, authException);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for update taking an authorization response and an authorization exception.
        /// </summary>
        static IntPtr id_update_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_AuthorizationException_;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='update' and count(parameter)=2 and parameter[1][@type='net.lorbeno.appauth.AuthorizationResponse'] and parameter[2][@type='net.lorbeno.appauth.AuthorizationException']]"
        [Register ("update", "(Lnet/lorbeno/appauth/AuthorizationResponse;Lnet/lorbeno/appauth/AuthorizationException;)V", "GetUpdate_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_AuthorizationException_Handler")]
        public virtual unsafe void Update (global::LorbeNo.AppAuth.AuthorizationResponse authResponse, global::LorbeNo.AppAuth.AuthorizationException authException)
        {
            const string __id = "update.(Lnet/lorbeno/appauth/AuthorizationResponse;Lnet/lorbeno/appauth/AuthorizationException;)V";

            // Cached on the first call of this overload.
            if (id_update_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_AuthorizationException_ == IntPtr.Zero)
                id_update_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_AuthorizationException_ = JNIEnv.GetMethodID (class_ref, "update", "(Lnet/lorbeno/appauth/AuthorizationResponse;Lnet/lorbeno/appauth/AuthorizationException;)V");
            try {
                // Two slots: response, then exception, following the descriptor.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (authResponse);
                __args [1] = new JValue (authException);
                // The state change itself happens in Java. A plain AuthState calls it virtually, a
                // subclass reaches the Java base implementation.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_update_Lnet_lorbeno_appauth_AuthorizationResponse_Lnet_lorbeno_appauth_AuthorizationException_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(Lnet/lorbeno/appauth/AuthorizationResponse;Lnet/lorbeno/appauth/AuthorizationException;)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to update with a registration response.
        /// </summary>
        static Delegate cb_update_Lnet_lorbeno_appauth_RegistrationResponse_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for the single-argument Update overload.
        /// </summary>
        static Delegate GetUpdate_Lnet_lorbeno_appauth_RegistrationResponse_Handler ()
        {
            if (cb_update_Lnet_lorbeno_appauth_RegistrationResponse_ == null)
                cb_update_Lnet_lorbeno_appauth_RegistrationResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Lnet_lorbeno_appauth_RegistrationResponse_);
            return cb_update_Lnet_lorbeno_appauth_RegistrationResponse_;
        }

        /// <summary>
        /// Entry point for Java calls that pass a registration response to a managed override.
        /// </summary>
        static void n_Update_Lnet_lorbeno_appauth_RegistrationResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_regResponse)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::LorbeNo.AppAuth.RegistrationResponse regResponse = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationResponse> (native_regResponse, JniHandleOwnership.DoNotTransfer);
            // Calls the managed registration overload with the wrapped response.
            __this.Update (regResponse);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for update taking a registration response.
        /// </summary>
        static IntPtr id_update_Lnet_lorbeno_appauth_RegistrationResponse_;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='update' and count(parameter)=1 and parameter[1][@type='net.lorbeno.appauth.RegistrationResponse']]"
        [Register ("update", "(Lnet/lorbeno/appauth/RegistrationResponse;)V", "GetUpdate_Lnet_lorbeno_appauth_RegistrationResponse_Handler")]
        public virtual unsafe void Update (global::LorbeNo.AppAuth.RegistrationResponse regResponse)
        {
            const string __id = "update.(Lnet/lorbeno/appauth/RegistrationResponse;)V";

            // Resolved once and kept in the static field.
            if (id_update_Lnet_lorbeno_appauth_RegistrationResponse_ == IntPtr.Zero)
                id_update_Lnet_lorbeno_appauth_RegistrationResponse_ = JNIEnv.GetMethodID (class_ref, "update", "(Lnet/lorbeno/appauth/RegistrationResponse;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                // The registration response is the only argument.
                __args [0] = new JValue (regResponse);
                // Virtual call for a plain AuthState, nonvirtual call for a subclass.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_update_Lnet_lorbeno_appauth_RegistrationResponse_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(Lnet/lorbeno/appauth/RegistrationResponse;)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to update with a token response and an exception.
        /// </summary>
        static Delegate cb_update_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_;
#pragma warning disable 0169
        /// <summary>
        /// Handler getter for the token-response Update overload.
        /// </summary>
        static Delegate GetUpdate_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_Handler ()
        {
            if (cb_update_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_ == null)
                cb_update_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_);
            return cb_update_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_;
        }

        /// <summary>
        /// Lets a managed override of Update receive a token response and an exception from Java.
        /// </summary>
        static void n_Update_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tokenResponse, IntPtr native_authException)
        {
            global::LorbeNo.AppAuth.AuthState __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::LorbeNo.AppAuth.TokenResponse tokenResponse = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenResponse> (native_tokenResponse, JniHandleOwnership.DoNotTransfer);
            global::LorbeNo.AppAuth.AuthorizationException authException = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationException> (native_authException, JniHandleOwnership.DoNotTransfer);
            // Forwards both wrapped values to the managed overload.
            __this.Update (tokenResponse, authException);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for update taking a token response and an authorization exception.
        /// </summary>
        static IntPtr id_update_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_;
        // Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/method[@name='update' and count(parameter)=2 and parameter[1][@type='net.lorbeno.appauth.TokenResponse'] and parameter[2][@type='net.lorbeno.appauth.AuthorizationException']]"
        [Register ("update", "(Lnet/lorbeno/appauth/TokenResponse;Lnet/lorbeno/appauth/AuthorizationException;)V", "GetUpdate_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_Handler")]
        public virtual unsafe void Update (global::LorbeNo.AppAuth.TokenResponse tokenResponse, global::LorbeNo.AppAuth.AuthorizationException authException)
        {
            const string __id = "update.(Lnet/lorbeno/appauth/TokenResponse;Lnet/lorbeno/appauth/AuthorizationException;)V";

            // Cached on the first call of this overload.
            if (id_update_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_ == IntPtr.Zero)
                id_update_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_ = JNIEnv.GetMethodID (class_ref, "update", "(Lnet/lorbeno/appauth/TokenResponse;Lnet/lorbeno/appauth/AuthorizationException;)V");
            try {
                // Two slots: token response, then exception.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (tokenResponse);
                __args [1] = new JValue (authException);
                // Same dispatch as the other Update overloads. The Java object records the new
                // token state.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_update_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(Lnet/lorbeno/appauth/TokenResponse;Lnet/lorbeno/appauth/AuthorizationException;)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Registered under the Java interface name, so the runtime uses this class to wrap Java
        /// objects that implement the action interface and call them from C#.
        /// </summary>
        [global::Android.Runtime.Register ("net/lorbeno/appauth/AuthState$AuthStateAction", DoNotGenerateAcw=true)]
        internal class IAuthStateActionInvoker : global::Java.Lang.Object, IAuthStateAction
        {

            /// <summary>
            /// Java class of the action interface, looked up once when the type is first used and
            /// used only by Validate.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("net/lorbeno/appauth/AuthState$AuthStateAction");

            /// <summary>
            /// Returns the class of the wrapped object itself, taken in the constructor, not the
            /// interface class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// The invoker type is the threshold, so calls through this wrapper always go down the
            /// plain virtual path.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (IAuthStateActionInvoker); }
            }

            /// <summary>
            /// Global reference to the wrapped object's runtime class. It is owned by this instance
            /// and released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Wraps a Java handle as the action interface, reusing an existing managed wrapper if
            /// the runtime has one.
            /// </summary>
            public static IAuthStateAction GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IAuthStateAction> (handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                // Rejects handles whose Java object does not implement the action interface, and
                // names both types in the InvalidCastException. Because Validate runs as the
                // base-constructor argument, no wrapper is created for a wrong object.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "net.lorbeno.appauth.AuthState.AuthStateAction"));
                // On success the handle is returned unchanged to the base constructor.
                return handle;
            }

            /// <summary>
            /// Releases the global class reference taken in the constructor, then lets the base
            /// release the object handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                // The zero check lets Dispose run more than once without freeing the same
                // reference twice.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                // Zeroing the field marks the reference as released.
                this.class_ref = IntPtr.Zero;
                // The base disposal runs last, after the class reference is gone.
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validate runs before the base constructor stores the handle, so a wrong object fails
            /// before any reference is taken.
            /// </summary>
            public IAuthStateActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference, which would become invalid once the
                // current JNI frame ends.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                // Promoting it to a global reference keeps the class usable for the invoker's
                // whole lifetime.
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                // The local reference is no longer needed once the global one exists.
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Callback delegate for Java calls to execute on a managed implementation of the
            /// action interface.
            /// </summary>
            static Delegate cb_execute_Ljava_lang_String_Ljava_lang_String_Lnet_lorbeno_appauth_AuthorizationException_;
#pragma warning disable 0169
            /// <summary>
            /// The interface's Register attribute names this getter together with the invoker type,
            /// so the runtime looks here when a managed class implements the interface.
            /// </summary>
            static Delegate GetExecute_Ljava_lang_String_Ljava_lang_String_Lnet_lorbeno_appauth_AuthorizationException_Handler ()
            {
                // Built once. The delegate takes five IntPtr values: environment, this, two
                // strings and the exception.
                if (cb_execute_Ljava_lang_String_Ljava_lang_String_Lnet_lorbeno_appauth_AuthorizationException_ == null)
                    cb_execute_Ljava_lang_String_Ljava_lang_String_Lnet_lorbeno_appauth_AuthorizationException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Execute_Ljava_lang_String_Ljava_lang_String_Lnet_lorbeno_appauth_AuthorizationException_);
                return cb_execute_Ljava_lang_String_Ljava_lang_String_Lnet_lorbeno_appauth_AuthorizationException_;
            }

            /// <summary>
            /// Used when Java calls execute on a managed object, such as the AuthStateAction
            /// adapter, that implements the interface.
            /// </summary>
            static void n_Execute_Ljava_lang_String_Ljava_lang_String_Lnet_lorbeno_appauth_AuthorizationException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accessToken, IntPtr native_idToken, IntPtr native_ex)
            {
                // Finds the managed implementation for the Java reference without taking ownership
                // of it.
                global::LorbeNo.AppAuth.AuthState.IAuthStateAction __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthState.IAuthStateAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Both token strings are copied into .NET strings. DoNotTransfer leaves their
                // references with the Java caller.
                string accessToken = JNIEnv.GetString (native_accessToken, JniHandleOwnership.DoNotTransfer);
                string idToken = JNIEnv.GetString (native_idToken, JniHandleOwnership.DoNotTransfer);
                // The exception argument is wrapped as the binding type. A null reference gives
                // null.
                global::LorbeNo.AppAuth.AuthorizationException ex = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationException> (native_ex, JniHandleOwnership.DoNotTransfer);
                // Invokes the managed Execute. For the adapter this ends in the user's delegate.
                __this.Execute (accessToken, idToken, ex);
            }
#pragma warning restore 0169

            /// <summary>
            /// A per-instance method ID, because it is resolved on this object's own runtime class
            /// and not on a shared static class.
            /// </summary>
            IntPtr id_execute_Ljava_lang_String_Ljava_lang_String_Lnet_lorbeno_appauth_AuthorizationException_;
            /// <summary>
            /// Calls execute on the wrapped Java object with the two strings and the exception.
            /// </summary>
            public unsafe void Execute (string accessToken, string idToken, global::LorbeNo.AppAuth.AuthorizationException ex)
            {
                // Looked up on the first call for this instance through the class reference taken
                // in the constructor.
                if (id_execute_Ljava_lang_String_Ljava_lang_String_Lnet_lorbeno_appauth_AuthorizationException_ == IntPtr.Zero)
                    id_execute_Ljava_lang_String_Ljava_lang_String_Lnet_lorbeno_appauth_AuthorizationException_ = JNIEnv.GetMethodID (class_ref, "execute", "(Ljava/lang/String;Ljava/lang/String;Lnet/lorbeno/appauth/AuthorizationException;)V");
                // Each string becomes a new Java local reference that this method owns.
                IntPtr native_accessToken = JNIEnv.NewString (accessToken);
                IntPtr native_idToken = JNIEnv.NewString (idToken);
                // Three slots: access token, ID token, exception, in descriptor order.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_accessToken);
                __args [1] = new JValue (native_idToken);
                // The exception goes as the Java reference of its wrapper, so nothing extra has to
                // be freed for it.
                __args [2] = new JValue (ex);
                // A plain virtual call. The invoker has no subclass case to handle.
                JNIEnv.CallVoidMethod (Handle, id_execute_Ljava_lang_String_Ljava_lang_String_Lnet_lorbeno_appauth_AuthorizationException_, __args);
                // The two string references are freed after the call, so repeated calls do not
                // pile up local references.
                JNIEnv.DeleteLocalRef (native_accessToken);
                JNIEnv.DeleteLocalRef (native_idToken);
            }
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthState']/interface[@name='AuthState.AuthStateAction']"
        [Register ("net/lorbeno/appauth/AuthState$AuthStateAction", "", "LorbeNo.AppAuth.AuthState/IAuthStateActionInvoker")]
        public interface IAuthStateAction : IJavaObject, IDisposable
        {

            /// <summary>
            /// The connector string names the handler getter and the invoker type with its
            /// assembly. This is how the runtime finds n_Execute when Java calls execute on a
            /// managed implementation.
            /// </summary>
            [Register ("execute", "(Ljava/lang/String;Ljava/lang/String;Lnet/lorbeno/appauth/AuthorizationException;)V", "GetExecute_Ljava_lang_String_Ljava_lang_String_Lnet_lorbeno_appauth_AuthorizationException_Handler:LorbeNo.AppAuth.AuthState/IAuthStateActionInvoker, LorbeNo.AppAuth.Android")]
            void Execute (string accessToken, string idToken, AuthorizationException ex);

        }
    }
}
