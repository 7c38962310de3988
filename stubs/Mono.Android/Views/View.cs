// Stands in for Android.Views.View and ViewGroup: a view tree held in memory (ids, tags, state, click/touch/focus).
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.Views {
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	[Flags]
	public enum SoftInput { StateHidden = 2, AdjustPan = 32 }

	public enum MeasureSpecMode { Unspecified = 0, Exactly = 1 << 30, AtMost = unchecked ((int) 0x80000000) }

	public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3 }

	public partial interface IViewParent {
		void RequestDisallowInterceptTouchEvent (bool disallowIntercept);
	}

	public partial class MotionEvent : Java.Lang.Object {
		float x, y;

		public MotionEventActions Action { get; private set; }
		public float GetX () => x;
		public float GetY () => y;

		/// <summary>
		/// downTime, eventTime and metaState are dropped here; Android keeps them on the event.
		/// </summary>
		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
		{
			return new MotionEvent { Action = action, x = x, y = y };
		}
	}

	public partial class View : Java.Lang.Object {
		public const int NoId = -1;

		Dictionary<int, Java.Lang.Object> tags;
		IOnTouchListener touchListener;
		bool focused;

		public View (Context context) { Context = context; }

		public Context Context { get; }
		public int Id { get; set; } = NoId;
		public Java.Lang.Object Tag { get; set; }
		public ViewStates Visibility { get; set; }
		public bool Enabled { get; set; } = true;
		public bool Clickable { get; set; }
		public IViewParent Parent { get; internal set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }
		// Resource.Drawable value last given to SetBackgroundResource (read by the host's screen).
		public int BackgroundResource { get; private set; }

		public event EventHandler Click {
			add { click += value; Clickable = true; }
			remove { click -= value; }
		}
		EventHandler click;
		// The listener Android itself sets (a dialog's button); a Click handler replaces it, as SetOnClickListener does.
		internal EventHandler listener;
		public event EventHandler<FocusChangeEventArgs> FocusChange;

		public Java.Lang.Object GetTag (int key) => tags != null && tags.TryGetValue (key, out var v) ? v : null;

		public void SetTag (int key, Java.Lang.Object tag)
		{
			(tags = tags ?? new Dictionary<int, Java.Lang.Object> ()) [key] = tag;
		}

		public View FindViewById (int id) => FindViewTraversal (id);

		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		internal virtual View FindViewTraversal (int id) => id == Id && id != NoId ? this : null;

		public static View Inflate (Context context, int resource, ViewGroup root)
		{
			return LayoutInflater.From (context).Inflate (resource, root);
		}

		public void SetBackgroundResource (int resid) { BackgroundResource = resid; }

		public virtual void SetPadding (int left, int top, int right, int bottom)
		{
			PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom;
		}

		// Runs the click listener, as a tap does; true when one was set.
		public virtual bool PerformClick ()
		{
			var run = click ?? listener;
			run?.Invoke (this, EventArgs.Empty);
			return run != null;
		}

		public void SetOnTouchListener (IOnTouchListener l) { touchListener = l; }

		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			if (touchListener != null && Enabled && touchListener.OnTouch (this, e))
				return true;
			return OnTouchEvent (e);
		}

		/// <summary>
		/// Always false here, so a touch never becomes a click; Android's View handles touches on
		/// clickable views, runs the click when the finger lifts, and returns true.
		/// </summary>
		public virtual bool OnTouchEvent (MotionEvent e) => false;

		// Sizes are only what a view is told; nothing is drawn.
		public int MeasuredWidth { get; private set; }
		public int MeasuredHeight { get; private set; }
		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Right { get; private set; }
		public int Bottom { get; private set; }
		public int ScrollX { get; private set; }
		public int ScrollY { get; private set; }

		public void Measure (int widthMeasureSpec, int heightMeasureSpec) { OnMeasure (widthMeasureSpec, heightMeasureSpec); }

		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			// The spec's size is taken whatever its mode; Android's default uses the suggested
			// minimum size when the mode is Unspecified.
			SetMeasuredDimension (MeasureSpec.GetSize (widthMeasureSpec), MeasureSpec.GetSize (heightMeasureSpec));
		}

		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight)
		{
			MeasuredWidth = measuredWidth; MeasuredHeight = measuredHeight;
		}

		public void Layout (int l, int t, int r, int b)
		{
			bool changed = l != Left || t != Top || r != Right || b != Bottom;
			Left = l; Top = t; Right = r; Bottom = b;
			OnLayout (changed, l, t, r, b);
		}

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }

		public virtual void ScrollTo (int x, int y) { ScrollX = x; ScrollY = y; }

		public static partial class MeasureSpec {
			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & 0x3fffffff) | (int) mode;
			public static int GetSize (int measureSpec) => measureSpec & 0x3fffffff;
			public static MeasureSpecMode GetMode (int measureSpec) => (MeasureSpecMode) (measureSpec & ~0x3fffffff);
		}

		public bool IsFocused => focused;
		public virtual bool HasFocus => focused;

		// One view per window has the focus: the one that had it loses it.
		public bool RequestFocus ()
		{
			// Any view takes the focus and true is returned; Android returns false for a view that
			// is not focusable or not visible.
			if (focused)
				return true;
			View root = this;
			while (root.Parent is View p)
				root = p;
			root.FindFocus ()?.ClearFocus ();
			focused = true;
			FocusChange?.Invoke (this, new FocusChangeEventArgs (true));
			return true;
		}

		public void ClearFocus ()
		{
			if (!focused)
				return;
			focused = false;
			FocusChange?.Invoke (this, new FocusChangeEventArgs (false));
		}

		public virtual View FindFocus () => focused ? this : null;

		public partial interface IOnTouchListener {
			bool OnTouch (View v, MotionEvent e);
		}

		public partial class FocusChangeEventArgs : EventArgs {
			public FocusChangeEventArgs (bool hasFocus) { HasFocus = hasFocus; }
			public bool HasFocus { get; }
		}
	}

	public partial class ViewGroup : View, IViewParent {
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context) { }

		public int ChildCount => children.Count;
		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;
		public int IndexOfChild (View child) => children.IndexOf (child);

		public virtual void AddView (View child) { AddView (child, -1); }

		public virtual void AddView (View child, int index)
		{
			// An index past the end is moved to the end, and a child that already has a parent is
			// added anyway; Android throws in both cases.
			if (index < 0 || index > children.Count)
				index = children.Count;
			children.Insert (index, child);
			child.Parent = this;
			OnChildAdded (child, index);
		}

		public virtual void RemoveView (View view)
		{
			int index = children.IndexOf (view);
			if (index < 0)
				return;
			children.RemoveAt (index);
			view.Parent = null;
			OnChildRemoved (index);
		}

		internal virtual void OnChildAdded (View child, int index) { }
		internal virtual void OnChildRemoved (int index) { }

		public bool DisallowInterceptTouchEvent { get; private set; }
		public virtual void RequestDisallowInterceptTouchEvent (bool disallowIntercept)
		{
			DisallowInterceptTouchEvent = disallowIntercept;
			(Parent as ViewGroup)?.RequestDisallowInterceptTouchEvent (disallowIntercept);
		}

		internal override View FindViewTraversal (int id)
		{
			if (base.FindViewTraversal (id) != null)
				return this;
			foreach (var c in children) {
				var v = c.FindViewTraversal (id);
				if (v != null)
					return v;
			}
			return null;
		}

		public override bool HasFocus => FindFocus () != null;

		public override View FindFocus ()
		{
			if (IsFocused)
				return this;
			foreach (var c in children) {
				var f = c.FindFocus ();
				if (f != null)
					return f;
			}
			return null;
		}

		public partial class LayoutParams : Java.Lang.Object {
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public int Width { get; set; }
			public int Height { get; set; }
		}
	}

	public partial interface IWindowManager {
		Display DefaultDisplay { get; }
	}

	// The screen; its size is given by whoever makes it (the host's device settings).
	public partial class Display : Java.Lang.Object {
		internal Display (int width, int height) { Width = width; Height = height; }
		public int Width { get; }
		public int Height { get; }
	}

	internal partial class WindowManagerImpl : Java.Lang.Object, IWindowManager {
		internal WindowManagerImpl (Display display) { DefaultDisplay = display; }
		public Display DefaultDisplay { get; }
	}
}
