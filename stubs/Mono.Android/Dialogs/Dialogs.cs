// Stands in for Android.App's dialogs (Dialog, AlertDialog and its Builder, ProgressDialog, date and time pickers): shown dialogs are listed in Dialog.Open; a destroyed activity's window is refused.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.Content {
	public enum DialogButtonType { Positive = -1, Negative = -2, Neutral = -3 }

	public partial interface IDialogInterface {
		void Dismiss ();
	}

	public partial class DialogClickEventArgs : EventArgs {
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; }
	}
}

namespace Android.App {
	public partial class Dialog : Java.Lang.Object, IDialogInterface {
		// The dialogs on screen, newest last.
		public static readonly List<Dialog> Open = new List<Dialog> ();

		public Dialog (Context context) { Context = context; }

		public Context Context { get; }
		public View ContentView { get; private set; }
		public bool IsShowing { get { lock (Open) return Open.Contains (this); } }

		public void SetContentView (View view) { ContentView = view; }

		public View FindViewById (int id) => ContentView?.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		// An activity that has been destroyed has no window to show a dialog in: Android refuses it (with a
		// BadTokenException that would end the process); here it is just not shown, and the caller goes on.
		public void Show ()
		{
			if ((Context as Activity)?.State == Activity.States.Destroyed)
				return;
			lock (Open)
				if (!Open.Contains (this))
					Open.Add (this);
		}

		/// <summary>
		/// Hide here is the same as Dismiss and takes the dialog off the Open list; Android only
		/// hides the window and keeps the dialog, which can be shown again, without dismissing it.
		/// </summary>
		public void Hide () { Dismiss (); }

		public void Dismiss ()
		{
			lock (Open)
				Open.Remove (this);
		}
	}

	public partial class AlertDialog : Dialog {
		readonly Dictionary<int, Button> buttons = new Dictionary<int, Button> ();

		protected AlertDialog (Context context) : base (context) { }

		public string Title { get; private set; }
		public string Message { get; private set; }
		// The rows of a dialog built with SetAdapter: PerformItemClick(row) picks one.
		public ListView ListView { get; private set; }

		public void SetTitle (string title) { Title = title; }
		public void SetMessage (string message) { Message = message; }
		public void SetView (View view) { SetContentView (view); }

		// The dialog's button (DialogButtonType value) or null; PerformClick on it taps it.
		public Button GetButton (int whichButton) => buttons.TryGetValue (whichButton, out var b) ? b : null;

		public void SetButton (int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
		{
			var button = new Button (Context) { Text = text };
			button.listener = (s, e) => {
				handler?.Invoke (this, new DialogClickEventArgs (whichButton));
				Dismiss ();
			};
			buttons [whichButton] = button;
		}

		internal void SetAdapter (IListAdapter adapter, EventHandler<DialogClickEventArgs> handler)
		{
			ListView = new ListView (Context) { Adapter = adapter };
			ListView.ItemClick += (s, e) => {
				handler?.Invoke (this, new DialogClickEventArgs (e.Position));
				Dismiss ();
			};
		}

		public partial class Builder : Java.Lang.Object {
			readonly AlertDialog dialog;

			public Builder (Context context) { dialog = new AlertDialog (context); }

			public Builder SetTitle (string title) { dialog.SetTitle (title); return this; }
			public Builder SetMessage (string message) { dialog.SetMessage (message); return this; }
			public Builder SetView (View view) { dialog.SetView (view); return this; }

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) => AddButton (DialogButtonType.Positive, text, handler);
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) => AddButton (DialogButtonType.Negative, text, handler);
			public Builder SetNeutralButton (string text, EventHandler<DialogClickEventArgs> handler) => AddButton (DialogButtonType.Neutral, text, handler);

			Builder AddButton (DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.SetButton ((int) which, text, handler);
				return this;
			}

			public Builder SetAdapter (IListAdapter adapter, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.SetAdapter (adapter, handler);
				return this;
			}

			/// <summary>
			/// Create hands back the same dialog on every call, so Show and Create share one
			/// instance; Android's Builder.create builds a new AlertDialog each time, and its show
			/// creates and shows a fresh one.
			/// </summary>
			public AlertDialog Create () => dialog;

			public AlertDialog Show ()
			{
				dialog.Show ();
				return dialog;
			}
		}
	}

	public partial class ProgressDialog : AlertDialog {
		/// <summary>
		/// No progress value, maximum or style is kept here; the dialog acts as a plain
		/// AlertDialog.
		/// </summary>
		public ProgressDialog (Context context) : base (context) { }
	}

	public partial class DatePickerDialog : AlertDialog {
		// The picked date; monthOfYear counts from 0 as in Android. The host sets it with UpdateDate and taps OK.
		public int Year { get; private set; }
		public int MonthOfYear { get; private set; }
		public int DayOfMonth { get; private set; }

		public DatePickerDialog (Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base (context)
		{
			UpdateDate (year, monthOfYear, dayOfMonth);
			SetButton ((int) DialogButtonType.Positive, "OK", (s, e) => callBack?.Invoke (this, new DateSetEventArgs (Year, MonthOfYear, DayOfMonth)));
			SetButton ((int) DialogButtonType.Negative, "Cancel", null);
		}

		public void UpdateDate (int year, int monthOfYear, int dayOfMonth)
		{
			Year = year; MonthOfYear = monthOfYear; DayOfMonth = dayOfMonth;
		}

		public partial class DateSetEventArgs : EventArgs {
			public DateSetEventArgs (int year, int monthOfYear, int dayOfMonth) { Year = year; MonthOfYear = monthOfYear; DayOfMonth = dayOfMonth; }
			public int Year { get; }
			public int MonthOfYear { get; }
			public int DayOfMonth { get; }
			public DateTime Date => new DateTime (Year, MonthOfYear + 1, DayOfMonth);
		}
	}

	public partial class TimePickerDialog : AlertDialog {
		public int HourOfDay { get; private set; }
		public int Minute { get; private set; }

		/// <summary>
		/// is24HourView is ignored here; Android uses it to pick the picker's clock format.
		/// </summary>
		public TimePickerDialog (Context context, EventHandler<TimeSetEventArgs> callBack, int hourOfDay, int minute, bool is24HourView) : base (context)
		{
			UpdateTime (hourOfDay, minute);
			SetButton ((int) DialogButtonType.Positive, "OK", (s, e) => callBack?.Invoke (this, new TimeSetEventArgs (HourOfDay, Minute)));
			SetButton ((int) DialogButtonType.Negative, "Cancel", null);
		}

		public void UpdateTime (int hourOfDay, int minute) { HourOfDay = hourOfDay; Minute = minute; }

		public partial class TimeSetEventArgs : EventArgs {
			public TimeSetEventArgs (int hourOfDay, int minute) { HourOfDay = hourOfDay; Minute = minute; }
			public int HourOfDay { get; }
			public int Minute { get; }
		}
	}
}
