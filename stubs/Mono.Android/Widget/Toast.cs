// Stands in for Android.Widget.Toast: shown texts are recorded in Toast.Shown.
using System.Collections.Generic;
using Android.Content;

namespace Android.Widget {
	public enum ToastLength { Short = 0, Long = 1 }

	public partial class Toast : Java.Lang.Object {
		// Texts of the toasts shown, newest last.
		public static readonly List<string> Shown = new List<string> ();

		readonly string text;

		Toast (string text) { this.text = text; }

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);

		public void Show ()
		{
			lock (Shown)
				Shown.Add (text);
		}
	}
}
