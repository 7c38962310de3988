// Stands in for the peer parts (JNI wrapper constructors) of the Android host classes that the LorbeNo binding names; their app-facing members are in App/, Content/, Platform/.
using System;
using Android.Runtime;

namespace Android.Net {
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public partial class Uri : Java.Lang.Object {
		protected Uri (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		[Register ("android/net/Uri$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object {
			internal Builder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		}
	}
}

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object {
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object {
		protected Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Content.PM {
	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public partial class PackageInfo : Java.Lang.Object {
		protected PackageInfo (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/content/pm/Signature", DoNotGenerateAcw = true)]
	public partial class Signature : Java.Lang.Object {
		protected Signature (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.App {
	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public partial class PendingIntent : Java.Lang.Object {
		protected PendingIntent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.OS {
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public partial class Bundle : Java.Lang.Object {
		protected Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Support.CustomTabs {
	[Register ("android/support/customtabs/CustomTabsIntent", DoNotGenerateAcw = true)]
	public partial class CustomTabsIntent : Java.Lang.Object {
		internal CustomTabsIntent () { }
		protected CustomTabsIntent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		[Register ("android/support/customtabs/CustomTabsIntent$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object {
			public Builder () { }
			protected Builder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			/// <summary>
			/// Build gives an empty CustomTabsIntent with no Intent behind it; Android's carries a
			/// view Intent with the builder's options.
			/// </summary>
			public CustomTabsIntent Build () => new CustomTabsIntent ();
		}
	}
}

namespace Android.Support.V4.Util {
	[Register ("android/support/v4/util/Pair", DoNotGenerateAcw = true)]
	public partial class Pair : Java.Lang.Object {
		// Java values (strings here: UriUtil.formUrlDecode's name/value pairs).
		public readonly object First, Second;
		public Pair (object first, object second) { First = first; Second = second; }
		protected Pair (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
