/*
 * Exposes the Java class net/lorbeno/appauth/AppAuthConfiguration and its nested Builder to
 * managed code through JNI. Each managed member looks up a Java field or method ID on first use
 * and caches it. It then calls that ID on the wrapped Java handle and turns the returned local
 * reference into a managed wrapper. The n_ callbacks and their Get...Handler methods work the
 * other way: Java calls them to reach managed overrides of the virtual members. A configuration
 * comes either from the static Default field or from a Builder whose setters are chained before
 * Build is called.
 */
using System;

using Android.Runtime;
using Java.Interop;
using LorbeNo.AppAuth.Browser;
using LorbeNo.AppAuth.Connectivity;

namespace LorbeNo.AppAuth
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AppAuthConfiguration']"
	[global::Android.Runtime.Register ("net/lorbeno/appauth/AppAuthConfiguration", DoNotGenerateAcw=true)]
	public partial class AppAuthConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// JNI ID of the static DEFAULT field; it stays zero until the first read of Default fills
		/// it in, and then serves every later read.
		/// </summary>
		static IntPtr DEFAULT_jfieldId;

		/// <summary>
		/// Cache that FindClass fills with the Java class reference on first use; the new modifier
		/// hides the base field of the same name so this type keeps its own class.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Resolves the Java class by its JNI name, reusing java_class_handle once set; every field
		/// and method ID in this class is looked up against it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/lorbeno/appauth/AppAuthConfiguration", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the binding which Java class this managed type stands for; the methods compare
		/// GetType() with ThresholdType to choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AppAuthConfiguration); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AppAuthConfiguration']/field[@name='DEFAULT']"
		[global::Android.Runtime.Register ("DEFAULT")]
		public static global::LorbeNo.AppAuth.AppAuthConfiguration Default {
			get {
				// Field IDs stay valid while the class is loaded, so the lookup is done once and
				// only the field value is read on each call.
				if (DEFAULT_jfieldId == IntPtr.Zero)
					DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Lnet/lorbeno/appauth/AppAuthConfiguration;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// wrapper, which then owns and releases it; each read fetches the current Java
				// field value.
				return Java.Lang.Object.GetObject<LorbeNo.AppAuth.AppAuthConfiguration> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer states whether the wrapper takes over
		/// the given reference or only borrows it.
		/// </summary>
		protected AppAuthConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the callback delegate once created, so repeated registrations reuse one instance.
		/// </summary>
		static Delegate cb_getBrowserMatcher;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on BrowserMatcher; supplies the delegate through which
		/// Java reaches a managed override of the getter.
		/// </summary>
		static Delegate GetGetBrowserMatcherHandler ()
		{
			if (cb_getBrowserMatcher == null)
				cb_getBrowserMatcher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBrowserMatcher);
			return cb_getBrowserMatcher;
		}

		static IntPtr n_GetBrowserMatcher (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the calling Java frame and must
			// not be released by the wrapper.
			global::LorbeNo.AppAuth.AppAuthConfiguration __this = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AppAuthConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the result that Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.BrowserMatcher);
		}
