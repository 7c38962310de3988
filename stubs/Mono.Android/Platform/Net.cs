// Stands in for Android.Net: Uri (parsed text), ConnectivityManager and NetworkInfo (online unless DeviceSettings.Online is off).
using Android.App;
using Android.OS;

namespace Android.Net {
	public partial class Uri : IParcelable {
		readonly string text;

		Uri (string text) { this.text = text; }

		public static Uri Parse (string uriString) => new Uri (uriString);

		public static Uri FromFile (Java.IO.File file) => new Uri ("file://" + System.Uri.EscapeUriString (file.AbsolutePath));

		public string Scheme => text.IndexOf (':') is int i && i > 0 && text.IndexOfAny (new [] { '/', '?', '#' }, 0, i) < 0 ? text.Substring (0, i) : null;

		// The decoded path of a hierarchical Uri (null for an opaque one such as tel:555).
		public string Path {
			get {
				var s = Scheme == null ? text : text.Substring (Scheme.Length + 1);
				s = s.Split ('#') [0].Split ('?') [0];
				if (Scheme != null && !s.StartsWith ("/"))
					return null;
				if (s.StartsWith ("//"))
					s = s.IndexOf ('/', 2) < 0 ? "" : s.Substring (s.IndexOf ('/', 2));
				return System.Uri.UnescapeDataString (s);
			}
		}

		public override string ToString () => text;

		public Builder BuildUpon () => new Builder (text);

		public sealed partial class Builder {
			string text;

			public Builder () { text = ""; }
			internal Builder (string text) { this.text = text; }

			public Builder AppendQueryParameter (string key, string value)
			{
				var fragment = text.Contains ("#") ? text.Substring (text.IndexOf ('#')) : "";
				var head = text.Substring (0, text.Length - fragment.Length);
				text = head + (head.Contains ("?") ? "&" : "?") + System.Uri.EscapeDataString (key) + "=" + System.Uri.EscapeDataString (value) + fragment;
				return this;
			}

			public Uri Build () => new Uri (text);
		}
	}

	public partial class ConnectivityManager : Java.Lang.Object {
		internal static readonly ConnectivityManager Instance = new ConnectivityManager ();

		ConnectivityManager () { }

		public NetworkInfo ActiveNetworkInfo => DeviceSettings.Online ? new NetworkInfo () : null;
	}

	public partial class NetworkInfo : Java.Lang.Object {
		internal NetworkInfo () { }

		/// <summary>
		/// Both checks are fixed at true, so a network that is only connecting can't be shown.
		/// Offline appears only as a null ActiveNetworkInfo.
		/// </summary>
		public bool IsConnected => true;
		public bool IsConnectedOrConnecting => true;
	}
}
