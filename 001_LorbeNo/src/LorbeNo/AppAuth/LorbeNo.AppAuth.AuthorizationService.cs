/*
 * Wraps a Java authorization service as a managed peer over JNI, and lets Java call back into
 * managed subclasses and callback objects. AuthorizationService's Java-bound members look up a JNI
 * method ID once, pack their arguments into a stack array of JValue and call the Java method. The
 * call is virtual when the object is exactly AuthorizationService and non-virtual on the Java
 * class otherwise. The static n_ functions, reached through the handler delegates named in the
 * Register attributes, run the other way and forward to the virtual members. Delegate and Task
 * overloads wrap plain delegates in small Java-visible callback objects; the Invoker classes wrap
 * Java objects that implement the callback interfaces.
 */
using System;
using Android.Runtime;
using Android.Support.CustomTabs;

namespace LorbeNo.AppAuth
{
	/// <summary>
	/// Binds this type to the Java class by its JNI name. DoNotGenerateAcw means no Java wrapper
	/// class is produced for this type itself, because the Java class already exists and is used
	/// directly.
	/// </summary>
	[global::Android.Runtime.Register ("net/lorbeno/appauth/AuthorizationService", DoNotGenerateAcw=true)]
	public class AuthorizationService : global::Java.Lang.Object
	{

		/// <summary>
		/// Holds the JNI class reference once FindClass has filled it through the ref argument. It
		/// stays zero until class_ref is first read, and is then reused for the life of the
		/// process.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Constructors and members use this for their JNI method-ID lookups, so the first use of
		/// any of them triggers the class lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/lorbeno/appauth/AuthorizationService", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation is called when a managed subclass reaches
		/// a base member. The non-virtual call branches below pass it to CallNonvirtual*Method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each bound member compares GetType() with this. Equal means the object is a plain
		/// AuthorizationService with no managed overrides, so an ordinary virtual JNI call cannot
		/// loop back into managed code.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AuthorizationService); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer tells the base
		/// whether this wrapper takes over the JNI reference or only borrows it.
		/// </summary>
		protected AuthorizationService (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the one-argument constructor ID for the exact-type path. It is static because the
		/// constructor ID belongs to the fixed Java class and is the same for every instance.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationService']/constructor[@name='AuthorizationService' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AuthorizationService (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, for example when Java
			// created the object and this managed peer is being bound to it. Creating a second
			// Java object would orphan the first one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack only for this call. Slot 0 carries the
				// context as a JNI object reference, in the order of the signature string.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				// A managed subclass must be created as its own Java class and not as the base
				// class. So creation goes through GetType() and the signature string instead of
				// the cached base-class constructor ID.
				if (GetType () != typeof (AuthorizationService)) {
					// StartCreateInstance allocates the Java object and SetHandle attaches it
					// before the Java constructor runs. Then, if that constructor calls overridden
					// methods, the n_ callbacks can already find this managed object.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the handle attached above.
					// TransferLocalRef in SetHandle has already given this wrapper ownership of
					// the returned reference.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// The constructor ID is looked up only on the first exact-type construction and
				// reused afterwards.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				// This follows the same two-step creation as the subclass branch, but uses the
				// cached constructor ID of AuthorizationService itself.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the two-argument constructor ID, which takes a context and an
		/// AppAuthConfiguration. It is filled lazily like the one-argument ID.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lnet_lorbeno_appauth_AppAuthConfiguration_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationService']/constructor[@name='AuthorizationService' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='net.lorbeno.appauth.AppAuthConfiguration']]"
		[Register (".ctor", "(Landroid/content/Context;Lnet/lorbeno/appauth/AppAuthConfiguration;)V", "")]
		public unsafe AuthorizationService (global::Android.Content.Context context, global::LorbeNo.AppAuth.AppAuthConfiguration clientConfiguration)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the one-argument constructor, an already attached Java object is kept and
			// nothing new is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots in constructor-signature order: the context first, then the
				// configuration object.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (clientConfiguration);
				// Subclasses are created through their own Java class, found by the two-argument
				// signature string.
				if (GetType () != typeof (AuthorizationService)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lnet/lorbeno/appauth/AppAuthConfiguration;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lnet/lorbeno/appauth/AppAuthConfiguration;)V", __args);
					return;
				}

				// This lookup runs once; later exact-type constructions reuse the ID.
				if (id_ctor_Landroid_content_Context_Lnet_lorbeno_appauth_AppAuthConfiguration_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lnet_lorbeno_appauth_AppAuthConfiguration_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lnet/lorbeno/appauth/AppAuthConfiguration;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lnet_lorbeno_appauth_AppAuthConfiguration_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lnet_lorbeno_appauth_AppAuthConfiguration_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the one wrapper delegate that Java dispatch uses for getCustomTabManager. It is
		/// created on first request so that repeated registration gets the same instance.
		/// </summary>
		static Delegate cb_getCustomTabManager;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third argument of the property's
		/// Register attribute. Renaming it without updating that string breaks Java-to-managed
		/// dispatch for the property.
		/// </summary>
		static Delegate GetGetCustomTabManagerHandler ()
		{
			if (cb_getCustomTabManager == null)
				cb_getCustomTabManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomTabManager);
			return cb_getCustomTabManager;
		}

		/// <summary>
		/// Java calls this when getCustomTabManager is invoked on the Java peer of a managed
		/// subclass. The peer is resolved with DoNotTransfer because Java still owns native__this,
		/// and reading the virtual property lets an override run.
		/// </summary>
		static IntPtr n_GetCustomTabManager (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeNo.AppAuth.AuthorizationService __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the returned object. Java
			// receives that reference as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.CustomTabManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getCustomTabManager, looked up against class_ref on first use.
		/// </summary>
		static IntPtr id_getCustomTabManager;
		/// <summary>
		/// Wraps the Java object returned by getCustomTabManager. TransferLocalRef lets the
		/// returned wrapper own the local reference that the JNI call produced.
		/// </summary>
		public virtual unsafe global::LorbeNo.AppAuth.Browser.CustomTabManager CustomTabManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationService']/method[@name='getCustomTabManager' and count(parameter)=0]"
			[Register ("getCustomTabManager", "()Lnet/lorbeno/appauth/browser/CustomTabManager;", "GetGetCustomTabManagerHandler")]
			get {
				if (id_getCustomTabManager == IntPtr.Zero)
					id_getCustomTabManager = JNIEnv.GetMethodID (class_ref, "getCustomTabManager", "()Lnet/lorbeno/appauth/browser/CustomTabManager;");

				// A subclass override that calls base must not dispatch virtually back into Java,
				// or Java would route the call to n_GetCustomTabManager and the override again
				// without end. The else branch therefore calls ThresholdClass's implementation
				// directly, looking up the method ID each time.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.Browser.CustomTabManager> (JNIEnv.CallObjectMethod (Handle, id_getCustomTabManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.Browser.CustomTabManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomTabManager", "()Lnet/lorbeno/appauth/browser/CustomTabManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the dispatch delegate for createCustomTabsIntentBuilder. It is built once on
		/// first request.
		/// </summary>
		static Delegate cb_createCustomTabsIntentBuilder_arrayLandroid_net_Uri_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on CreateCustomTabsIntentBuilder, so the
		/// two names must stay in step.
		/// </summary>
		static Delegate GetCreateCustomTabsIntentBuilder_arrayLandroid_net_Uri_Handler ()
		{
			if (cb_createCustomTabsIntentBuilder_arrayLandroid_net_Uri_ == null)
				cb_createCustomTabsIntentBuilder_arrayLandroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateCustomTabsIntentBuilder_arrayLandroid_net_Uri_);
			return cb_createCustomTabsIntentBuilder_arrayLandroid_net_Uri_;
		}

		/// <summary>
		/// Java calls this for a managed subclass. The Java Uri array is turned into a managed
		/// Uri[] before the virtual method runs.
		/// </summary>
		static IntPtr n_CreateCustomTabsIntentBuilder_arrayLandroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_possibleUris)
		{
			global::LorbeNo.AppAuth.AuthorizationService __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java elements into a new managed array without taking ownership
			// of the Java array reference.
			global::Android.Net.Uri[] __arg1 = (global::Android.Net.Uri[])JNIEnv.GetArray (native_possibleUris, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Net.Uri));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateCustomTabsIntentBuilder (__arg1));
			// Whatever the managed method wrote into the array is copied back to the Java array,
			// so the Java caller sees element changes, as with a shared array in Java.
			if (__arg1 != null) {
				JNIEnv.CopyArray (__arg1, native_possibleUris);
			}
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for createCustomTabsIntentBuilder with a Uri[] parameter.
		/// </summary>
		static IntPtr id_createCustomTabsIntentBuilder_arrayLandroid_net_Uri_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationService']/method[@name='createCustomTabsIntentBuilder' and count(parameter)=1 and parameter[1][@type='android.net.Uri[]']]"
		[Register ("createCustomTabsIntentBuilder", "([Landroid/net/Uri;)Landroid/support/customtabs/CustomTabsIntent$Builder;", "GetCreateCustomTabsIntentBuilder_arrayLandroid_net_Uri_Handler")]
		public virtual unsafe global::Android.Support.CustomTabs.CustomTabsIntent.Builder CreateCustomTabsIntentBuilder (params global::Android.Net.Uri[] possibleUris)
		{
			if (id_createCustomTabsIntentBuilder_arrayLandroid_net_Uri_ == IntPtr.Zero)
				id_createCustomTabsIntentBuilder_arrayLandroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "createCustomTabsIntentBuilder", "([Landroid/net/Uri;)Landroid/support/customtabs/CustomTabsIntent$Builder;");
			// NewArray creates a Java array holding the managed elements and returns a local
			// reference. The finally block below releases it.
			IntPtr native_possibleUris = JNIEnv.NewArray (possibleUris);
			try {
				JValue* __args = stackalloc JValue [1];
				// The single argument slot holds the Java array reference, not the managed array.
				__args [0] = new JValue (native_possibleUris);
				global::Android.Support.CustomTabs.CustomTabsIntent.Builder __ret;
				// This uses the same virtual or non-virtual choice as the other bound members, to
				// keep a subclass's base call from re-entering its own override.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Support.CustomTabs.CustomTabsIntent.Builder> (JNIEnv.CallObjectMethod  (Handle, id_createCustomTabsIntentBuilder_arrayLandroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Support.CustomTabs.CustomTabsIntent.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createCustomTabsIntentBuilder", "([Landroid/net/Uri;)Landroid/support/customtabs/CustomTabsIntent$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// This runs whether the call returned or threw. It copies any changes Java made to
				// the elements back into the caller's managed array, then frees the local array
				// reference. When possibleUris is null, both steps are skipped.
				if (possibleUris != null) {
					JNIEnv.CopyArray (native_possibleUris, possibleUris);
					JNIEnv.DeleteLocalRef (native_possibleUris);
				}
			}
		}