#pragma warning restore 0169

		static IntPtr id_getBrowserMatcher;
		public virtual unsafe global::LorbeNo.AppAuth.Browser.IBrowserMatcher BrowserMatcher {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AppAuthConfiguration']/method[@name='getBrowserMatcher' and count(parameter)=0]"
			[Register ("getBrowserMatcher", "()Lnet/lorbeno/appauth/browser/BrowserMatcher;", "GetGetBrowserMatcherHandler")]
			get {
				if (id_getBrowserMatcher == IntPtr.Zero)
					id_getBrowserMatcher = JNIEnv.GetMethodID (class_ref, "getBrowserMatcher", "()Lnet/lorbeno/appauth/browser/BrowserMatcher;");
				// For an object of exactly this binding type, a virtual call lets Java dispatch
				// normally. For a managed subclass, a nonvirtual call on ThresholdClass runs the
				// Java implementation directly. Without this, a subclass override that calls base
				// would loop back into itself through n_GetBrowserMatcher. In that branch the
				// method ID is looked up again on every call instead of using the cache.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.Browser.IBrowserMatcher> (JNIEnv.CallObjectMethod (Handle, id_getBrowserMatcher), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.Browser.IBrowserMatcher> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBrowserMatcher", "()Lnet/lorbeno/appauth/browser/BrowserMatcher;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getConnectionBuilder;
#pragma warning disable 0169
		static Delegate GetGetConnectionBuilderHandler ()
		{
			if (cb_getConnectionBuilder == null)
				cb_getConnectionBuilder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionBuilder);
			return cb_getConnectionBuilder;
		}

		static IntPtr n_GetConnectionBuilder (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeNo.AppAuth.AppAuthConfiguration __this = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AppAuthConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed property, so a managed override is what Java sees.
			return JNIEnv.ToLocalJniHandle (__this.ConnectionBuilder);
		}
#pragma warning restore 0169

		static IntPtr id_getConnectionBuilder;
		public virtual unsafe global::LorbeNo.AppAuth.Connectivity.IConnectionBuilder ConnectionBuilder {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AppAuthConfiguration']/method[@name='getConnectionBuilder' and count(parameter)=0]"
			[Register ("getConnectionBuilder", "()Lnet/lorbeno/appauth/connectivity/ConnectionBuilder;", "GetGetConnectionBuilderHandler")]
			get {
				if (id_getConnectionBuilder == IntPtr.Zero)
					id_getConnectionBuilder = JNIEnv.GetMethodID (class_ref, "getConnectionBuilder", "()Lnet/lorbeno/appauth/connectivity/ConnectionBuilder;");
				// Same dispatch rule as BrowserMatcher: a virtual call for the exact type and a
				// nonvirtual call for managed subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.Connectivity.IConnectionBuilder> (JNIEnv.CallObjectMethod (Handle, id_getConnectionBuilder), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.Connectivity.IConnectionBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectionBuilder", "()Lnet/lorbeno/appauth/connectivity/ConnectionBuilder;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AppAuthConfiguration.Builder']"
		[global::Android.Runtime.Register ("net/lorbeno/appauth/AppAuthConfiguration$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Separate class cache for the nested Java class AppAuthConfiguration$Builder,
			/// distinct from the outer class's handle.
			/// </summary>
			internal new static IntPtr java_class_handle;

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/lorbeno/appauth/AppAuthConfiguration$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AppAuthConfiguration.Builder); }
			}

			/// <summary>
			/// Wraps a Java Builder that already exists, such as one returned by a setter.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AppAuthConfiguration.Builder']/constructor[@name='AppAuthConfiguration.Builder' and count(parameter)=0]"
			[Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means the wrapper is already bound to a Java object, so no
				// second Java instance is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass needs its own Java peer type, so the instance is created
					// from GetType() with the no-argument signature rather than from the fixed
					// Builder class.
					if (GetType () != typeof (AppAuthConfiguration.Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Creation is split into two steps. The handle is allocated and bound to this
					// wrapper before FinishCreateInstance runs the Java constructor.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// Java calls this with its own Builder reference; the managed wrapper for it is
				// found or created without taking ownership.
				global::LorbeNo.AppAuth.AppAuthConfiguration.Builder __this = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AppAuthConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Runs the managed Build, including any override, and hands its result back to
				// Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AppAuthConfiguration.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lnet/lorbeno/appauth/AppAuthConfiguration;", "GetBuildHandler")]
			public virtual unsafe global::LorbeNo.AppAuth.AppAuthConfiguration Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lnet/lorbeno/appauth/AppAuthConfiguration;");
				// Same virtual or nonvirtual choice as the getters, which keeps a subclass
				// override of Build from recursing into itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AppAuthConfiguration> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AppAuthConfiguration> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lnet/lorbeno/appauth/AppAuthConfiguration;")), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setBrowserMatcher_Lnet_lorbeno_appauth_browser_BrowserMatcher_;
#pragma warning disable 0169
			static Delegate GetSetBrowserMatcher_Lnet_lorbeno_appauth_browser_BrowserMatcher_Handler ()
			{
				if (cb_setBrowserMatcher_Lnet_lorbeno_appauth_browser_BrowserMatcher_ == null)
					cb_setBrowserMatcher_Lnet_lorbeno_appauth_browser_BrowserMatcher_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBrowserMatcher_Lnet_lorbeno_appauth_browser_BrowserMatcher_);
				return cb_setBrowserMatcher_Lnet_lorbeno_appauth_browser_BrowserMatcher_;
			}

			static IntPtr n_SetBrowserMatcher_Lnet_lorbeno_appauth_browser_BrowserMatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_browserMatcher)
			{
				global::LorbeNo.AppAuth.AppAuthConfiguration.Builder __this = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AppAuthConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument belongs to the Java caller, so the wrapper for it borrows the
				// reference rather than owning it.
				global::LorbeNo.AppAuth.Browser.IBrowserMatcher browserMatcher = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.Browser.IBrowserMatcher> (native_browserMatcher, JniHandleOwnership.DoNotTransfer);
				// The builder returned by the managed setter is turned into a local reference for
				// Java.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBrowserMatcher (browserMatcher));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setBrowserMatcher_Lnet_lorbeno_appauth_browser_BrowserMatcher_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AppAuthConfiguration.Builder']/method[@name='setBrowserMatcher' and count(parameter)=1 and parameter[1][@type='net.lorbeno.appauth.browser.BrowserMatcher']]"
			[Register ("setBrowserMatcher", "(Lnet/lorbeno/appauth/browser/BrowserMatcher;)Lnet/lorbeno/appauth/AppAuthConfiguration$Builder;", "GetSetBrowserMatcher_Lnet_lorbeno_appauth_browser_BrowserMatcher_Handler")]
			public virtual unsafe global::LorbeNo.AppAuth.AppAuthConfiguration.Builder SetBrowserMatcher (global::LorbeNo.AppAuth.Browser.IBrowserMatcher browserMatcher)
			{
				if (id_setBrowserMatcher_Lnet_lorbeno_appauth_browser_BrowserMatcher_ == IntPtr.Zero)
					id_setBrowserMatcher_Lnet_lorbeno_appauth_browser_BrowserMatcher_ = JNIEnv.GetMethodID (class_ref, "setBrowserMatcher", "(Lnet/lorbeno/appauth/browser/BrowserMatcher;)Lnet/lorbeno/appauth/AppAuthConfiguration$Builder;");
				// Holds the one JNI argument on the stack; JValue carries the matcher's Java
				// reference into the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (browserMatcher);
				global::LorbeNo.AppAuth.AppAuthConfiguration.Builder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AppAuthConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, id_setBrowserMatcher_Lnet_lorbeno_appauth_browser_BrowserMatcher_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AppAuthConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBrowserMatcher", "(Lnet/lorbeno/appauth/browser/BrowserMatcher;)Lnet/lorbeno/appauth/AppAuthConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the builder that Java gives back, so calls such as
				// SetBrowserMatcher(...).SetConnectionBuilder(...).Build() can be chained.
				return __ret;
			}

			static Delegate cb_setConnectionBuilder_Lnet_lorbeno_appauth_connectivity_ConnectionBuilder_;
#pragma warning disable 0169
			static Delegate GetSetConnectionBuilder_Lnet_lorbeno_appauth_connectivity_ConnectionBuilder_Handler ()
			{
				if (cb_setConnectionBuilder_Lnet_lorbeno_appauth_connectivity_ConnectionBuilder_ == null)
					cb_setConnectionBuilder_Lnet_lorbeno_appauth_connectivity_ConnectionBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConnectionBuilder_Lnet_lorbeno_appauth_connectivity_ConnectionBuilder_);
				return cb_setConnectionBuilder_Lnet_lorbeno_appauth_connectivity_ConnectionBuilder_;
			}

			static IntPtr n_SetConnectionBuilder_Lnet_lorbeno_appauth_connectivity_ConnectionBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connectionBuilder)
			{
				global::LorbeNo.AppAuth.AppAuthConfiguration.Builder __this = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AppAuthConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Borrowed wrapper for the Java-supplied connection builder, mirroring the browser
				// matcher callback.
				global::LorbeNo.AppAuth.Connectivity.IConnectionBuilder connectionBuilder = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.Connectivity.IConnectionBuilder> (native_connectionBuilder, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConnectionBuilder (connectionBuilder));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setConnectionBuilder_Lnet_lorbeno_appauth_connectivity_ConnectionBuilder_;
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AppAuthConfiguration.Builder']/method[@name='setConnectionBuilder' and count(parameter)=1 and parameter[1][@type='net.lorbeno.appauth.connectivity.ConnectionBuilder']]"
			[Register ("setConnectionBuilder", "(Lnet/lorbeno/appauth/connectivity/ConnectionBuilder;)Lnet/lorbeno/appauth/AppAuthConfiguration$Builder;", "GetSetConnectionBuilder_Lnet_lorbeno_appauth_connectivity_ConnectionBuilder_Handler")]
			public virtual unsafe global::LorbeNo.AppAuth.AppAuthConfiguration.Builder SetConnectionBuilder (global::LorbeNo.AppAuth.Connectivity.IConnectionBuilder connectionBuilder)
			{
				if (id_setConnectionBuilder_Lnet_lorbeno_appauth_connectivity_ConnectionBuilder_ == IntPtr.Zero)
					id_setConnectionBuilder_Lnet_lorbeno_appauth_connectivity_ConnectionBuilder_ = JNIEnv.GetMethodID (class_ref, "setConnectionBuilder", "(Lnet/lorbeno/appauth/connectivity/ConnectionBuilder;)Lnet/lorbeno/appauth/AppAuthConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Packs the connection builder's Java reference as the single argument of
				// setConnectionBuilder.
				__args [0] = new JValue (connectionBuilder);
				global::LorbeNo.AppAuth.AppAuthConfiguration.Builder __ret;
				// A virtual call is made for the exact type; for a managed subclass, a nonvirtual
				// call goes to the Java implementation on ThresholdClass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AppAuthConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, id_setConnectionBuilder_Lnet_lorbeno_appauth_connectivity_ConnectionBuilder_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<LorbeNo.AppAuth.AppAuthConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConnectionBuilder", "(Lnet/lorbeno/appauth/connectivity/ConnectionBuilder;)Lnet/lorbeno/appauth/AppAuthConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the Java builder, wrapped as a managed Builder, for further chaining or
				// for Build.
				return __ret;
			}

		}
	}
}
