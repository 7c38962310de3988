// Stand-in for the Android device: loads ZentaLor.dll, starts its launcher activity, shows the top screen as text and takes typed commands.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Device
{
	static class Program
	{
		const string Help = "commands: type ID TEXT | tap ID | tap ID ROW, type ID TEXT ROW (a view of a list's row) | type #N TEXT (the newest dialog's N-th text field)"
			+ " | pick ID ROW | button positive|negative|neutral | row N (dialog list) | date YYYY-MM-DD | time HH:MM (the newest picker)"
			+ " | draw ID X,Y X,Y ... (a stroke) | marker N (the map's) | back"
			+ " | push TYPE IDENTITY TITLE|MESSAGE (a GCM message) | notification N (tap it) | boot | quit";

		static readonly BlockingCollection<string> answers = new BlockingCollection<string> ();
		static volatile int wanted;
		static volatile bool quitting;
		static int toasts, notifications, calls, pages;

		static int Main (string [] args)
		{
			var app = Assembly.LoadFrom (args.Length > 0 ? args [0] : Path.Combine (AppDomain.CurrentDomain.BaseDirectory, "ZentaLor.dll"));
			Host.AskSignIn = page => {
				wanted = 2;
				Console.WriteLine ("browser: sign in at " + page + "; type the user name, then the password");
				return Tuple.Create (answers.Take (), answers.Take ());
			};
			Host.Start (app);
			// The app may end its own process (Process.KillProcess); the device program ends with it.
			new System.Threading.Thread (() => {
				while (Host.Running)
					System.Threading.Thread.Sleep (200);
				if (!quitting) {
					Console.WriteLine ("the app ended its process");
					Environment.Exit (0);
				}
			}) { IsBackground = true }.Start ();
			Console.WriteLine (Help);
			while (true) {
				if (wanted == 0) {
					Host.WaitIdle ();
					Host.Run (Show);
					Console.Write ("> ");
				}
				var line = Console.ReadLine ();
				if (line == null || line.Trim () == "quit")
					break;
				if (wanted > 0) {
					wanted--;
					answers.Add (line);
					continue;
				}
				try {
					Host.Run (() => Do (line.Trim ().Split (new [] { ' ' }, 3)));
				} catch (Exception e) {
					Console.WriteLine ("! " + (e.InnerException ?? e).Message);
				}
			}
			quitting = true;
			Host.Stop ();
			// The app's service threads (e.g. a sleeping poll) end with the process, as on a phone.
			Environment.Exit (0);
			return 0;
		}

		static void Show ()
		{
			var top = Host.Top;
			Console.WriteLine ("== " + (top == null ? "(no screen)" : top.GetType ().Name));
			if (top?.ContentView != null)
				Print (top.ContentView, "  ");
			foreach (var map in Maps ()) {
				Console.WriteLine ("  map: camera " + At (map.CameraPosition.Target) + " zoom " + map.CameraPosition.Zoom.ToString ("0.#"));
				for (int i = 0; i < map.Markers.Count; i++)
					Console.WriteLine ("    [marker " + i + "] " + At (map.Markers [i].Position) + " (" + ResourceIdManager.NameOf ("Drawable", map.Markers [i].Icon?.ResourceId ?? 0) + ") "
						+ map.Markers [i].Snippet?.Replace (Environment.NewLine, " | "));
			}
			foreach (var dialog in Dialog.Open.ToArray ()) {
				var alert = dialog as AlertDialog;
				Console.WriteLine ("-- dialog: " + alert?.Title + (string.IsNullOrEmpty (alert?.Message) ? "" : " | " + alert.Message));
				if (dialog is DatePickerDialog date)
					Console.WriteLine ($"  date: {date.Year:0000}-{date.MonthOfYear + 1:00}-{date.DayOfMonth:00}");
				if (dialog is TimePickerDialog time)
					Console.WriteLine ($"  time: {time.HourOfDay:00}:{time.Minute:00}");
				if (dialog.ContentView != null)
					Print (dialog.ContentView, "  ");
				if (alert?.ListView != null)
					Print (alert.ListView, "  ");
				foreach (DialogButtonType b in Enum.GetValues (typeof (DialogButtonType)))
					if (alert?.GetButton ((int) b) is Button button)
						Console.WriteLine ("  [button " + b.ToString ().ToLowerInvariant () + "] " + button.Text);
			}
			lock (Toast.Shown)
				foreach (var text in Toast.Shown.Skip (toasts))
					Console.WriteLine ("toast: " + text);
			toasts = Toast.Shown.Count;
			lock (NotificationManager.Posted)
				foreach (var n in NotificationManager.Posted.Skip (notifications))
					Console.WriteLine ("notification: " + n.ContentTitle + " | " + n.ContentText + "  (notification " + NotificationManager.Posted.IndexOf (n) + ")");
			notifications = NotificationManager.Posted.Count;
			foreach (var number in Host.Calls.Skip (calls))
				Console.WriteLine ("dialer: calling " + number);
			calls = Host.Calls.Count;
			lock (Host.BrowserPages)
				foreach (var page in Host.BrowserPages.Skip (pages))
					Console.WriteLine ("browser: " + page);
			pages = Host.BrowserPages.Count;
		}

		static void Print (View view, string indent)
		{
			if (view.Visibility != ViewStates.Visible)
				return;
			string name = (view.Id == View.NoId ? null : ResourceIdManager.NameOf ("Id", view.Id)) ?? Field (view);
			string state = view is CompoundButton c ? (c.Checked ? " [x]" : " [ ]") : view is Xamarin.Controls.SignaturePadView pad ? (pad.IsBlank ? " (blank)" : " (signed)") : "";
			string text = (view as TextView)?.Text, image = Image (view);
			if (name != null || !string.IsNullOrEmpty (text) || image != null)
				Console.WriteLine (indent + view.GetType ().Name + " " + name + state + (image == null ? "" : " " + image) + (string.IsNullOrEmpty (text) ? "" : ": " + text) + (view.Enabled ? "" : " (disabled)"));
			if (view is AdapterView list) {
				for (int i = 0; i < list.Count; i++)
					Console.WriteLine (indent + "  [" + i + (list is AbsSpinner s && s.SelectedItemPosition == i ? "*" : "") + "] " + string.Join (" | ", Texts (list.GetRowView (i))));
			} else if (view is ViewGroup group) {
				for (int i = 0; i < group.ChildCount; i++)
					Print (group.GetChildAt (i), indent + "  ");
			}
		}

		static IEnumerable<string> Texts (View view)
		{
			if (view == null || view.Visibility != ViewStates.Visible)
				yield break;
			if (view is CompoundButton c)
				yield return ((c.Checked ? "[x] " : "[ ] ") + c.Text).Trim ();
			else if (view is TextView t && !string.IsNullOrWhiteSpace (t.Text))
				yield return t.Text.Trim ();
			if (Image (view) is string image)
				yield return image;
			if (view is ViewGroup group && !(view is AdapterView))
				for (int i = 0; i < group.ChildCount; i++)
					foreach (var text in Texts (group.GetChildAt (i)))
						yield return text;
		}

		/// <summary>
		/// Unlike Android, where a touch on a dialog's window does not reach the activity, every
		/// command here except a blank line, push, notification and boot calls the top activity's
		/// OnUserInteraction first, including dialog buttons, dialog rows, date and time pickers
		/// and unknown words.
		/// </summary>
		static void Do (string [] words)
		{
			// Showing the screen again, a push, a notification tap and a boot are no touch on the screen.
			if (!new [] { "", "push", "notification", "boot" }.Contains (words [0]))
				Host.Top?.OnUserInteraction ();
			switch (words [0]) {
			case "type":
				string text = words.Length > 2 ? words [2] : "";
				var field = Find (words [1], -1, false);
				if (field == null) {
					int space = text.LastIndexOf (' ');
					field = Find (words [1], int.Parse (text.Substring (space + 1)));
					text = space < 0 ? "" : text.Substring (0, space);
				}
				Host.Type ((TextView) field, text);
				break;
			case "tap":
				var target = Find (words [1], words.Length > 2 ? int.Parse (words [2]) : -1);
				if (!Host.Tap (target))
					Console.WriteLine (words [1] + (target.Enabled ? " is not shown" : " is disabled") + ": the tap does nothing");
				break;
			case "pick":
				var list = (AdapterView) Find (words [1]);
				if (list is AbsSpinner spinner)
					spinner.SetSelection (int.Parse (words [2]));
				else
					list.PerformItemClick (int.Parse (words [2]));
				break;
			case "button":
				Dialogs ().Select (d => d.GetButton ((int) Enum.Parse (typeof (DialogButtonType), words [1], true))).First (b => b != null).PerformClick ();
				break;
			case "row":
				Dialogs ().First (d => d.ListView != null).ListView.PerformItemClick (int.Parse (words [1]));
				break;
			case "date":
				var day = DateTime.ParseExact (words [1], "yyyy-MM-dd", CultureInfo.InvariantCulture);
				Dialogs ().OfType<DatePickerDialog> ().First ().UpdateDate (day.Year, day.Month - 1, day.Day);
				break;
			case "time":
				var clock = TimeSpan.ParseExact (words [1], "h\\:mm", CultureInfo.InvariantCulture);
				Dialogs ().OfType<TimePickerDialog> ().First ().UpdateTime (clock.Hours, clock.Minutes);
				break;
			case "draw":
				var points = string.Join (" ", words.Skip (2)).Split (new [] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
					.Select (p => p.Split (',').Select (n => float.Parse (n, CultureInfo.InvariantCulture)).ToArray ()).ToArray ();
				var pad = Find (words [1]);
				for (int i = 0; i < points.Length; i++)
					pad.DispatchTouchEvent (MotionEvent.Obtain (0, 0, i == 0 ? MotionEventActions.Down : i < points.Length - 1 ? MotionEventActions.Move : MotionEventActions.Up, points [i] [0], points [i] [1], 0));
				break;
			case "marker":
				var map = Maps ().First ();
				map.ClickMarker (map.Markers [int.Parse (words [1])]);
				break;
			case "":
				break;
			case "push":
				// TYPE IDENTITY TITLE|MESSAGE, with the extras Google's messaging service delivers to ServiceGCMHandler.
				var rest = (words.Length > 2 ? words [2] : "").Split (new [] { ' ' }, 2);
				var parts = (rest.Length > 1 ? rest [1] : "").Split (new [] { '|' }, 2);
				var push = new Android.OS.Bundle ();
				push.PutString ("pushnotificationtype", words.Length > 1 ? words [1] : "");
				push.PutString ("assignmentidentity", rest [0]);
				push.PutString ("title", parts [0].Trim ());
				push.PutString ("message", parts.Length > 1 ? parts [1].Trim () : "");
				push.PutString ("regid", DeviceSettings.RegistrationId);
				Host.Push (push);
				break;
			case "notification":
				Notification tapped;
				lock (NotificationManager.Posted)
					tapped = NotificationManager.Posted [int.Parse (words [1])];
				NotificationManager.Tap (tapped);
				break;
			case "boot":
				Host.SendBroadcast (new Intent ("android.intent.action.BOOT_COMPLETED"));
				break;
			case "back":
				Host.Back ();
				break;
			default:
				Console.WriteLine (Help);
				break;
			}
		}

		static IEnumerable<AlertDialog> Dialogs () => Enumerable.Reverse (Dialog.Open.OfType<AlertDialog> ().ToArray ());

		// A view of the newest dialog, else of the top screen, by its id name; with a row, that row's view in a list there;
		// #N: the newest dialog's N-th text field (fields made in code have no id).
		static View Find (string name, int row = -1, bool must = true)
		{
			int id = ResourceIdManager.IdOf ("Id", name);
			var roots = Enumerable.Reverse (Dialog.Open.ToArray ()).Select (d => d.ContentView).Concat (new [] { Host.Top?.ContentView }).Where (v => v != null).ToArray ();
			var view = name.StartsWith ("#") ? Fields ().ElementAtOrDefault (int.Parse (name.Substring (1)) - 1)
				: row < 0 ? roots.Select (v => v.FindViewById (id)).FirstOrDefault (v => v != null)
				: roots.SelectMany (Tree).OfType<AdapterView> ().Select (list => list.GetRowView (row)?.FindViewById (id)).FirstOrDefault (v => v != null);
			return view ?? (must ? throw new ArgumentException ("no view " + name + (row < 0 ? "" : " in row " + row) + " on the screen") : (View) null);
		}

		// The view and the visible views inside it (a list's rows are not inside it).
		static IEnumerable<View> Tree (View view)
		{
			if (view == null || view.Visibility != ViewStates.Visible)
				return Enumerable.Empty<View> ();
			var group = view as ViewGroup;
			return new [] { view }.Concat (group == null || view is AdapterView ? Enumerable.Empty<View> () : Enumerable.Range (0, group.ChildCount).SelectMany (i => Tree (group.GetChildAt (i))));
		}

		static List<EditText> Fields () => Tree (Dialog.Open.LastOrDefault ()?.ContentView).OfType<EditText> ().ToList ();

		// "#N" for the newest dialog's N-th text field.
		static string Field (View view)
		{
			int n = view is EditText field ? Fields ().IndexOf (field) : -1;
			return n < 0 ? null : "#" + (n + 1);
		}

		// What an image view shows: its bitmap's size or its drawable's name.
		static string Image (View view)
		{
			if (!(view is ImageView image))
				return null;
			return image.ImageBitmap != null ? "(bitmap " + image.ImageBitmap.Width + "x" + image.ImageBitmap.Height + ")"
				: image.ImageResource != 0 ? "(" + ResourceIdManager.NameOf ("Drawable", image.ImageResource) + ")" : null;
		}

		static IEnumerable<Android.Gms.Maps.GoogleMap> Maps () => (Host.Top as Android.Support.V4.App.FragmentActivity)?.SupportFragmentManager.Fragments
			.OfType<Android.Gms.Maps.SupportMapFragment> ().Select (f => f.Map) ?? Enumerable.Empty<Android.Gms.Maps.GoogleMap> ();

		static string At (Android.Gms.Maps.Model.LatLng at) => at.Latitude.ToString ("0.#####", CultureInfo.InvariantCulture) + "," + at.Longitude.ToString ("0.#####", CultureInfo.InvariantCulture);
	}
}
