//C# |  Android App - Implements a ViewFlipper with left and right swipe detection and animation.  
using System;

using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Hardware;
using Android.Content.PM;
using Android.Util;
using Android.Graphics;

using System.Security;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Timers;


using Android.Graphics.Drawables;
using Android.Views.Animations;

namespace ZentaLor
{
    /// <summary>
    /// Touch listener that turns a horizontal drag longer than MIN_DISTANCE into a page change on
    /// the given ViewFlipper, with slide animations. When it is built with a HorizontalScrollView,
    /// it also steps that view by 200 per page.
    /// </summary>
    public class ViewFlipperSwipeDetector : ActivityZentaLor, View.IOnTouchListener
    {

		ViewFlipper viewflipper;
		HorizontalScrollView horizontalScrollView;

		/// <summary>
		/// Threshold in the pixel coordinates that MotionEvent.GetX and GetY report relative to the
		/// view. A drag must exceed it, so a movement of exactly 100 does not count.
		/// </summary>
		int MIN_DISTANCE = 100;
		float downX;
		float downY;
		float upX;
		float upY;
		/// <summary>
		/// Scroll X last requested from horizontalScrollView. It is not read back from the view, so
		/// if other code scrolls the strip, SetCurrentScrollPosition must bring this value back in
		/// line.
		/// </summary>
		int currentScollPosition = 0;

		public ViewFlipperSwipeDetector(ViewFlipper viewflipper)
		{
			this.viewflipper = viewflipper;
		}

		public ViewFlipperSwipeDetector(ViewFlipper viewflipper, HorizontalScrollView horizontalScrollView )
		{
			this.viewflipper = viewflipper;
			this.horizontalScrollView = horizontalScrollView;
		}
		private Animation inFromRightAnimation()
		{

			// RelativeToParent values are fractions of the parent's width: the page starts one
			// full width to the right (+1.0) and ends at 0, over 400 ms, speeding up as it goes.
			Animation inFromRight = new TranslateAnimation(
				Dimension.RelativeToParent, +1.0f, Dimension.RelativeToParent, 0.0f,
				Dimension.RelativeToParent, 0.0f, Dimension.RelativeToParent, 0.0f);
			inFromRight.Duration = 400;
			var acc = new AccelerateInterpolator();
			inFromRight.Interpolator = acc;
			return inFromRight;
		}

		private Animation outToLeftAnimation()
		{
			Animation outToLeft = new TranslateAnimation(
				Dimension.RelativeToParent, 0.0f, Dimension.RelativeToParent, -1.0f,
				Dimension.RelativeToParent, 0.0f, Dimension.RelativeToParent, 0.0f);
			outToLeft.Duration = 400;
			var acc = new AccelerateInterpolator();
			outToLeft.Interpolator = acc;
			return outToLeft;
		}

		private Animation inFromLeftAnimation()
		{
			Animation inFromLeft = new TranslateAnimation(
				Dimension.RelativeToParent, -1.0f, Dimension.RelativeToParent, 0.0f,
				Dimension.RelativeToParent, 0.0f, Dimension.RelativeToParent, 0.0f);
			inFromLeft.Duration = 400;
			var acc = new AccelerateInterpolator();
			inFromLeft.Interpolator = acc;
			return inFromLeft;
		}

		private Animation outToRightAnimation()
		{
			Animation outtoRight = new TranslateAnimation(
				Dimension.RelativeToParent, 0.0f, Dimension.RelativeToParent, +1.0f,
				Dimension.RelativeToParent, 0.0f, Dimension.RelativeToParent, 0.0f);
			outtoRight.Duration = 400;
			var acc = new AccelerateInterpolator();
			outtoRight.Interpolator = acc;
			return outtoRight;
		}


		/// <summary>
		/// The animations are assigned before ShowNext because the flipper uses whichever In and
		/// Out animations it holds when the child changes.
		/// </summary>
		protected void onRightToLeftSwipe()
		{
			// Set the required Animation type to ViewFlipper
			// The Next screen will come in form Right and current Screen will go OUT from Left 
			viewflipper.InAnimation = this.inFromRightAnimation();
			viewflipper.OutAnimation = this.outToLeftAnimation();
			//Show The Next Screen
			viewflipper.ShowNext();

			DetermineScrollAmount(1);
		}


		protected void onLeftToRightSwipe()
		{
			// Set the required Animation type to ViewFlipper
			// The Next screen will come in form Left and current Screen will go OUT from Right 
			viewflipper.InAnimation = this.inFromLeftAnimation();
			viewflipper.OutAnimation = this.outToRightAnimation();
			// Show The Previous Screen
			viewflipper.ShowPrevious();

			DetermineScrollAmount(2);
		}



		protected void onTopToBottomSwipe()
		{
		}

		protected void onBottomToTopSwipe()
		{
		}


		public bool OnTouch(View v, MotionEvent e)
		{

			switch (e.Action)
			{
				// Down returns true so the view keeps receiving the rest of this gesture,
				// including the Up event that decides the swipe.
				case MotionEventActions.Down:
					{
						downX = e.GetX();
						downY = e.GetY();
						return true;
					}
				case MotionEventActions.Up:
					{
						upX = e.GetX();
						upY = e.GetY();

						// deltaX is positive when the finger moved left. Down at 300 and up at 150
						// gives 150, which is over 100, so ShowNext runs; down at 150 and up at
						// 300 gives -150, so ShowPrevious runs. A horizontal movement of 100 or
						// less returns false whatever the vertical movement.
						float deltaX = downX - upX;
						float deltaY = downY - upY;

						//HORIZONTAL SCROLL
						if (Math.Abs(deltaX) > MIN_DISTANCE)
						{
							// left or right
							if (deltaX < 0)
							{
								this.onLeftToRightSwipe();
								return true;
							}
							if (deltaX > 0)
							{
								this.onRightToLeftSwipe();
								return true;
							}
						}
						else
						{
							return false; // We don't consume the event
						}

						//VERTICAL SCROLL
						if (Math.Abs(deltaY) > MIN_DISTANCE)
						{
							// top or down
							if (deltaY < 0)
							{
								this.onTopToBottomSwipe(); return true;

							}
							if (deltaY > 0) { this.onBottomToTopSwipe(); return true; }

						}
						else
						{
							return false; // We don't consume the event
						}



						return true;
					}
			}
			// Move, Cancel and any other action are not consumed.
			return false;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}



		/// <summary>
		/// moveLeft 1 steps forward and 2 steps back; other values do nothing, and so does a
		/// detector built without a scroll view. Positions run from 0 to 1200 in steps of 200:
		/// forward from 1200 gives 1400, which wraps to 0, and back from 0 gives -200, which wraps
		/// to 1200.
		/// </summary>
		void DetermineScrollAmount(int moveLeft)
		{
			int maxScrollPosition = 1200;

			if (horizontalScrollView != null)
			{
				if (moveLeft == 1)
				{
					currentScollPosition += 200;
					if (currentScollPosition > maxScrollPosition)
						currentScollPosition = 0;
					horizontalScrollView.SmoothScrollTo(currentScollPosition, 0);
				}
				else if (moveLeft == 2)
				{
					currentScollPosition -= 200;
					if (currentScollPosition < 0)
						currentScollPosition = maxScrollPosition;
					horizontalScrollView.SmoothScrollTo(currentScollPosition, 0);
				}

			}
		}


		/// <summary>
		/// Overwrites the tracked position so the next step counts from this value. It does not
		/// scroll the view itself.
		/// </summary>
		public void SetCurrentScrollPosition(int newScrollPosition)
		{
			this.currentScollPosition = newScrollPosition;
		}
	}


}
