// Stands in for Android.Widget's layouts, scroll views and ViewFlipper (which shows one child at a time).
using Android.Content;
using Android.Views;
using Android.Views.Animations;

namespace Android.Widget {
	public partial class LinearLayout : ViewGroup {
		public LinearLayout (Context context) : base (context) { }
	}

	public partial class RelativeLayout : ViewGroup {
		public RelativeLayout (Context context) : base (context) { }
	}

	public partial class FrameLayout : ViewGroup {
		public FrameLayout (Context context) : base (context) { }
	}

	public partial class ScrollView : FrameLayout {
		public ScrollView (Context context) : base (context) { }
	}

	public partial class HorizontalScrollView : FrameLayout {
		public HorizontalScrollView (Context context) : base (context) { }

		/// <summary>
		/// Jumps straight to the position, while Android's smoothScrollTo animates the scroll.
		/// </summary>
		public void SmoothScrollTo (int x, int y) { ScrollTo (x, y); }
	}

	public partial class ViewAnimator : FrameLayout {
		int which;

		public ViewAnimator (Context context) : base (context) { }

		/// <summary>
		/// These animations are stored but never played, while Android runs them when the displayed
		/// child changes.
		/// </summary>
		public Animation InAnimation { get; set; }
		public Animation OutAnimation { get; set; }

		// Wraps around at both ends; only the displayed child is visible.
		public int DisplayedChild {
			get => which;
			set {
				which = value >= ChildCount ? 0 : value < 0 ? ChildCount - 1 : value;
				for (int i = 0; i < ChildCount; i++)
					GetChildAt (i).Visibility = i == which ? ViewStates.Visible : ViewStates.Gone;
			}
		}

		public void ShowNext () { DisplayedChild = which + 1; }
		public void ShowPrevious () { DisplayedChild = which - 1; }

		internal override void OnChildAdded (View child, int index)
		{
			child.Visibility = ChildCount == 1 ? ViewStates.Visible : ViewStates.Gone;
			if (index <= which && ChildCount > 1)
				DisplayedChild = which + 1;
		}

		internal override void OnChildRemoved (int index)
		{
			if (ChildCount == 0)
				which = 0;
			else if (which >= ChildCount)
				DisplayedChild = ChildCount - 1;
			else if (which == index)
				DisplayedChild = which;
		}
	}

	public partial class ViewFlipper : ViewAnimator {
		public ViewFlipper (Context context) : base (context) { }
	}
}