		/// <summary>
		/// Caches the dispatch delegate for the Java dispose method.
		/// </summary>
		static Delegate cb_dispose;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on Dispose.
		/// </summary>
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Java calls this when dispose runs on the peer of a managed subclass, so a managed
		/// override of Dispose takes part.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::LorbeNo.AppAuth.AuthorizationService __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the Java dispose method, which takes no arguments.
		/// </summary>
		static IntPtr id_dispose;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationService']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");

				// Virtual call for the exact type; for subclasses, the Java base implementation is
				// called directly so that a base call from an override does not come back through
				// n_Dispose.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_dispose);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
		}

		/// <summary>
		/// Caches the dispatch delegate for the one-argument getAuthorizationRequestIntent.
		/// </summary>
		static Delegate cb_getAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of GetAuthorizationRequestIntent(AuthorizationRequest);
		/// the two names must match.
		/// </summary>
		static Delegate GetGetAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_Handler ()
		{
			if (cb_getAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_ == null)
				cb_getAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_);
			return cb_getAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_;
		}

		/// <summary>
		/// Java calls this for a managed subclass. Both this and the request are borrowed with
		/// DoNotTransfer, and the Intent from the managed method goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::LorbeNo.AppAuth.AuthorizationService __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::LorbeNo.AppAuth.AuthorizationRequest __arg1 = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAuthorizationRequestIntent (__arg1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getAuthorizationRequestIntent taking only an AuthorizationRequest.
		/// </summary>
		static IntPtr id_getAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationService']/method[@name='getAuthorizationRequestIntent' and count(parameter)=1 and parameter[1][@type='net.lorbeno.appauth.AuthorizationRequest']]"
		[Register ("getAuthorizationRequestIntent", "(Lnet/lorbeno/appauth/AuthorizationRequest;)Landroid/content/Intent;", "GetGetAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_Handler")]
		public virtual unsafe global::Android.Content.Intent GetAuthorizationRequestIntent (global::LorbeNo.AppAuth.AuthorizationRequest request)
		{
			if (id_getAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_ == IntPtr.Zero)
				id_getAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_ = JNIEnv.GetMethodID (class_ref, "getAuthorizationRequestIntent", "(Lnet/lorbeno/appauth/AuthorizationRequest;)Landroid/content/Intent;");
			try {

				JValue* __args = stackalloc JValue [1];
				// The request is passed as a JNI object reference in the only slot.
				__args [0] = new JValue (request);
				global::Android.Content.Intent __ret;
				// Exact-type objects use the cached ID; subclasses call ThresholdClass's
				// implementation directly.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthorizationRequestIntent", "(Lnet/lorbeno/appauth/AuthorizationRequest;)Landroid/content/Intent;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Caches the dispatch delegate for the getAuthorizationRequestIntent overload that also
		/// takes a CustomTabsIntent.
		/// </summary>
		static Delegate cb_getAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_support_customtabs_CustomTabsIntent_;
#pragma warning disable 0169
		/// <summary>
		/// Its name appears in the Register attribute of the two-argument
		/// GetAuthorizationRequestIntent.
		/// </summary>
		static Delegate GetGetAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_support_customtabs_CustomTabsIntent_Handler ()
		{
			if (cb_getAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_support_customtabs_CustomTabsIntent_ == null)
				cb_getAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_support_customtabs_CustomTabsIntent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_support_customtabs_CustomTabsIntent_);
			return cb_getAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_support_customtabs_CustomTabsIntent_;
		}

		/// <summary>
		/// Java-to-managed entry for the two-argument overload. Each argument is borrowed without
		/// taking ownership, and the Intent result goes back as a local reference.
		/// </summary>
		static IntPtr n_GetAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_support_customtabs_CustomTabsIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_customTabsIntent)
		{
			global::LorbeNo.AppAuth.AuthorizationService __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::LorbeNo.AppAuth.AuthorizationRequest __arg1 = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.CustomTabs.CustomTabsIntent __arg2 = global::Java.Lang.Object.GetObject<global::Android.Support.CustomTabs.CustomTabsIntent> (native_customTabsIntent, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAuthorizationRequestIntent (__arg1, __arg2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the two-argument getAuthorizationRequestIntent; it has its own
		/// field because JNI IDs differ per signature.
		/// </summary>
		static IntPtr id_getAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_support_customtabs_CustomTabsIntent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationService']/method[@name='getAuthorizationRequestIntent' and count(parameter)=2 and parameter[1][@type='net.lorbeno.appauth.AuthorizationRequest'] and parameter[2][@type='android.support.customtabs.CustomTabsIntent']]"
		[Register ("getAuthorizationRequestIntent", "(Lnet/lorbeno/appauth/AuthorizationRequest;Landroid/support/customtabs/CustomTabsIntent;)Landroid/content/Intent;", "GetGetAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_support_customtabs_CustomTabsIntent_Handler")]
		public virtual unsafe global::Android.Content.Intent GetAuthorizationRequestIntent (global::LorbeNo.AppAuth.AuthorizationRequest request, global::Android.Support.CustomTabs.CustomTabsIntent customTabsIntent)
		{
			if (id_getAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_support_customtabs_CustomTabsIntent_ == IntPtr.Zero)
				id_getAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_support_customtabs_CustomTabsIntent_ = JNIEnv.GetMethodID (class_ref, "getAuthorizationRequestIntent", "(Lnet/lorbeno/appauth/AuthorizationRequest;Landroid/support/customtabs/CustomTabsIntent;)Landroid/content/Intent;");
			try {

				// Slot order follows the JNI signature: the request, then the CustomTabsIntent.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (request);
				__args [1] = new JValue (customTabsIntent);
				global::Android.Content.Intent __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getAuthorizationRequestIntent_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_support_customtabs_CustomTabsIntent_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAuthorizationRequestIntent", "(Lnet/lorbeno/appauth/AuthorizationRequest;Landroid/support/customtabs/CustomTabsIntent;)Landroid/content/Intent;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Caches the dispatch delegate for performAuthorizationRequest taking a request and one
		/// PendingIntent.
		/// </summary>
		static Delegate cb_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_;
#pragma warning disable 0169
		static Delegate GetPerformAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_ == null)
				cb_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_);
			return cb_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_;
		}

		/// <summary>
		/// Java-to-managed entry for the two-argument performAuthorizationRequest. The request and
		/// PendingIntent are borrowed and passed to the virtual managed method.
		/// </summary>
		static void n_PerformAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_completedIntent)
		{
			global::LorbeNo.AppAuth.AuthorizationService __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::LorbeNo.AppAuth.AuthorizationRequest __arg1 = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent __arg2 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_completedIntent, JniHandleOwnership.DoNotTransfer);
			__this.PerformAuthorizationRequest (__arg1, __arg2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for performAuthorizationRequest with a request and one PendingIntent.
		/// </summary>
		static IntPtr id_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationService']/method[@name='performAuthorizationRequest' and count(parameter)=2 and parameter[1][@type='net.lorbeno.appauth.AuthorizationRequest'] and parameter[2][@type='android.app.PendingIntent']]"
		[Register ("performAuthorizationRequest", "(Lnet/lorbeno/appauth/AuthorizationRequest;Landroid/app/PendingIntent;)V", "GetPerformAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Handler")]
		public virtual unsafe void PerformAuthorizationRequest (global::LorbeNo.AppAuth.AuthorizationRequest request, global::Android.App.PendingIntent completedIntent)
		{
			if (id_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_ == IntPtr.Zero)
				id_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "performAuthorizationRequest", "(Lnet/lorbeno/appauth/AuthorizationRequest;Landroid/app/PendingIntent;)V");
			try {
				// Slot 0 is the request and slot 1 the completion PendingIntent, matching the
				// signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (request);
				__args [1] = new JValue (completedIntent);
				// Virtual call for the exact type; for subclasses, the Java base method is called
				// directly.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performAuthorizationRequest", "(Lnet/lorbeno/appauth/AuthorizationRequest;Landroid/app/PendingIntent;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the dispatch delegate for the overload that takes both a completion and a cancel
		/// PendingIntent.
		/// </summary>
		static Delegate cb_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_;
#pragma warning disable 0169
		static Delegate GetPerformAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_ == null)
				cb_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_);
			return cb_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_;
		}

		/// <summary>
		/// Java-to-managed entry for the three-argument overload with two PendingIntents. All three
		/// references are borrowed from Java.
		/// </summary>
		static void n_PerformAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_completedIntent, IntPtr native_canceledIntent)
		{
			global::LorbeNo.AppAuth.AuthorizationService __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::LorbeNo.AppAuth.AuthorizationRequest __arg1 = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent __arg2 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_completedIntent, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent __arg3 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_canceledIntent, JniHandleOwnership.DoNotTransfer);
			__this.PerformAuthorizationRequest (__arg1, __arg2, __arg3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the overload with completedIntent and canceledIntent.
		/// </summary>
		static IntPtr id_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationService']/method[@name='performAuthorizationRequest' and count(parameter)=3 and parameter[1][@type='net.lorbeno.appauth.AuthorizationRequest'] and parameter[2][@type='android.app.PendingIntent'] and parameter[3][@type='android.app.PendingIntent']]"
		[Register ("performAuthorizationRequest", "(Lnet/lorbeno/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/app/PendingIntent;)V", "GetPerformAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Handler")]
		public virtual unsafe void PerformAuthorizationRequest (global::LorbeNo.AppAuth.AuthorizationRequest request, global::Android.App.PendingIntent completedIntent, global::Android.App.PendingIntent canceledIntent)
		{
			if (id_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_ == IntPtr.Zero)
				id_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "performAuthorizationRequest", "(Lnet/lorbeno/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/app/PendingIntent;)V");
			try {
				// Three slots in signature order: the request, the completion intent, the cancel
				// intent.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (request);
				__args [1] = new JValue (completedIntent);
				__args [2] = new JValue (canceledIntent);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performAuthorizationRequest", "(Lnet/lorbeno/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/app/PendingIntent;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the dispatch delegate for the four-argument overload, which adds a
		/// CustomTabsIntent after the two PendingIntents.
		/// </summary>
		static Delegate cb_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_;
#pragma warning disable 0169
		static Delegate GetPerformAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_Handler ()
		{
			if (cb_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_ == null)
				cb_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_);
			return cb_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_;
		}

		/// <summary>
		/// Java-to-managed entry for the four-argument overload. Each Java reference is borrowed
		/// and converted to its managed wrapper type.
		/// </summary>
		static void n_PerformAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_completedIntent, IntPtr native_canceledIntent, IntPtr native_customTabsIntent)
		{
			global::LorbeNo.AppAuth.AuthorizationService __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::LorbeNo.AppAuth.AuthorizationRequest __arg1 = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent __arg2 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_completedIntent, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent __arg3 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_canceledIntent, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.CustomTabs.CustomTabsIntent __arg4 = global::Java.Lang.Object.GetObject<global::Android.Support.CustomTabs.CustomTabsIntent> (native_customTabsIntent, JniHandleOwnership.DoNotTransfer);
			__this.PerformAuthorizationRequest (__arg1, __arg2, __arg3, __arg4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the four-argument performAuthorizationRequest.
		/// </summary>
		static IntPtr id_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationService']/method[@name='performAuthorizationRequest' and count(parameter)=4 and parameter[1][@type='net.lorbeno.appauth.AuthorizationRequest'] and parameter[2][@type='android.app.PendingIntent'] and parameter[3][@type='android.app.PendingIntent'] and parameter[4][@type='android.support.customtabs.CustomTabsIntent']]"
		[Register ("performAuthorizationRequest", "(Lnet/lorbeno/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/app/PendingIntent;Landroid/support/customtabs/CustomTabsIntent;)V", "GetPerformAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_Handler")]
		public virtual unsafe void PerformAuthorizationRequest (global::LorbeNo.AppAuth.AuthorizationRequest request, global::Android.App.PendingIntent completedIntent, global::Android.App.PendingIntent canceledIntent, global::Android.Support.CustomTabs.CustomTabsIntent customTabsIntent)
		{
			if (id_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_ == IntPtr.Zero)
				id_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_ = JNIEnv.GetMethodID (class_ref, "performAuthorizationRequest", "(Lnet/lorbeno/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/app/PendingIntent;Landroid/support/customtabs/CustomTabsIntent;)V");
			try {
				// Four slots, ordered exactly as in the JNI signature string used for the lookup.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (request);
				__args [1] = new JValue (completedIntent);
				__args [2] = new JValue (canceledIntent);
				__args [3] = new JValue (customTabsIntent);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performAuthorizationRequest", "(Lnet/lorbeno/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/app/PendingIntent;Landroid/support/customtabs/CustomTabsIntent;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the dispatch delegate for the overload with a request, one PendingIntent and a
		/// CustomTabsIntent.
		/// </summary>
		static Delegate cb_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_;
#pragma warning disable 0169
		static Delegate GetPerformAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_Handler ()
		{
			if (cb_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_ == null)
				cb_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_);
			return cb_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_;
		}

		/// <summary>
		/// The third Java argument is converted to CustomTabsIntent. Because __arg3 has that static
		/// type, C# overload resolution picks the (request, PendingIntent, CustomTabsIntent)
		/// overload and not the one with two PendingIntents.
		/// </summary>
		static void n_PerformAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_completedIntent, IntPtr native_customTabsIntent)
		{
			global::LorbeNo.AppAuth.AuthorizationService __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::LorbeNo.AppAuth.AuthorizationRequest __arg1 = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent __arg2 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_completedIntent, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.CustomTabs.CustomTabsIntent __arg3 = global::Java.Lang.Object.GetObject<global::Android.Support.CustomTabs.CustomTabsIntent> (native_customTabsIntent, JniHandleOwnership.DoNotTransfer);
			__this.PerformAuthorizationRequest (__arg1, __arg2, __arg3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for performAuthorizationRequest with a completion intent and a
		/// CustomTabsIntent but no cancel intent.
		/// </summary>
		static IntPtr id_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationService']/method[@name='performAuthorizationRequest' and count(parameter)=3 and parameter[1][@type='net.lorbeno.appauth.AuthorizationRequest'] and parameter[2][@type='android.app.PendingIntent'] and parameter[3][@type='android.support.customtabs.CustomTabsIntent']]"
		[Register ("performAuthorizationRequest", "(Lnet/lorbeno/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/support/customtabs/CustomTabsIntent;)V", "GetPerformAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_Handler")]
		public virtual unsafe void PerformAuthorizationRequest (global::LorbeNo.AppAuth.AuthorizationRequest request, global::Android.App.PendingIntent completedIntent, global::Android.Support.CustomTabs.CustomTabsIntent customTabsIntent)
		{
			if (id_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_ == IntPtr.Zero)
				id_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_ = JNIEnv.GetMethodID (class_ref, "performAuthorizationRequest", "(Lnet/lorbeno/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/support/customtabs/CustomTabsIntent;)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (request);
				__args [1] = new JValue (completedIntent);
				__args [2] = new JValue (customTabsIntent);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_performAuthorizationRequest_Lnet_lorbeno_appauth_AuthorizationRequest_Landroid_app_PendingIntent_Landroid_support_customtabs_CustomTabsIntent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performAuthorizationRequest", "(Lnet/lorbeno/appauth/AuthorizationRequest;Landroid/app/PendingIntent;Landroid/support/customtabs/CustomTabsIntent;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Lets callers pass a plain delegate. It is wrapped in RegistrationResponseCallback, which
		/// has a Java peer and can therefore be handed to the Java method that expects a callback
		/// interface.
		/// </summary>
		public void PerformRegistrationRequest (global::LorbeNo.AppAuth.RegistrationRequest request, global::System.Action<global::LorbeNo.AppAuth.RegistrationResponse, global::LorbeNo.AppAuth.AuthorizationException> callback)
		{
			PerformRegistrationRequest (request, new RegistrationResponseCallback (callback));
		}

		/// <summary>
		/// Turns the callback style into a Task. The task stays pending until Java reports
		/// completion through the wrapped delegate.
		/// </summary>
		public global::System.Threading.Tasks.Task<global::LorbeNo.AppAuth.RegistrationResponse> PerformRegistrationRequestAsync (global::LorbeNo.AppAuth.RegistrationRequest request)
		{
			var tcs = new global::System.Threading.Tasks.TaskCompletionSource<global::LorbeNo.AppAuth.RegistrationResponse> ();
	
			PerformRegistrationRequest (request, (resp, ex) => {
				
				// An exception takes precedence. If Java reports (null, ex), the task faults with
				// ex, and awaiting it rethrows ex even if a response was also passed.
				if (ex != null) {
					tcs.SetException (ex);
					return;
				}
				
				// A null exception completes the task with the response. A (null, null) report
				// therefore yields a null result, not a fault.
				tcs.SetResult (resp);
			
			});
	
			return tcs.Task;
		}

		/// <summary>
		/// Delegate form of the token request with explicit client authentication; the delegate is
		/// wrapped in TokenResponseCallback so Java can call it.
		/// </summary>
		public void PerformTokenRequest (global::LorbeNo.AppAuth.TokenRequest request, global::LorbeNo.AppAuth.IClientAuthentication clientAuthentication, global::System.Action<global::LorbeNo.AppAuth.TokenResponse, global::LorbeNo.AppAuth.AuthorizationException> callback)
		{
			PerformTokenRequest (request, clientAuthentication, new TokenResponseCallback (callback));
		}

		/// <summary>
		/// Task form of the client-authenticated token request. It uses the same rule as the
		/// registration wrapper: a non-null exception faults the task, otherwise the response
		/// becomes its result.
		/// </summary>
		public global::System.Threading.Tasks.Task<global::LorbeNo.AppAuth.TokenResponse> PerformTokenRequestAsync (global::LorbeNo.AppAuth.TokenRequest request, global::LorbeNo.AppAuth.IClientAuthentication clientAuthentication)
		{
			var tcs = new global::System.Threading.Tasks.TaskCompletionSource<global::LorbeNo.AppAuth.TokenResponse> ();
	
			PerformTokenRequest (request, clientAuthentication, (resp, ex) => {
				
				// If TaskCompletionSource completes a second time, SetException or SetResult
				// throws, so the task reflects only the first report.
				if (ex != null) {
					tcs.SetException (ex);
					return;
				}
				
				tcs.SetResult (resp);
			
			});
	
			return tcs.Task;
		}

		#region cb_PerformTokenRequest
		/// <summary>
		/// Delegate form of the token request without client authentication; it ends in the
		/// two-argument Java performTokenRequest.
		/// </summary>
		public void PerformTokenRequest (global::LorbeNo.AppAuth.TokenRequest request, global::System.Action<global::LorbeNo.AppAuth.TokenResponse, global::LorbeNo.AppAuth.AuthorizationException> callback)
		{
			PerformTokenRequest (request, new TokenResponseCallback (callback));
		}

		/// <summary>
		/// Task form of the unauthenticated token request. Example: Java reporting (tokenResponse,
		/// null) completes the task with tokenResponse.
		/// </summary>
		public global::System.Threading.Tasks.Task<global::LorbeNo.AppAuth.TokenResponse> PerformTokenRequestAsync (global::LorbeNo.AppAuth.TokenRequest request)
		{
			var tcs = new global::System.Threading.Tasks.TaskCompletionSource<global::LorbeNo.AppAuth.TokenResponse> ();
	
			PerformTokenRequest (request, (resp, ex) => {
				
				if (ex != null) {
					tcs.SetException (ex);
					return;
				}
				
				tcs.SetResult (resp);
			
			});
	
			return tcs.Task;
		}
		#endregion

		/// <summary>
		/// Caches the dispatch delegate for performRegistrationRequest.
		/// </summary>
		static Delegate cb_performRegistrationRequest_Lnet_lorbeno_appauth_RegistrationRequest_Lnet_lorbeno_appauth_AuthorizationService_RegistrationResponseCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute of the interface-taking
		/// PerformRegistrationRequest.
		/// </summary>
		static Delegate GetPerformRegistrationRequest_Lnet_lorbeno_appauth_RegistrationRequest_Lnet_lorbeno_appauth_AuthorizationService_RegistrationResponseCallback_Handler ()
		{
			if (cb_performRegistrationRequest_Lnet_lorbeno_appauth_RegistrationRequest_Lnet_lorbeno_appauth_AuthorizationService_RegistrationResponseCallback_ == null)
				cb_performRegistrationRequest_Lnet_lorbeno_appauth_RegistrationRequest_Lnet_lorbeno_appauth_AuthorizationService_RegistrationResponseCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformRegistrationRequest_Lnet_lorbeno_appauth_RegistrationRequest_Lnet_lorbeno_appauth_AuthorizationService_RegistrationResponseCallback_);
			return cb_performRegistrationRequest_Lnet_lorbeno_appauth_RegistrationRequest_Lnet_lorbeno_appauth_AuthorizationService_RegistrationResponseCallback_;
		}

		/// <summary>
		/// Java-to-managed entry for registration. The Java callback is resolved as
		/// IRegistrationResponseCallback, which yields the managed object if it has one, or
		/// otherwise an invoker around the Java object.
		/// </summary>
		static void n_PerformRegistrationRequest_Lnet_lorbeno_appauth_RegistrationRequest_Lnet_lorbeno_appauth_AuthorizationService_RegistrationResponseCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native__callback)
		{
			global::LorbeNo.AppAuth.AuthorizationService __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::LorbeNo.AppAuth.RegistrationRequest __arg1 = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::LorbeNo.AppAuth.AuthorizationService.IRegistrationResponseCallback __arg2 = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService.IRegistrationResponseCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.PerformRegistrationRequest (__arg1, __arg2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for performRegistrationRequest with a RegistrationResponseCallback.
		/// </summary>
		static IntPtr id_performRegistrationRequest_Lnet_lorbeno_appauth_RegistrationRequest_Lnet_lorbeno_appauth_AuthorizationService_RegistrationResponseCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationService']/method[@name='performRegistrationRequest' and count(parameter)=2 and parameter[1][@type='net.lorbeno.appauth.RegistrationRequest'] and parameter[2][@type='net.lorbeno.appauth.AuthorizationService.RegistrationResponseCallback']]"
		[Register ("performRegistrationRequest", "(Lnet/lorbeno/appauth/RegistrationRequest;Lnet/lorbeno/appauth/AuthorizationService$RegistrationResponseCallback;)V", "GetPerformRegistrationRequest_Lnet_lorbeno_appauth_RegistrationRequest_Lnet_lorbeno_appauth_AuthorizationService_RegistrationResponseCallback_Handler")]
		public virtual unsafe void PerformRegistrationRequest (global::LorbeNo.AppAuth.RegistrationRequest request, global::LorbeNo.AppAuth.AuthorizationService.IRegistrationResponseCallback callback)
		{
			if (id_performRegistrationRequest_Lnet_lorbeno_appauth_RegistrationRequest_Lnet_lorbeno_appauth_AuthorizationService_RegistrationResponseCallback_ == IntPtr.Zero)
				id_performRegistrationRequest_Lnet_lorbeno_appauth_RegistrationRequest_Lnet_lorbeno_appauth_AuthorizationService_RegistrationResponseCallback_ = JNIEnv.GetMethodID (class_ref, "performRegistrationRequest", "(Lnet/lorbeno/appauth/RegistrationRequest;Lnet/lorbeno/appauth/AuthorizationService$RegistrationResponseCallback;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (request);
				__args [1] = new JValue (callback);
				// Virtual call for the exact type; subclasses reach the Java base implementation
				// directly.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_performRegistrationRequest_Lnet_lorbeno_appauth_RegistrationRequest_Lnet_lorbeno_appauth_AuthorizationService_RegistrationResponseCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performRegistrationRequest", "(Lnet/lorbeno/appauth/RegistrationRequest;Lnet/lorbeno/appauth/AuthorizationService$RegistrationResponseCallback;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the dispatch delegate for the two-argument performTokenRequest.
		/// </summary>
		static Delegate cb_performTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_;
#pragma warning disable 0169
		static Delegate GetPerformTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_Handler ()
		{
			if (cb_performTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_ == null)
				cb_performTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_);
			return cb_performTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_;
		}

		/// <summary>
		/// Java-to-managed entry for the unauthenticated token request; the callback is resolved
		/// through the ITokenResponseCallback interface.
		/// </summary>
		static void n_PerformTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native__callback)
		{
			global::LorbeNo.AppAuth.AuthorizationService __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::LorbeNo.AppAuth.TokenRequest __arg1 = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::LorbeNo.AppAuth.AuthorizationService.ITokenResponseCallback __arg2 = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService.ITokenResponseCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.PerformTokenRequest (__arg1, __arg2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for performTokenRequest with a TokenRequest and callback only.
		/// </summary>
		static IntPtr id_performTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationService']/method[@name='performTokenRequest' and count(parameter)=2 and parameter[1][@type='net.lorbeno.appauth.TokenRequest'] and parameter[2][@type='net.lorbeno.appauth.AuthorizationService.TokenResponseCallback']]"
		[Register ("performTokenRequest", "(Lnet/lorbeno/appauth/TokenRequest;Lnet/lorbeno/appauth/AuthorizationService$TokenResponseCallback;)V", "GetPerformTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_Handler")]
		public virtual unsafe void PerformTokenRequest (global::LorbeNo.AppAuth.TokenRequest request, global::LorbeNo.AppAuth.AuthorizationService.ITokenResponseCallback callback)
		{
			if (id_performTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_ == IntPtr.Zero)
				id_performTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_ = JNIEnv.GetMethodID (class_ref, "performTokenRequest", "(Lnet/lorbeno/appauth/TokenRequest;Lnet/lorbeno/appauth/AuthorizationService$TokenResponseCallback;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (request);
				__args [1] = new JValue (callback);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_performTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performTokenRequest", "(Lnet/lorbeno/appauth/TokenRequest;Lnet/lorbeno/appauth/AuthorizationService$TokenResponseCallback;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the dispatch delegate for the three-argument performTokenRequest that includes
		/// client authentication.
		/// </summary>
		static Delegate cb_performTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_;
#pragma warning disable 0169
		static Delegate GetPerformTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_Handler ()
		{
			if (cb_performTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_ == null)
				cb_performTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_);
			return cb_performTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_;
		}

		/// <summary>
		/// Java-to-managed entry for the authenticated token request; the client-authentication
		/// argument is resolved through the IClientAuthentication interface.
		/// </summary>
		static void n_PerformTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_clientAuthentication, IntPtr native__callback)
		{
			global::LorbeNo.AppAuth.AuthorizationService __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::LorbeNo.AppAuth.TokenRequest __arg1 = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::LorbeNo.AppAuth.IClientAuthentication __arg2 = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.IClientAuthentication> (native_clientAuthentication, JniHandleOwnership.DoNotTransfer);
			global::LorbeNo.AppAuth.AuthorizationService.ITokenResponseCallback __arg3 = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService.ITokenResponseCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.PerformTokenRequest (__arg1, __arg2, __arg3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for performTokenRequest with client authentication.
		/// </summary>
		static IntPtr id_performTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth']/class[@name='AuthorizationService']/method[@name='performTokenRequest' and count(parameter)=3 and parameter[1][@type='net.lorbeno.appauth.TokenRequest'] and parameter[2][@type='net.lorbeno.appauth.ClientAuthentication'] and parameter[3][@type='net.lorbeno.appauth.AuthorizationService.TokenResponseCallback']]"
		[Register ("performTokenRequest", "(Lnet/lorbeno/appauth/TokenRequest;Lnet/lorbeno/appauth/ClientAuthentication;Lnet/lorbeno/appauth/AuthorizationService$TokenResponseCallback;)V", "GetPerformTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_Handler")]
		public virtual unsafe void PerformTokenRequest (global::LorbeNo.AppAuth.TokenRequest request, global::LorbeNo.AppAuth.IClientAuthentication clientAuthentication, global::LorbeNo.AppAuth.AuthorizationService.ITokenResponseCallback callback)
		{
			if (id_performTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_ == IntPtr.Zero)
				id_performTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_ = JNIEnv.GetMethodID (class_ref, "performTokenRequest", "(Lnet/lorbeno/appauth/TokenRequest;Lnet/lorbeno/appauth/ClientAuthentication;Lnet/lorbeno/appauth/AuthorizationService$TokenResponseCallback;)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (request);
				__args [1] = new JValue (clientAuthentication);
				__args [2] = new JValue (callback);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_performTokenRequest_Lnet_lorbeno_appauth_TokenRequest_Lnet_lorbeno_appauth_ClientAuthentication_Lnet_lorbeno_appauth_AuthorizationService_TokenResponseCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performTokenRequest", "(Lnet/lorbeno/appauth/TokenRequest;Lnet/lorbeno/appauth/ClientAuthentication;Lnet/lorbeno/appauth/AuthorizationService$TokenResponseCallback;)V"), __args);
			} finally {
			}
		}
		#region Internal implementation classes

		/// <summary>
		/// Adapts a managed delegate to the Java callback interface. As a Java.Lang.Object it has a
		/// Java peer, and when Java calls onRegistrationRequestCompleted on that peer, the
		/// invoker's static handler named in the interface's Register attribute routes the call to
		/// the explicit implementation below.
		/// </summary>
		class RegistrationResponseCallback : global::Java.Lang.Object, global::LorbeNo.AppAuth.AuthorizationService.IRegistrationResponseCallback {
			/// <summary>
			/// Set once in the constructor. If it was given null, Invoke throws
			/// NullReferenceException when Java reports completion.
			/// </summary>
			global::System.Action<global::LorbeNo.AppAuth.RegistrationResponse, global::LorbeNo.AppAuth.AuthorizationException> callback;

			public RegistrationResponseCallback (global::System.Action<global::LorbeNo.AppAuth.RegistrationResponse, global::LorbeNo.AppAuth.AuthorizationException> callback)
			{
				this.callback = callback;
			}

			/// <summary>
			/// Passes both arguments through unchanged, so whichever of them is null decides what
			/// the delegate, and the Task wrapper above it, sees.
			/// </summary>
			void IRegistrationResponseCallback.OnRegistrationRequestCompleted (global::LorbeNo.AppAuth.RegistrationResponse registrationResponse, global::LorbeNo.AppAuth.AuthorizationException ex)
			{				
				this.callback.Invoke (registrationResponse, ex);
			}
		}

		/// <summary>
		/// Token counterpart of RegistrationResponseCallback: it holds a delegate and exposes it to
		/// Java as a TokenResponseCallback.
		/// </summary>
		class TokenResponseCallback : global::Java.Lang.Object, global::LorbeNo.AppAuth.AuthorizationService.ITokenResponseCallback {
			global::System.Action<global::LorbeNo.AppAuth.TokenResponse, global::LorbeNo.AppAuth.AuthorizationException> callback;

			public TokenResponseCallback (global::System.Action<global::LorbeNo.AppAuth.TokenResponse, global::LorbeNo.AppAuth.AuthorizationException> callback)
			{
				this.callback = callback;
			}

			/// <summary>
			/// Forwards the Java completion to the delegate with the response and exception exactly
			/// as Java supplied them.
			/// </summary>
			void ITokenResponseCallback.OnTokenRequestCompleted (global::LorbeNo.AppAuth.TokenResponse tokenResponse, global::LorbeNo.AppAuth.AuthorizationException ex)
			{				
				this.callback.Invoke (tokenResponse, ex);
			}
		}
		#endregion

		/// <summary>
		/// The third Register argument names the invoker type. The runtime uses it when a Java
		/// object implementing this interface must be seen from managed code.
		/// </summary>
		[global::Android.Runtime.Register ("net/lorbeno/appauth/AuthorizationService$RegistrationResponseCallback", "", "LorbeNo.AppAuth.AuthorizationService/IRegistrationResponseCallbackInvoker")]
		public interface IRegistrationResponseCallback : global::Android.Runtime.IJavaObject
		{

			/// <summary>
			/// The connector string names the handler method and the type and assembly that hold
			/// it. The runtime uses it to link a managed implementation of this method to the Java
			/// interface method.
			/// </summary>
			[global::Android.Runtime.Register ("onRegistrationRequestCompleted", "(Lnet/lorbeno/appauth/RegistrationResponse;Lnet/lorbeno/appauth/AuthorizationException;)V", "GetOnRegistrationRequestCompleted_Lnet_lorbeno_appauth_RegistrationResponse_Lnet_lorbeno_appauth_AuthorizationException_Handler:LorbeNo.AppAuth.AuthorizationService/IRegistrationResponseCallbackInvoker, LorbeNo.AppAuth.Android")]
			void OnRegistrationRequestCompleted (global::LorbeNo.AppAuth.RegistrationResponse p0, global::LorbeNo.AppAuth.AuthorizationException p1);

		}

		/// <summary>
		/// Managed view of a Java object that implements RegistrationResponseCallback. Calls on it
		/// go straight to the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("net/lorbeno/appauth/AuthorizationService$RegistrationResponseCallback", DoNotGenerateAcw=true)]
		internal class IRegistrationResponseCallbackInvoker : global::Java.Lang.Object, IRegistrationResponseCallback {

			/// <summary>
			/// The runtime class of the wrapped Java object, held as a global reference so that it
			/// outlives the constructor's local reference frame. It is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class, looked up once when the type is first initialized. Only
			/// Validate uses it, to check that a handle really implements the interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("net/lorbeno/appauth/AuthorizationService$RegistrationResponseCallback");

			/// <summary>
			/// Returns the object's concrete Java class, not the interface, because method IDs are
			/// looked up on class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRegistrationResponseCallbackInvoker); }
			}

			/// <summary>
			/// Resolves a handle through the runtime, which returns the existing managed peer when
			/// there is one.
			/// </summary>
			public static IRegistrationResponseCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRegistrationResponseCallback> (handle, transfer);
			}

			/// <summary>
			/// Validate runs inside the base(...) argument list, so a handle that does not
			/// implement the interface is rejected before any wrapper state exists. The error text
			/// then names both the actual Java class and the interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "net.lorbeno.appauth.AuthorizationService.RegistrationResponseCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once. Zeroing it keeps a repeated Dispose
			/// from deleting the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference. It is promoted to a global one before the
			/// local one is deleted, since the local reference would become invalid once the
			/// current JNI frame ends.
			/// </summary>
			public IRegistrationResponseCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Caches the dispatch delegate that Java uses to reach managed implementations of
			/// onRegistrationRequestCompleted.
			/// </summary>
			static Delegate cb_onRegistrationRequestCompleted_Lnet_lorbeno_appauth_RegistrationResponse_Lnet_lorbeno_appauth_AuthorizationException_;
#pragma warning disable 0169
			/// <summary>
			/// This is the method that the connector string on
			/// IRegistrationResponseCallback.OnRegistrationRequestCompleted names, together with
			/// this type.
			/// </summary>
			static Delegate GetOnRegistrationRequestCompleted_Lnet_lorbeno_appauth_RegistrationResponse_Lnet_lorbeno_appauth_AuthorizationException_Handler ()
			{
				if (cb_onRegistrationRequestCompleted_Lnet_lorbeno_appauth_RegistrationResponse_Lnet_lorbeno_appauth_AuthorizationException_ == null)
					cb_onRegistrationRequestCompleted_Lnet_lorbeno_appauth_RegistrationResponse_Lnet_lorbeno_appauth_AuthorizationException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRegistrationRequestCompleted_Lnet_lorbeno_appauth_RegistrationResponse_Lnet_lorbeno_appauth_AuthorizationException_);
				return cb_onRegistrationRequestCompleted_Lnet_lorbeno_appauth_RegistrationResponse_Lnet_lorbeno_appauth_AuthorizationException_;
			}

			/// <summary>
			/// Java calls this on the peer of a managed implementation such as
			/// RegistrationResponseCallback. The peer is resolved as the interface and both
			/// arguments are converted, so either may arrive as null if Java passed null.
			/// </summary>
			static void n_OnRegistrationRequestCompleted_Lnet_lorbeno_appauth_RegistrationResponse_Lnet_lorbeno_appauth_AuthorizationException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::LorbeNo.AppAuth.AuthorizationService.IRegistrationResponseCallback __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService.IRegistrationResponseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::LorbeNo.AppAuth.RegistrationResponse __arg1 = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.RegistrationResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::LorbeNo.AppAuth.AuthorizationException __arg2 = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationException> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnRegistrationRequestCompleted (__arg1, __arg2);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, not static, because it is looked up against this instance's
			/// class_ref, whose concrete class can differ between wrapped objects.
			/// </summary>
			IntPtr id_onRegistrationRequestCompleted_Lnet_lorbeno_appauth_RegistrationResponse_Lnet_lorbeno_appauth_AuthorizationException_;
			/// <summary>
			/// Calls the Java implementation on the wrapped object with an ordinary virtual call.
			/// There is no threshold branch, because the Java object's own implementation is the
			/// one intended.
			/// </summary>
			public unsafe void OnRegistrationRequestCompleted (global::LorbeNo.AppAuth.RegistrationResponse p0, global::LorbeNo.AppAuth.AuthorizationException p1)
			{
				if (id_onRegistrationRequestCompleted_Lnet_lorbeno_appauth_RegistrationResponse_Lnet_lorbeno_appauth_AuthorizationException_ == IntPtr.Zero)
					id_onRegistrationRequestCompleted_Lnet_lorbeno_appauth_RegistrationResponse_Lnet_lorbeno_appauth_AuthorizationException_ = JNIEnv.GetMethodID (class_ref, "onRegistrationRequestCompleted", "(Lnet/lorbeno/appauth/RegistrationResponse;Lnet/lorbeno/appauth/AuthorizationException;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onRegistrationRequestCompleted_Lnet_lorbeno_appauth_RegistrationResponse_Lnet_lorbeno_appauth_AuthorizationException_, __args);
			}

		}

		/// <summary>
		/// Token counterpart of IRegistrationResponseCallback. Its Register attribute names
		/// ITokenResponseCallbackInvoker for wrapping Java implementations.
		/// </summary>
		[global::Android.Runtime.Register ("net/lorbeno/appauth/AuthorizationService$TokenResponseCallback", "", "LorbeNo.AppAuth.AuthorizationService/ITokenResponseCallbackInvoker")]
		public interface ITokenResponseCallback : global::Android.Runtime.IJavaObject
		{

			/// <summary>
			/// The connector string links managed implementations, such as TokenResponseCallback,
			/// to the Java onTokenRequestCompleted method through the invoker's handler.
			/// </summary>
			[global::Android.Runtime.Register ("onTokenRequestCompleted", "(Lnet/lorbeno/appauth/TokenResponse;Lnet/lorbeno/appauth/AuthorizationException;)V", "GetOnTokenRequestCompleted_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_Handler:LorbeNo.AppAuth.AuthorizationService/ITokenResponseCallbackInvoker, LorbeNo.AppAuth.Android")]
			void OnTokenRequestCompleted (global::LorbeNo.AppAuth.TokenResponse p0, global::LorbeNo.AppAuth.AuthorizationException p1);

		}

		/// <summary>
		/// Managed view of a Java object that implements TokenResponseCallback; it works like
		/// IRegistrationResponseCallbackInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("net/lorbeno/appauth/AuthorizationService$TokenResponseCallback", DoNotGenerateAcw=true)]
		internal class ITokenResponseCallbackInvoker : global::Java.Lang.Object, ITokenResponseCallback {

			/// <summary>
			/// The wrapped object's concrete Java class, as a global reference that Dispose
			/// releases.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class, used only for the instance check in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("net/lorbeno/appauth/AuthorizationService$TokenResponseCallback");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ITokenResponseCallbackInvoker); }
			}

			/// <summary>
			/// Resolves a handle to an ITokenResponseCallback, reusing an existing managed peer
			/// when the runtime has one.
			/// </summary>
			public static ITokenResponseCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ITokenResponseCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. It throws InvalidCastException naming the actual
			/// class when the handle does not implement TokenResponseCallback.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "net.lorbeno.appauth.AuthorizationService.TokenResponseCallback"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference once and zeroes it, so a second Dispose deletes
			/// nothing.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class reference from local to global before deleting the local
			/// one, so class_ref stays valid after the call returns.
			/// </summary>
			public ITokenResponseCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Caches the dispatch delegate through which Java reaches managed
			/// onTokenRequestCompleted implementations.
			/// </summary>
			static Delegate cb_onTokenRequestCompleted_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_;
#pragma warning disable 0169
			static Delegate GetOnTokenRequestCompleted_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_Handler ()
			{
				if (cb_onTokenRequestCompleted_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_ == null)
					cb_onTokenRequestCompleted_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTokenRequestCompleted_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_);
				return cb_onTokenRequestCompleted_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_;
			}

			/// <summary>
			/// Java-to-managed entry for token completion. It resolves the managed implementation,
			/// converts the response and exception, and calls the interface method.
			/// </summary>
			static void n_OnTokenRequestCompleted_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::LorbeNo.AppAuth.AuthorizationService.ITokenResponseCallback __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationService.ITokenResponseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::LorbeNo.AppAuth.TokenResponse __arg1 = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.TokenResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::LorbeNo.AppAuth.AuthorizationException __arg2 = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.AuthorizationException> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnTokenRequestCompleted (__arg1, __arg2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, because it depends on this wrapper's class_ref.
			/// </summary>
			IntPtr id_onTokenRequestCompleted_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_;
			/// <summary>
			/// Calls onTokenRequestCompleted on the wrapped Java object, with the response and
			/// exception in signature order.
			/// </summary>
			public unsafe void OnTokenRequestCompleted (global::LorbeNo.AppAuth.TokenResponse p0, global::LorbeNo.AppAuth.AuthorizationException p1)
			{
				if (id_onTokenRequestCompleted_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_ == IntPtr.Zero)
					id_onTokenRequestCompleted_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_ = JNIEnv.GetMethodID (class_ref, "onTokenRequestCompleted", "(Lnet/lorbeno/appauth/TokenResponse;Lnet/lorbeno/appauth/AuthorizationException;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onTokenRequestCompleted_Lnet_lorbeno_appauth_TokenResponse_Lnet_lorbeno_appauth_AuthorizationException_, __args);
			}

		}
	}
}
