// Stand-in for the Android device: loads ZentaLor.dll, starts its launcher activity, shows the top screen as text and takes typed commands.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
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
		const string Help = "commands: type ID TEXT | tap ID | pick ID ROW | button positive|negative|neutral | row N (dialog list) | back"
			+ " | push TYPE IDENTITY TITLE|MESSAGE (a GCM message) | notification N (tap it) | boot | quit";

		static readonly BlockingCollection<string> answers = new BlockingCollection<string> ();
		static volatile int wanted;
		static volatile bool quitting;
		static int toasts, notifications, calls;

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
			foreach (var dialog in Dialog.Open.ToArray ()) {
				var alert = dialog as AlertDialog;
				Console.WriteLine ("-- dialog: " + alert?.Title + (string.IsNullOrEmpty (alert?.Message) ? "" : " | " + alert.Message));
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
		}

		static void Print (View view, string indent)
		{
			if (view.Visibility != ViewStates.Visible)
				return;
			string name = view.Id == View.NoId ? null : ResourceIdManager.NameOf ("Id", view.Id);
			string state = view is CompoundButton c ? (c.Checked ? " [x]" : " [ ]") : "";
			string text = (view as TextView)?.Text;
			if (name != null || !string.IsNullOrEmpty (text))
				Console.WriteLine (indent + view.GetType ().Name + " " + name + state + (string.IsNullOrEmpty (text) ? "" : ": " + text) + (view.Enabled ? "" : " (disabled)"));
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
			if (view is TextView t && !string.IsNullOrWhiteSpace (t.Text))
				yield return t.Text.Trim ();
			if (view is ImageView image && image.ImageResource != 0)
				yield return "(" + ResourceIdManager.NameOf ("Drawable", image.ImageResource) + ")";
			if (view is ViewGroup group && !(view is AdapterView))
				for (int i = 0; i < group.ChildCount; i++)
					foreach (var text in Texts (group.GetChildAt (i)))
						yield return text;
		}

		static void Do (string [] words)
		{
			// Showing the screen again, a push, a notification tap and a boot are no touch on the screen.
			if (!new [] { "", "push", "notification", "boot" }.Contains (words [0]))
				Host.Top?.OnUserInteraction ();
			switch (words [0]) {
			case "type":
				((TextView) Find (words [1])).Text = words.Length > 2 ? words [2] : "";
				break;
			case "tap":
				Find (words [1]).PerformClick ();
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
				Host.Top?.OnBackPressed ();
				break;
			default:
				Console.WriteLine (Help);
				break;
			}
		}

		static IEnumerable<AlertDialog> Dialogs () => Enumerable.Reverse (Dialog.Open.OfType<AlertDialog> ().ToArray ());

		// A view of the newest dialog, else of the top screen, by its id name.
		static View Find (string name)
		{
			int id = ResourceIdManager.IdOf ("Id", name);
			return Enumerable.Reverse (Dialog.Open.ToArray ()).Select (d => d.FindViewById (id)).FirstOrDefault (v => v != null)
				?? Host.Top?.FindViewById (id) ?? throw new ArgumentException ("no view " + name + " on the screen");
		}
	}
}
