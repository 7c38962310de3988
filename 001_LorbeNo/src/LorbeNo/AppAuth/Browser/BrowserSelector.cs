/*
 * Lets C# code list the installed browsers, pick one through a matcher, and read per-browser
 * package names, signature sets and version-based descriptors from the Java side. Each wrapper
 * finds its Java class once through class_ref and stores field and method IDs in static fields on
 * first use. Each call packs its arguments into a JValue buffer and wraps the returned Java
 * reference as a managed object that takes over the local reference. BrowserSelector.Select takes
 * an IBrowserMatcher, and BrowserWhitelist is one such matcher, built from other matchers.
 * BrowserWhitelist also registers a callback, so when Java calls matches on a managed subclass,
 * the C# override of Matches runs.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace LorbeNo.AppAuth.Browser
{
	/// <summary>
	/// Register binds this type to the named Java class. DoNotGenerateAcw means no Java peer class
	/// is emitted for it, so it only wraps the existing Java class.
	/// </summary>
	[Register ("net/lorbeno/appauth/browser/BrowserSelector", DoNotGenerateAcw=true)]
	public sealed class BrowserSelector : global::Java.Lang.Object
	{
		/// <summary>
		/// Global class reference, zero until the first read of class_ref. After that it is reused
		/// for every field and method lookup on this type.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass resolves the class only while java_class_handle is zero and stores it
				// through the ref. Later reads return the stored handle without a lookup.
				return JNIEnv.FindClass ("net/lorbeno/appauth/browser/BrowserSelector", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime uses ThresholdClass and ThresholdType to know which Java class and managed
		/// type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BrowserSelector); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer says whether the
		/// wrapper takes over and later releases that reference.
		/// </summary>
		internal BrowserSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, looked up on the first construction and
		/// reused.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public BrowserSelector() : base((IntPtr)0, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A nonzero handle means a Java object is already attached, for example when the
			// instance is being activated from Java. Returning here avoids creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (BrowserSelector)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Construction is split in two. SetHandle takes ownership of the new local reference
			// before FinishCreateInstance runs the Java constructor on it, so the managed peer is
			// already attached when the Java constructor runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_getAllBrowsers_Landroid_content_Context_;
		[Register ("getAllBrowsers", "(Landroid/content/Context;)Ljava/util/List;", "")]
		public static unsafe IList<global::LorbeNo.AppAuth.Browser.BrowserDescriptor> GetAllBrowsers (global::Android.Content.Context context)
		{
			// The static method ID is looked up only on the first call, then read from the field.
			if (id_getAllBrowsers_Landroid_content_Context_ == IntPtr.Zero)
				id_getAllBrowsers_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getAllBrowsers", "(Landroid/content/Context;)Ljava/util/List;");
			// A one-slot stack buffer is enough, because the Java call finishes before the method
			// returns and the buffer is never kept.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// The returned JavaList is a live view over the Java list rather than a copy.
			// TransferLocalRef makes the list the owner of the local reference, so the caller
			// releases nothing.
			return Android.Runtime.JavaList<global::LorbeNo.AppAuth.Browser.BrowserDescriptor>.FromJniHandle (JNIEnv.CallStaticObjectMethod (class_ref, id_getAllBrowsers_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_select_Landroid_content_Context_Lnet_lorbeno_appauth_browser_BrowserMatcher_;
		[Register ("select", "(Landroid/content/Context;Lnet/lorbeno/appauth/browser/BrowserMatcher;)Lnet/lorbeno/appauth/browser/BrowserDescriptor;", "")]
		public static unsafe global::LorbeNo.AppAuth.Browser.BrowserDescriptor Select (global::Android.Content.Context context, global::LorbeNo.AppAuth.Browser.IBrowserMatcher browserMatcher)
		{
			if (id_select_Landroid_content_Context_Lnet_lorbeno_appauth_browser_BrowserMatcher_ == IntPtr.Zero)
				id_select_Landroid_content_Context_Lnet_lorbeno_appauth_browser_BrowserMatcher_ = JNIEnv.GetStaticMethodID (class_ref, "select", "(Landroid/content/Context;Lnet/lorbeno/appauth/browser/BrowserMatcher;)Lnet/lorbeno/appauth/browser/BrowserDescriptor;");
			// Slot order must follow the Java signature: the context first, then the matcher.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (browserMatcher);
			// GetObject returns the existing managed peer for the reference or creates a wrapper.
			// A null Java result gives null, which callers must handle when no browser is chosen.
			return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.Browser.BrowserDescriptor> (JNIEnv.CallStaticObjectMethod (class_ref, id_select_Landroid_content_Context_Lnet_lorbeno_appauth_browser_BrowserMatcher_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Has no members of its own besides the nested per-browser classes below.
	/// </summary>
	[Register ("net/lorbeno/appauth/browser/Browsers", DoNotGenerateAcw=true)]
	public sealed class Browsers : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/lorbeno/appauth/browser/Browsers", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Browsers); }
		}

		internal Browsers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("net/lorbeno/appauth/browser/Browsers$Chrome", DoNotGenerateAcw=true)]
		public sealed class Chrome : global::Java.Lang.Object
		{

			/// <summary>
			/// Field ID of the static Java field, looked up on the first read of
			/// MinimumVersionForCustomTab.
			/// </summary>
			static IntPtr MINIMUM_VERSION_FOR_CUSTOM_TAB_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth.browser']/class[@name='Browsers.Chrome']/field[@name='MINIMUM_VERSION_FOR_CUSTOM_TAB']"
			[Register ("MINIMUM_VERSION_FOR_CUSTOM_TAB")]
			public static global::LorbeNo.AppAuth.Browser.DelimitedVersion MinimumVersionForCustomTab {
				get {
					if (MINIMUM_VERSION_FOR_CUSTOM_TAB_jfieldId == IntPtr.Zero)
						MINIMUM_VERSION_FOR_CUSTOM_TAB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MINIMUM_VERSION_FOR_CUSTOM_TAB", "Lnet/lorbeno/appauth/browser/DelimitedVersion;");
					// Every read of the property fetches the field again, so a change on the Java
					// side is seen on the next read.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MINIMUM_VERSION_FOR_CUSTOM_TAB_jfieldId);
					return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.Browser.DelimitedVersion> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Because this is a C# constant, its value is built into the code that uses it.
			/// Reading PackageName never calls into Java and will not follow a changed Java value
			/// until callers are rebuilt.
			/// </summary>
			[Register ("PACKAGE_NAME")]
			public const string PackageName = (string) "com.android.chrome";

			static IntPtr SIGNATURE_SET_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth.browser']/class[@name='Browsers.Chrome']/field[@name='SIGNATURE_SET']"
			[Register ("SIGNATURE_SET")]
			public static global::System.Collections.ICollection SignatureSet {
				// Every read fetches the static Java set and wraps it in a new JavaSet. The
				// non-generic ICollection gives back its elements as object, so callers must cast
				// them.
				get {
					if (SIGNATURE_SET_jfieldId == IntPtr.Zero)
						SIGNATURE_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIGNATURE_SET", "Ljava/util/Set;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SIGNATURE_SET_jfieldId);
					return Android.Runtime.JavaSet.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A constant copy kept on the managed side. Like PackageName, it is never read from
			/// Java.
			/// </summary>
			[Register ("SIGNATURE")]
			public const string Signature = (string) "7fmduHKTdHHrlMvldlEqAIlSfii1tl35bxj1OXN5Ve8c4lU6URVu4xtSHc3BVZxS6WWJnxMDhIfQN0N0K2NDJg==";

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/lorbeno/appauth/browser/Browsers$Chrome", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Chrome); }
			}

			/// <summary>
			/// Activation constructor, used only when the runtime wraps an existing Java instance
			/// of this nested class.
			/// </summary>
			internal Chrome (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_customTab_Ljava_lang_String_;
			[Register ("customTab", "(Ljava/lang/String;)Lnet/lorbeno/appauth/browser/BrowserDescriptor;", "")]
			public static unsafe global::LorbeNo.AppAuth.Browser.BrowserDescriptor CustomTab (string version)
			{
				// The customTab method ID is stored on the first call. Later calls skip the
				// lookup.
				if (id_customTab_Ljava_lang_String_ == IntPtr.Zero)
					id_customTab_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "customTab", "(Ljava/lang/String;)Lnet/lorbeno/appauth/browser/BrowserDescriptor;");
				// NewString makes a Java string as a local reference. The finally block deletes it
				// whether the call returns or throws, so repeated calls do not pile up local
				// references.
				IntPtr native_version = JNIEnv.NewString (version);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_version);
					// The returned descriptor is wrapped with TransferLocalRef, so the descriptor
					// object owns its reference.
					return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.Browser.BrowserDescriptor> (JNIEnv.CallStaticObjectMethod (class_ref, id_customTab_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_version);
				}
			}

			static IntPtr id_standaloneBrowser_Ljava_lang_String_;
			[Register ("standaloneBrowser", "(Ljava/lang/String;)Lnet/lorbeno/appauth/browser/BrowserDescriptor;", "")]
			public static unsafe global::LorbeNo.AppAuth.Browser.BrowserDescriptor StandaloneBrowser (string version)
			{
				// Same pattern as CustomTab, but this resolves and calls the Java method
				// standaloneBrowser, with its own cached ID.
				if (id_standaloneBrowser_Ljava_lang_String_ == IntPtr.Zero)
					id_standaloneBrowser_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "standaloneBrowser", "(Ljava/lang/String;)Lnet/lorbeno/appauth/browser/BrowserDescriptor;");
				// The version string is only needed for the length of the call and is released in
				// the finally block below.
				IntPtr native_version = JNIEnv.NewString (version);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_version);
					return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.Browser.BrowserDescriptor> (JNIEnv.CallStaticObjectMethod (class_ref, id_standaloneBrowser_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_version);
				}
			}
		}

		/// <summary>
		/// Has the same layout as Chrome, except it has a SignatureHash constant and no customTab
		/// method or minimum-version field.
		/// </summary>
		[Register ("net/lorbeno/appauth/browser/Browsers$Firefox", DoNotGenerateAcw=true)]
		public sealed class Firefox : global::Java.Lang.Object
		{

			[Register ("PACKAGE_NAME")]
			public const string PackageName = (string) "org.mozilla.firefox";

			static IntPtr SIGNATURE_SET_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth.browser']/class[@name='Browsers.Firefox']/field[@name='SIGNATURE_SET']"
			[Register ("SIGNATURE_SET")]
			public static global::System.Collections.ICollection SignatureSet {
				get {
					// This SIGNATURE_SET field ID is separate from Chrome's, because it is
					// resolved against this nested class.
					if (SIGNATURE_SET_jfieldId == IntPtr.Zero)
						SIGNATURE_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIGNATURE_SET", "Ljava/util/Set;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SIGNATURE_SET_jfieldId);
					return Android.Runtime.JavaSet.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A constant copy kept on the managed side, never read from Java.
			/// </summary>
			[Register ("SIGNATURE_HASH")]
			public const string SignatureHash = (string) "2gCe6pR_AO_Q2Vu8Iep-4AsiKNnUHQxu0FaDHO_qa178GByKybdT_BuE8_dYk99G5Uvx_gdONXAOO2EaXidpVQ==";

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Nested Java classes are named with a $ separator, and this lookup uses
					// exactly that form.
					return JNIEnv.FindClass ("net/lorbeno/appauth/browser/Browsers$Firefox", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Firefox); }
			}

			internal Firefox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_standaloneBrowser_Ljava_lang_String_;
			[Register ("standaloneBrowser", "(Ljava/lang/String;)Lnet/lorbeno/appauth/browser/BrowserDescriptor;", "")]
			public static unsafe global::LorbeNo.AppAuth.Browser.BrowserDescriptor StandaloneBrowser (string version)
			{
				// Resolved against Firefox's class_ref, so the ID cannot be swapped with Chrome's
				// method of the same name.
				if (id_standaloneBrowser_Ljava_lang_String_ == IntPtr.Zero)
					id_standaloneBrowser_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "standaloneBrowser", "(Ljava/lang/String;)Lnet/lorbeno/appauth/browser/BrowserDescriptor;");
				// Local Java string, deleted in the finally block below even if the Java call
				// throws.
				IntPtr native_version = JNIEnv.NewString (version);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_version);
					return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.Browser.BrowserDescriptor> (JNIEnv.CallStaticObjectMethod (class_ref, id_standaloneBrowser_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_version);
				}
			}
		}

		/// <summary>
		/// Has both customTab and standaloneBrowser, like Chrome, and a SignatureHash constant,
		/// like Firefox. Unlike Chrome, it has no minimum-version field.
		/// </summary>
		[Register ("net/lorbeno/appauth/browser/Browsers$SBrowser", DoNotGenerateAcw=true)]
		public sealed class SBrowser : global::Java.Lang.Object
		{

			[Register ("PACKAGE_NAME")]
			public const string PackageName = (string) "com.sec.android.app.sbrowser";

			static IntPtr SIGNATURE_SET_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.lorbeno.appauth.browser']/class[@name='Browsers.SBrowser']/field[@name='SIGNATURE_SET']"
			[Register ("SIGNATURE_SET")]
			public static global::System.Collections.ICollection SignatureSet {
				get {
					// Field ID for this class's own SIGNATURE_SET, stored separately from the
					// other nested classes.
					if (SIGNATURE_SET_jfieldId == IntPtr.Zero)
						SIGNATURE_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIGNATURE_SET", "Ljava/util/Set;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SIGNATURE_SET_jfieldId);
					return Android.Runtime.JavaSet.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A constant copy kept on the managed side, never read from Java.
			/// </summary>
			[Register ("SIGNATURE_HASH")]
			public const string SignatureHash = (string) "ABi2fbt8vkzj7SJ8aD5jc4xJFTDFntdkMrYXL3itsvqY1QIw-dZozdop5rgKNxjbrQAd5nntAGpgh9w84O1Xgg==";

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/lorbeno/appauth/browser/Browsers$SBrowser", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SBrowser); }
			}

			internal SBrowser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_customTab_Ljava_lang_String_;
			[Register ("customTab", "(Ljava/lang/String;)Lnet/lorbeno/appauth/browser/BrowserDescriptor;", "")]
			public static unsafe global::LorbeNo.AppAuth.Browser.BrowserDescriptor CustomTab (string version)
			{
				// The customTab ID stored here belongs to SBrowser alone and is filled on the
				// first call.
				if (id_customTab_Ljava_lang_String_ == IntPtr.Zero)
					id_customTab_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "customTab", "(Ljava/lang/String;)Lnet/lorbeno/appauth/browser/BrowserDescriptor;");
				IntPtr native_version = JNIEnv.NewString (version);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_version);
					return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.Browser.BrowserDescriptor> (JNIEnv.CallStaticObjectMethod (class_ref, id_customTab_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_version);
				}
			}

			static IntPtr id_standaloneBrowser_Ljava_lang_String_;
			[Register ("standaloneBrowser", "(Ljava/lang/String;)Lnet/lorbeno/appauth/browser/BrowserDescriptor;", "")]
			public static unsafe global::LorbeNo.AppAuth.Browser.BrowserDescriptor StandaloneBrowser (string version)
			{
				if (id_standaloneBrowser_Ljava_lang_String_ == IntPtr.Zero)
					id_standaloneBrowser_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "standaloneBrowser", "(Ljava/lang/String;)Lnet/lorbeno/appauth/browser/BrowserDescriptor;");
				// The local string reference is released in the finally block, whatever the Java
				// call does.
				IntPtr native_version = JNIEnv.NewString (version);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_version);
					return global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.Browser.BrowserDescriptor> (JNIEnv.CallStaticObjectMethod (class_ref, id_standaloneBrowser_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_version);
				}
			}
		}
	}

	/// <summary>
	/// Not sealed. It implements IBrowserMatcher, so it can be passed to BrowserSelector.Select,
	/// and managed subclasses can override Matches.
	/// </summary>
	[Register ("net/lorbeno/appauth/browser/BrowserWhitelist", DoNotGenerateAcw=true)]
	public class BrowserWhitelist : global::Java.Lang.Object, global::LorbeNo.AppAuth.Browser.IBrowserMatcher
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/lorbeno/appauth/browser/BrowserWhitelist", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BrowserWhitelist); }
		}

		/// <summary>
		/// Protected, so that subclasses can chain to it when the runtime activates them from an
		/// existing Java reference.
		/// </summary>
		protected BrowserWhitelist (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_arrayLnet_lorbeno_appauth_browser_BrowserMatcher_;
		/// <summary>
		/// With params, callers can list matchers directly. They become a single Java array
		/// argument.
		/// </summary>
		[Register (".ctor", "([Lnet/lorbeno/appauth/browser/BrowserMatcher;)V", "")]
		public unsafe BrowserWhitelist (params global::LorbeNo.AppAuth.Browser.IBrowserMatcher[] matchers) : base ((IntPtr) 0, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "([Lnet/lorbeno/appauth/browser/BrowserMatcher;)V";
			// Skips construction when a Java object is already attached, as in the no-argument
			// constructor above.
			if (Handle != IntPtr.Zero)
				return;

			// NewArray copies the managed matchers into a new Java array held as a local
			// reference. This reference is released in the finally block.
			IntPtr native_matchers = JNIEnv.NewArray (matchers);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_matchers);
				// For a managed subclass, the Java object is created for the subclass's own Java
				// type, so Java calls to matches reach the override. The constructor is chosen by
				// the __id signature with the same arguments.
				if (GetType () != typeof (BrowserWhitelist)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The array-constructor ID is only needed for the exact BrowserWhitelist type and
				// is cached on first use.
				if (id_ctor_arrayLnet_lorbeno_appauth_browser_BrowserMatcher_ == IntPtr.Zero)
					id_ctor_arrayLnet_lorbeno_appauth_browser_BrowserMatcher_ = JNIEnv.GetMethodID (class_ref, "<init>", "([Lnet/lorbeno/appauth/browser/BrowserMatcher;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLnet_lorbeno_appauth_browser_BrowserMatcher_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLnet_lorbeno_appauth_browser_BrowserMatcher_, __args);
			} finally {
				// Runs even if construction throws. When matchers is not null, the elements of the
				// Java array are copied back into the managed array and the local array reference
				// is deleted.
				if (matchers != null) {
					JNIEnv.CopyArray (native_matchers, matchers);
					JNIEnv.DeleteLocalRef (native_matchers);
				}
			}
		}

		/// <summary>
		/// Stores the delegate once, so every Java call to matches on a managed subclass reuses the
		/// same marshalling delegate.
		/// </summary>
		static Delegate cb_matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Matches names this handler. The runtime calls it to get the
		/// delegate it binds to the Java matches method.
		/// </summary>
		static Delegate GetMatches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_Handler ()
		{
			if (cb_matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_ == null)
				cb_matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_);
			return cb_matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_;
		}

		/// <summary>
		/// Entry point from Java. It wraps this and the descriptor with DoNotTransfer, because Java
		/// still owns those references. It then makes a virtual call to Matches, so a C# override
		/// decides the result.
		/// </summary>
		static bool n_Matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor)
		{
			global::LorbeNo.AppAuth.Browser.BrowserWhitelist __this = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.Browser.BrowserWhitelist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::LorbeNo.AppAuth.Browser.BrowserDescriptor descriptor = global::Java.Lang.Object.GetObject<global::LorbeNo.AppAuth.Browser.BrowserDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Matches (descriptor);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual path, stored on first use. The nonvirtual path below looks the
		/// ID up again on every call.
		/// </summary>
		static IntPtr id_matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth.browser']/class[@name='BrowserWhitelist']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='net.lorbeno.appauth.browser.BrowserDescriptor']]"
		[Register ("matches", "(Lnet/lorbeno/appauth/browser/BrowserDescriptor;)Z", "GetMatches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_Handler")]
		public virtual unsafe bool Matches (global::LorbeNo.AppAuth.Browser.BrowserDescriptor descriptor)
		{
			if (id_matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_ == IntPtr.Zero)
				id_matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_ = JNIEnv.GetMethodID (class_ref, "matches", "(Lnet/lorbeno/appauth/browser/BrowserDescriptor;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (descriptor);
			bool __rm;
			// For the exact type, a normal virtual Java call is made. For a subclass, the Java
			// BrowserWhitelist implementation is called nonvirtually. Otherwise an override
			// calling base.Matches would be sent by Java back into n_Matches and the override
			// again, with no end.
			if (((object) this).GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod (Handle, id_matches_Lnet_lorbeno_appauth_browser_BrowserDescriptor_, __args);
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matches", "(Lnet/lorbeno/appauth/browser/BrowserDescriptor;)Z"), __args);
			return __rm;
		}
	}
}
