// Stands in for the apps a phone brings (browser, camera, gallery, dialer) and Google's messaging service; each runs off the UI thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Provider;

namespace Android.App {
	public static partial class Host {
		sealed class DeviceApp {
			public string Action;
			public Func<Intent, bool> Takes;
			public Func<IEnumerable<string>> Packages;
			public Func<Intent, Intent> Run;

			public bool Accepts (Intent intent) => intent.Action == Action && Packages ().Any () && (Takes == null || Takes (intent));
		}

		static readonly List<DeviceApp> apps = new List<DeviceApp> {
			new DeviceApp { Action = Intent.ActionView, Takes = i => IsWeb (i.Data?.Scheme), Packages = () => DeviceSettings.Browsers, Run = Browse },
			new DeviceApp { Action = MediaStore.ActionImageCapture, Packages = () => DeviceSettings.Camera ? new [] { "com.android.camera" } : new string [0], Run = TakePhoto },
			new DeviceApp { Action = Intent.ActionGetContent, Takes = i => i.Type?.StartsWith ("image/") == true, Packages = () => new [] { "com.android.gallery3d" }, Run = PickImage },
			new DeviceApp { Action = Intent.ActionCall, Takes = i => i.Data?.Scheme == "tel", Packages = () => new [] { "com.android.server.telecom" }, Run = Call },
			new DeviceApp { Action = "com.google.zxing.client.android.SCAN", Packages = () => DeviceSettings.Scanner ? new [] { "com.google.zxing.client.android" } : new string [0], Run = Scan },
		};

		// Numbers dialled through ACTION_CALL, newest last.
		public static readonly List<string> Calls = new List<string> ();
		// Pages the browser showed, newest last.
		public static readonly List<string> BrowserPages = new List<string> ();
		// Asked for the user name and password when the browser meets a sign-in form and DeviceSettings has none.
		public static Func<string, Tuple<string, string>> AskSignIn;

		// Told of each device app as it finishes, with the intent that started it (the binding's Java side uses this
		// to see the browser left without a redirect, as AppAuth's AuthorizationManagementActivity does).
		internal static event Action<Intent> AppFinished;

		// Puts an app on the device (e.g. a barcode scanner): run gets the intent and returns the result data, or null for Canceled.
		public static void InstallApp (string action, string package, Func<Intent, Intent> run)
		{
			lock (apps)
				apps.Insert (0, new DeviceApp { Action = action, Packages = () => new [] { package }, Run = run });
		}

		static DeviceApp FindApp (Intent intent)
		{
			lock (apps)
				return apps.FirstOrDefault (a => a.Accepts (intent) && (intent.Package == null || a.Packages ().Contains (intent.Package)));
		}

		// The app covers the caller while it runs; its result comes back as the caller resumes.
		static void RunApp (Activity caller, DeviceApp app, Intent intent, int requestCode)
		{
			Post (() => {
				if (caller?.State == Activity.States.Resumed)
					caller.PerformPause ();
			});
			Background (() => {
				Intent data = null;
				try {
					data = app.Run (intent);
				} finally {
					AppFinished?.Invoke (intent);
					Post (() => Resume (caller, requestCode, data == null ? Result.Canceled : Result.Ok, data));
				}
			});
		}

		static bool IsWeb (string scheme) => scheme == "http" || scheme == "https";

		static Intent Call (Intent intent)
		{
			lock (Calls)
				Calls.Add (intent.Data.ToString ().Substring (4));
			return null;
		}

		// Fetches the page through the host map; posts a sign-in form with the configured credentials and
		// follows redirects; a redirect to the app's own scheme goes back into the app as a VIEW intent.
		static Intent Browse (Intent intent)
		{
			var cookies = new CookieContainer ();
			string url = intent.Data.ToString (), form = null;
			bool signedIn = false;
			for (int hop = 0; hop < 20 && url != null; hop++) {
				var request = (HttpWebRequest) WebRequest.Create (url);
				request.AllowAutoRedirect = false;
				request.CookieContainer = cookies;
				if (form != null) {
					var body = Encoding.UTF8.GetBytes (form);
					request.Method = "POST";
					request.ContentType = "application/x-www-form-urlencoded";
					using (var s = request.GetRequestStream ())
						s.Write (body, 0, body.Length);
					form = null;
				}
				HttpWebResponse response;
				try {
					response = (HttpWebResponse) request.GetResponse ();
				} catch (WebException e) when (e.Response != null) {
					response = (HttpWebResponse) e.Response;
				}
				using (response) {
					lock (BrowserPages)
						BrowserPages.Add (url);
					string location = response.Headers ["Location"];
					if ((int) response.StatusCode / 100 == 3 && location != null) {
						url = Regex.IsMatch (location, "^[A-Za-z][A-Za-z0-9+.-]*:") ? location : new System.Uri (new System.Uri (url), location).ToString ();
						if (!IsWeb (url.Substring (0, url.IndexOf (':')).ToLowerInvariant ())) {
							try {
								StartActivity (null, new Intent (Intent.ActionView, Android.Net.Uri.Parse (url)).AddCategory (Intent.CategoryBrowsable), -1);
							} catch (ActivityNotFoundException) {
								// Nothing on the device opens that address: the browser just stays.
							}
							return null;
						}
						continue;
					}
					string html;
					using (var reader = new StreamReader (response.GetResponseStream ()))
						html = reader.ReadToEnd ();
					if (signedIn)
						return null;
					url = SignInForm (url, html, out form);
					signedIn = true;
				}
			}
			return null;
		}

