// Stands in for what a real phone supplies (stand-in-only API): read from ZENTALOR_* environment variables or a settings file, settable by tests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Android.Locations;

namespace Android.App {
	public static partial class DeviceSettings {
		static readonly Dictionary<string, string> hosts = new Dictionary<string, string> ();
		static readonly HostMap map = new HostMap ();

		public static bool Tablet, Online = true, Camera = true, Scanner = true, Geocoder = true, LocationEnabled = true;
		public static string CameraImage, GalleryImage, ScanImage, SignInUser, SignInPassword, AndroidId, RegistrationId, Directory;
		// The phone's language and region (formats dates, numbers and currency on the UI thread).
		public static string Locale;
		public static int SdkInt = 26, GlEsVersion = 0x30000;
		// Installed browsers (package names); none when empty.
		public static List<string> Browsers = new List<string> { "com.android.chrome" };
		// Permissions the user does not grant (Manifest.Permission values).
		public static HashSet<string> DeniedPermissions = new HashSet<string> ();
		public static Location Location { get; private set; }

		public static string StorageDirectory => Path.Combine (Directory, "sdcard");
		public static string DataDirectory => Path.Combine (Directory, "data");

		static DeviceSettings () { Load (); }

		// ZENTALOR_SETTINGS names a file of NAME=value lines (default: device.settings beside the program); the environment wins.
		public static void Load ()
		{
			var file = new Dictionary<string, string> ();
			var path = global::System.Environment.GetEnvironmentVariable ("ZENTALOR_SETTINGS") ?? Path.Combine (AppDomain.CurrentDomain.BaseDirectory, "device.settings");
			if (File.Exists (path))
				foreach (var line in File.ReadAllLines (path).Where (l => l.Contains ("=") && !l.TrimStart ().StartsWith ("#")))
					file [line.Substring (0, line.IndexOf ('=')).Trim ()] = line.Substring (line.IndexOf ('=') + 1).Trim ();
			string Get (string name) => global::System.Environment.GetEnvironmentVariable ("ZENTALOR_" + name) ?? (file.TryGetValue ("ZENTALOR_" + name, out var v) ? v : null);
			bool Flag (string name, bool value) => Get (name) == null ? value : Get (name) == "1" || Get (name).ToLowerInvariant () == "true";

			foreach (var pair in (Get ("HOSTS") ?? "").Split (new [] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select (p => p.Split ('=')))
				MapHost (pair [0].Trim (), pair [1].Trim ());
			Tablet = Flag ("TABLET", false);
			Online = Flag ("ONLINE", true);
			Camera = Flag ("CAMERA", true);
			Geocoder = Flag ("GEOCODER", true);
			CameraImage = Get ("CAMERA_IMAGE");
			GalleryImage = Get ("GALLERY_IMAGE");
			Scanner = Flag ("SCANNER", true);
			ScanImage = Get ("SCAN_IMAGE");
			SignInUser = Get ("SIGNIN_USER");
			SignInPassword = Get ("SIGNIN_PASSWORD");
			Locale = Get ("LOCALE") ?? "en-US";
			Directory = Get ("DEVICE_DIR") ?? Path.Combine (Path.GetTempPath (), "zentalor-device");
			AndroidId = Get ("ANDROID_ID") ?? Hash (global::System.Environment.MachineName).Substring (0, 16);
			RegistrationId = "APA91b" + Hash (AndroidId).Substring (0, 24);
			if (int.TryParse (Get ("SDK"), out int sdk))
				SdkInt = sdk;
			if (Get ("BROWSERS") != null)
				Browsers = Get ("BROWSERS").Split (new [] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select (b => b.Trim ()).ToList ();
			DeniedPermissions = new HashSet<string> ((Get ("DENY") ?? "").Split (new [] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select (p => p.Trim ()));
			var location = Get ("LOCATION");
			LocationEnabled = location != "off";
			if (location != null && LocationEnabled) {
				var v = location.Split (',').Select (x => double.Parse (x, System.Globalization.CultureInfo.InvariantCulture)).ToArray ();
				SetLocation (v [0], v [1], v.Length > 2 ? (float) v [2] : 10);
			}
		}

		static string Hash (string text)
		{
			using (var md5 = MD5.Create ())
				return string.Concat (md5.ComputeHash (Encoding.UTF8.GetBytes (text)).Select (b => b.ToString ("x2")));
		}

		public static bool IsGranted (string permission) => !DeniedPermissions.Contains (permission);

		// The device moves: the new fix goes to the location listeners on the UI thread.
		public static void SetLocation (double latitude, double longitude, float accuracy = 10)
		{
			Location = new Location (LocationManager.GpsProvider) { Latitude = latitude, Longitude = longitude, Accuracy = accuracy, Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () };
			LocationManager.Deliver (Location);
		}

		// Requests to https://host/ (and http://host/) go to http://target/ (e.g. 127.0.0.1:8081) instead.
		public static void MapHost (string host, string target)
		{
			lock (hosts)
				hosts [host.ToLowerInvariant ()] = target;
			WebRequest.RegisterPrefix ("https://" + host + "/", map);
			WebRequest.RegisterPrefix ("http://" + host + "/", map);
		}

		public static System.Uri MapUri (System.Uri uri)
		{
			string target;
			lock (hosts)
				if (!hosts.TryGetValue (uri.Host.ToLowerInvariant (), out target))
					return uri;
			return new System.Uri ("http://" + target + uri.PathAndQuery);
		}

		sealed class HostMap : IWebRequestCreate {
			// Each host keeps its own connections, as hosts on different machines do.
			public WebRequest Create (System.Uri uri)
			{
				var request = WebRequest.CreateDefault (MapUri (uri));
				request.ConnectionGroupName = uri.Host;
				return request;
			}
		}
	}
}
