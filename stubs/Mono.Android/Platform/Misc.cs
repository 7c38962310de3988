// Stands in for small Android pieces: Speech.RecognizerIntent (no recognizer on the device), Util.DisplayMetrics, Manifest.Permission and Android.Resource ids.
namespace Android.Speech {
	public partial class RecognizerIntent : Java.Lang.Object {
		public const string ActionRecognizeSpeech = "android.speech.action.RECOGNIZE_SPEECH";
		public const string ExtraLanguageModel = "android.speech.extra.LANGUAGE_MODEL";
		public const string LanguageModelFreeForm = "free_form";
		public const string ExtraPrompt = "android.speech.extra.PROMPT";
		public const string ExtraResults = "android.speech.extra.RESULTS";
	}
}

namespace Android.Util {
	public partial class DisplayMetrics : Java.Lang.Object {
		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float Density { get; set; }
		public float Xdpi { get; set; }
		public float Ydpi { get; set; }
	}
}

namespace Android {
	public sealed partial class Manifest : Java.Lang.Object {
		public static partial class Permission {
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string CallPhone = "android.permission.CALL_PHONE";
			public const string Camera = "android.permission.CAMERA";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}

	public sealed partial class Resource {
		public sealed partial class Drawable {
			public const int ListSelectorBackground = 17301602;
		}
	}
}

// Namespaces the app imports where nothing of the host lives.
namespace Android.Hardware { internal static class AppImportOnly { } }
namespace Android.Hardware.Camera2 { internal static class AppImportOnly { } }
namespace Android.Telephony { internal static class AppImportOnly { } }
namespace Android.Bluetooth { internal static class AppImportOnly { } }
namespace Android.Renderscripts { internal static class AppImportOnly { } }
namespace Android.OS.Storage { internal static class AppImportOnly { } }
namespace Android.Webkit { internal static class AppImportOnly { } }
namespace Java.Text { internal static class AppImportOnly { } }
namespace Java.Nio { internal static class AppImportOnly { } }
