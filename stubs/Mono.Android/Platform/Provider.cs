// Stands in for Android.Provider: MediaStore (camera intent, image content Uris), Settings (Secure.AndroidId, the notification sound) and DocumentsContract.
using Android.App;
using Android.Content;

namespace Android.Provider {
	public sealed partial class MediaStore : Java.Lang.Object {
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
		public const string ExtraOutput = "output";

		public sealed partial class Images : Java.Lang.Object {
			public sealed partial class Media : Java.Lang.Object {
				public static Android.Net.Uri ExternalContentUri { get; } = Android.Net.Uri.Parse ("content://media/external/images/media");
				public static Android.Net.Uri InternalContentUri { get; } = Android.Net.Uri.Parse ("content://media/internal/images/media");

				public static partial class InterfaceConsts {
					public const string Id = "_id";
					public const string Data = "_data";
				}
			}

			public static partial class ImageColumns {
				public const string Data = "_data";
			}
		}
	}

	public sealed partial class Settings : Java.Lang.Object {
		public sealed partial class Secure : Java.Lang.Object {
			public const string AndroidId = "android_id";

			/// <summary>
			/// The resolver is ignored. Only AndroidId gives a value, and every other name gives
			/// null instead of the device's setting.
			/// </summary>
			public static string GetString (ContentResolver resolver, string name) => name == AndroidId ? DeviceSettings.AndroidId : null;
		}

		public sealed partial class System : Java.Lang.Object {
			public static Android.Net.Uri DefaultNotificationUri { get; } = Android.Net.Uri.Parse ("content://settings/system/notification_sound");
		}
	}

	public sealed partial class DocumentsContract : Java.Lang.Object {
		DocumentsContract () { }
	}
}
