// Stands in for Android.Widget's text, button, image and check widgets: each keeps its state in memory.
using System;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Views;

namespace Android.Widget {
	public partial class TextView : View {
		string text = "";

		public TextView (Context context) : base (context) { }

		// Setting the text always runs the text watchers, as Android's setText does.
		public string Text {
			get => text;
			set {
				text = value ?? "";
				TextFormatted = null;
				AfterTextChanged?.Invoke (this, new AfterTextChangedEventArgs ());
			}
		}

		public Java.Lang.ICharSequence TextFormatted { get; private set; }
		public string Hint { get; set; }
		/// <summary>
		/// Starts as opaque black, while Android takes the starting color from the theme.
		/// </summary>
		public int CurrentTextColor { get; private set; } = Color.Black.ToArgb ();
		public TypefaceStyle TypefaceStyle { get; private set; }

		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

		public void SetText (string text, BufferType type) { Text = text; }

		public void SetText (Java.Lang.ICharSequence text, BufferType type)
		{
			Text = text?.ToString ();
			// TextFormatted stays null after any plain-string set and is assigned here only after
			// AfterTextChanged has run, while Android's getText always returns the current text,
			// also inside a watcher.
			TextFormatted = text;
		}

		public void SetTextColor (Color color) { CurrentTextColor = color.ToArgb (); }

		/// <summary>
		/// The typeface argument is dropped and only the style is kept, while Android's setTypeface
		/// applies the typeface itself as well.
		/// </summary>
		public void SetTypeface (Typeface tf, TypefaceStyle style) { TypefaceStyle = style; }

		public sealed partial class BufferType : Java.Lang.Object {
			BufferType () { }
			public static BufferType Normal { get; } = new BufferType ();
		}
	}

	public partial class EditText : TextView {
		public EditText (Context context) : base (context) { }
	}

	public partial class Button : TextView {
		public Button (Context context) : base (context) { }
	}

	public partial class CompoundButton : Button {
		bool isChecked;
		// The RadioGroup holding this button follows its changes.
		internal Action<CompoundButton> GroupListener;

		public CompoundButton (Context context) : base (context) { }

		public bool Checked {
			get => isChecked;
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
				GroupListener?.Invoke (this);
			}
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public virtual void Toggle () { Checked = !Checked; }

		public override bool PerformClick ()
		{
			Toggle ();
			return base.PerformClick ();
		}

		public partial class CheckedChangeEventArgs : EventArgs {
			public CheckedChangeEventArgs (bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; }
		}
	}

	public partial class CheckBox : CompoundButton {
		public CheckBox (Context context) : base (context) { }
	}

	public partial class RadioButton : CompoundButton {
		public RadioButton (Context context) : base (context) { }

		// A tap checks a radio button but never unchecks it.
		public override void Toggle ()
		{
			if (!Checked)
				Checked = true;
		}
	}

	public partial class RadioGroup : LinearLayout {
		bool protect;

		public RadioGroup (Context context) : base (context) { }

		public int CheckedRadioButtonId { get; private set; } = NoId;

		// As Android: the id is remembered even when no child has it.
		public void Check (int id)
		{
			if (id != NoId && id == CheckedRadioButtonId)
				return;
			if (CheckedRadioButtonId != NoId)
				SetCheckedState (CheckedRadioButtonId, false);
			if (id != NoId)
				SetCheckedState (id, true);
			// No group-level checked-change event is raised, while Android's RadioGroup calls its
			// OnCheckedChangeListener whenever the checked id changes.
			CheckedRadioButtonId = id;
		}

		public void ClearCheck () { Check (NoId); }

		void SetCheckedState (int id, bool value)
		{
			if (FindViewById (id) is RadioButton rb) {
				protect = true;
				rb.Checked = value;
				protect = false;
			}
		}

		internal override void OnChildAdded (View child, int index)
		{
			if (!(child is RadioButton rb))
				return;
			// A button added without an id is not given one, while Android's RadioGroup assigns
			// such a child a generated id.
			rb.GroupListener = ChildChanged;
			if (rb.Checked) {
				protect = true;
				if (CheckedRadioButtonId != NoId)
					SetCheckedState (CheckedRadioButtonId, false);
				protect = false;
				CheckedRadioButtonId = rb.Id;
			}
		}

		void ChildChanged (CompoundButton button)
		{
			if (protect)
				return;
			protect = true;
			if (CheckedRadioButtonId != NoId && CheckedRadioButtonId != button.Id)
				SetCheckedState (CheckedRadioButtonId, false);
			protect = false;
			CheckedRadioButtonId = button.Id;
		}
	}

	public partial class ImageView : View {
		public ImageView (Context context) : base (context) { }

		// Resource.Drawable value last set, or the bitmap last set (the host's screen shows them).
		public int ImageResource { get; private set; }
		public Bitmap ImageBitmap { get; private set; }
		public ScaleType ImageScaleType { get; private set; }

		public void SetImageResource (int resId) { ImageResource = resId; ImageBitmap = null; }
		public void SetImageBitmap (Bitmap bm) { ImageBitmap = bm; ImageResource = 0; }
		public void SetScaleType (ScaleType scaleType) { ImageScaleType = scaleType; }

		public sealed partial class ScaleType : Java.Lang.Object {
			ScaleType () { }
			public static ScaleType CenterCrop { get; } = new ScaleType ();
		}
	}

	public partial class ImageButton : ImageView {
		public ImageButton (Context context) : base (context) { }
	}

	public partial class ProgressBar : View {
		public ProgressBar (Context context) : base (context) { }
	}
}