		// The action and body of a form with a password field, filled with the sign-in credentials; null when there is none.
		static string SignInForm (string url, string html, out string body)
		{
			body = null;
			var m = Regex.Match (html, "<form\\b([^>]*)>(.*?)</form>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
			if (!m.Success || !Regex.IsMatch (m.Groups [2].Value, "type=\"password\"", RegexOptions.IgnoreCase))
				return null;
			var credentials = DeviceSettings.SignInUser != null ? Tuple.Create (DeviceSettings.SignInUser, DeviceSettings.SignInPassword) : AskSignIn?.Invoke (url);
			if (credentials == null)
				return null;
			var fields = new List<string> ();
			foreach (Match input in Regex.Matches (m.Groups [2].Value, "<input\\b([^>]*)>", RegexOptions.IgnoreCase)) {
				var a = Attributes (input.Groups [1].Value);
				if (!a.TryGetValue ("name", out var name))
					continue;
				a.TryGetValue ("type", out var type);
				string value = type == "password" ? credentials.Item2 : type == null || type == "text" || type == "email" ? credentials.Item1 : a.TryGetValue ("value", out var v) ? v : "";
				fields.Add (WebUtility.UrlEncode (name) + "=" + WebUtility.UrlEncode (value));
			}
			body = string.Join ("&", fields);
			return Attributes (m.Groups [1].Value).TryGetValue ("action", out var action) ? new System.Uri (new System.Uri (url), action).ToString () : url;
		}

		static Dictionary<string, string> Attributes (string tag)
		{
			return Regex.Matches (tag, "([\\w-]+)\\s*=\\s*\"([^\"]*)\"").Cast<Match> ()
				.GroupBy (a => a.Groups [1].Value.ToLowerInvariant ()).ToDictionary (g => g.Key, g => WebUtility.HtmlDecode (g.First ().Groups [2].Value));
		}

		// The barcode scanner app: decodes the configured picture with ZXing.Net; no picture or no code in it is a cancelled scan.
		static Intent Scan (Intent intent)
		{
			if (DeviceSettings.ScanImage == null)
				return null;
			var reader = new ZXing.BarcodeReader ();
			if (intent.GetStringExtra ("SCAN_MODE") == "QR_CODE_MODE")
				reader.Options.PossibleFormats = new [] { ZXing.BarcodeFormat.QR_CODE };
			ZXing.Result result;
			using (var image = new System.Drawing.Bitmap (DeviceSettings.ScanImage))
				result = reader.Decode (image);
			return result == null ? null : new Intent ().PutExtra ("SCAN_RESULT", result.Text).PutExtra ("SCAN_RESULT_FORMAT", result.BarcodeFormat.ToString ());
		}

		// Writes the configured (or a generated) picture to the EXTRA_OUTPUT file.
		static Intent TakePhoto (Intent intent)
		{
			var output = intent.GetParcelableExtra (MediaStore.ExtraOutput) as Android.Net.Uri;
			var path = output == null ? null : ContentResolver.PathOf (output);
			if (path != null)
				WriteImage (path, DeviceSettings.CameraImage);
			return new Intent ();
		}

		// Hands back a picture from the gallery as a documents-provider Uri.
		static Intent PickImage (Intent intent)
		{
			var path = System.IO.Path.Combine (DeviceSettings.StorageDirectory, "DCIM", "Camera", "IMG_" + DateTime.Now.ToString ("yyyyMMdd_HHmmssfff") + ".jpg");
			WriteImage (path, DeviceSettings.GalleryImage ?? DeviceSettings.CameraImage);
			return new Intent ().SetData (Android.Net.Uri.Parse ("content://com.android.providers.media.documents/document/image%3A" + ContentResolver.AddImage (path)));
		}

		static void WriteImage (string path, string source)
		{
			Directory.CreateDirectory (System.IO.Path.GetDirectoryName (path));
			if (source != null) {
				System.IO.File.Copy (source, path, true);
				return;
			}
			var bitmap = Bitmap.CreateBitmap (640, 480, Bitmap.Config.Argb8888);
			var canvas = new Canvas (bitmap);
			canvas.DrawColor (new Color (unchecked ((int) 0xFF2F6F9F)));
			var paint = new Paint { Color = Color.White, StrokeWidth = 6 };
			int s = DateTime.Now.Second * 10;
			canvas.DrawLine (0, s % 480, 640, 480 - s % 480, paint);
			canvas.DrawLine (s % 640, 0, 640 - s % 640, 480, paint);
			using (var file = System.IO.File.Create (path))
				bitmap.Compress (Bitmap.CompressFormat.Jpeg, 90, file);
			bitmap.Recycle ();
		}

		// Google's messaging service: answers a registration with an id and delivers pushes as RECEIVE broadcasts.
		static class Messaging {
			public const string Register = "com.google.android.c2dm.intent.REGISTER";

			public static void RegisterDevice (Intent intent)
			{
				Background (() => SendBroadcast (new Intent ("com.google.android.c2dm.intent.REGISTRATION").PutExtra ("registration_id", DeviceSettings.RegistrationId)));
			}
		}

		public static void Push (Bundle data) => SendBroadcast (new Intent ("com.google.android.c2dm.intent.RECEIVE").PutExtras (data));
	}
}
