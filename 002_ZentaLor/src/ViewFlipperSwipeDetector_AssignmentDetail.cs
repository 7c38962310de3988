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
	/// Swipe handling like ViewFlipperSwipeDetector, for a flipper of assignment-detail pages, plus
	/// a row of eight ImageView buttons whose backgrounds mark the displayed page. The buttons must
	/// be passed through SetButtons before the first swipe, because every page change ends in
	/// SetSelectedButton, which dereferences all eight.
	/// </summary>
	public class ViewFlipperSwipeDetector_AssignmentDetail : ActivityZentaLor, View.IOnTouchListener
	{

		ViewFlipper viewflipper;
		HorizontalScrollView horizontalScrollView;

		/// <summary>
		/// Minimum horizontal movement, in the pixel coordinates that GetX reports, that a drag
		/// must exceed to change pages. A movement of exactly 100 is ignored.
		/// </summary>
		int MIN_DISTANCE = 100;
		float downX;
		float downY;
		float upX;
		float upY;
		/// <summary>
		/// Scroll X last asked of horizontalScrollView. This value is kept here and is not read
		/// from the view, so SetCurrentScrollPosition must be called if the strip is moved by other
		/// means.
		/// </summary>
		int currentScollPosition = 0;

		/// <summary>
		/// Buttons for the eight pages, null until SetButtons runs.
		/// </summary>
		private ImageView btnDebtor;
		private ImageView btnAsset;
		private ImageView btnSpecialInstructions;
		private ImageView btnAdjuster;
		private ImageView btnClient;
		private ImageView btnPaycard;
		private ImageView btnUpdates;
		private ImageView btnAddresses;

		public ViewFlipperSwipeDetector_AssignmentDetail(ViewFlipper viewflipper)
		{
			this.viewflipper = viewflipper;
		}

		/// <summary>
		/// With this constructor the strip also scrolls as pages change. With the one-argument
		/// constructor, only the flipper and the button highlight change.
		/// </summary>
		public ViewFlipperSwipeDetector_AssignmentDetail(ViewFlipper viewflipper, HorizontalScrollView horizontalScrollView )
		{
			this.viewflipper = viewflipper;
			this.horizontalScrollView = horizontalScrollView;
		}
		private Animation inFromRightAnimation()
		{

			// Fractions of the parent width: the incoming page starts one width to the right and
			// slides to 0 over 400 ms, speeding up as it goes.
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
			// The outgoing page moves from 0 to one width to the left. Paired with
			// inFromRightAnimation, both pages travel the same way.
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
		/// The animations are set before ShowNext, since the flipper applies whatever In and Out
		/// animations it holds when the child changes. The scroll step and the highlight come
		/// after, so they see the new DisplayedChild.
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


		/// <summary>
		/// Mirror of onRightToLeftSwipe: pages slide in from the left, ShowPrevious runs and the
		/// strip steps back by 200.
		/// </summary>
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
				// Returning true on Down keeps the rest of the gesture, including the Up that
				// decides the swipe, coming to this listener.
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

						// Positive deltaX means the finger moved left. Down at 400 and up at 250
						// gives 150, which is over 100, so the next page is shown; down at 250 and
						// up at 400 gives -150, so the previous page is shown. Down at 400 and up
						// at 350 gives 50: the touch is not consumed and nothing changes, whatever
						// the vertical movement.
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
			// Move, Cancel and other actions are not consumed.
			return false;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}



		/// <summary>
		/// Steps the tab strip 200 units per page. Forward wraps past 1400 back to 0 (1400 + 200 =
		/// 1600 becomes 0); backward wraps below 0 up to 1400 (0 - 200 becomes 1400). That is eight
		/// positions for eight tabs, so the strip wraps together with the flipper's own wrap
		/// between last and first page.
		/// </summary>
		void DetermineScrollAmount(int moveLeft)
		{
			int maxScrollPosition = 1400;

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

			// Runs on every call, even when there is no scroll view or moveLeft is neither 1 nor
			// 2, so the button highlight follows the flipper even without a strip.
			SetSelectedButton();
		}


		/// <summary>
		/// Replaces the tracked position, so the next step adds or subtracts 200 from this value.
		/// It does not scroll the view itself.
		/// </summary>
		public void SetCurrentScrollPosition(int newScrollPosition)
		{
			this.currentScollPosition = newScrollPosition;
		}

		/// <summary>
		/// The parameter order differs from the field declarations. Each argument goes to the field
		/// of the same name, and SetSelectedButton relies on that pairing to highlight the right
		/// button.
		/// </summary>
		public void SetButtons(ImageView btnSpecialInstructions, ImageView btnDebtor, ImageView btnAddresses, ImageView btnAsset, ImageView btnAdjuster, ImageView btnClient, ImageView btnPaycard, ImageView btnUpdates)
		{
			this.btnSpecialInstructions = btnSpecialInstructions;
			this.btnDebtor = btnDebtor;
			this.btnAddresses = btnAddresses;
			this.btnAsset = btnAsset;
			this.btnAdjuster = btnAdjuster;
			this.btnClient = btnClient;
			this.btnPaycard = btnPaycard;
			this.btnUpdates = btnUpdates;
		}


		/// <summary>
		/// Reads DisplayedChild and gives exactly one button its selected drawable, resetting the
		/// other seven to their plain drawables so the previous highlight is cleared. Pages map as
		/// follows: 0 special instructions, 1 debtor, 2 addresses, 3 asset, 4 adjuster, 5 client, 6
		/// paycard, 7 updates. A DisplayedChild above 7 leaves every background unchanged. Being
		/// public, it can also be called directly, for example to mark the page shown before any
		/// swipe.
		/// </summary>
		public void SetSelectedButton()
		{
			// Cases are not in page order. Each one stands alone and sets all eight buttons, so
			// none depends on the state the previous page left.
			switch (this.viewflipper.DisplayedChild)
			{
				case 1:
					this.btnSpecialInstructions.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailspecialinstructions);
					this.btnDebtor.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetaildebtorselected);
					this.btnAddresses.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailaddress);
					this.btnAsset.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailasset);
					this.btnAdjuster.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailadjuster);
					this.btnClient.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailclient);
					this.btnPaycard.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailpaycard);
					this.btnUpdates.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailupdates);
					break;
				case 2:
					this.btnSpecialInstructions.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailspecialinstructions);
					this.btnDebtor.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetaildebtor);
					this.btnAddresses.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailaddressselected);
					this.btnAsset.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailasset);
					this.btnAdjuster.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailadjuster);
					this.btnClient.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailclient);
					this.btnPaycard.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailpaycard);
					this.btnUpdates.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailupdates);
					break;
				case 3:
					this.btnSpecialInstructions.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailspecialinstructions);
					this.btnDebtor.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetaildebtor);
					this.btnAddresses.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailaddress);
					this.btnAsset.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailassetselected);
					this.btnAdjuster.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailadjuster);
					this.btnClient.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailclient);
					this.btnPaycard.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailpaycard);
					this.btnUpdates.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailupdates);
					break;
				case 4:
					this.btnSpecialInstructions.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailspecialinstructions);
					this.btnDebtor.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetaildebtor);
					this.btnAddresses.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailaddress);
					this.btnAsset.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailasset);
					this.btnAdjuster.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailadjusterselected);
					this.btnClient.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailclient);
					this.btnPaycard.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailpaycard);
					this.btnUpdates.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailupdates);
					break;
				case 5:
					this.btnSpecialInstructions.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailspecialinstructions);
					this.btnDebtor.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetaildebtor);
					this.btnAddresses.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailaddress);
					this.btnAsset.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailasset);
					this.btnAdjuster.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailadjuster);
					this.btnClient.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailclientselected);
					this.btnPaycard.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailpaycard);
					this.btnUpdates.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailupdates);
					break;
				case 6:
					this.btnSpecialInstructions.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailspecialinstructions);
					this.btnDebtor.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetaildebtor);
					this.btnAddresses.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailaddress);
					this.btnAsset.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailasset);
					this.btnAdjuster.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailadjuster);
					this.btnClient.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailclient);
					this.btnPaycard.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailpaycardselected);
					this.btnUpdates.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailupdates);
					break;
				case 7:
					this.btnSpecialInstructions.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailspecialinstructions);
					this.btnDebtor.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetaildebtor);
					this.btnAddresses.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailaddress);
					this.btnAsset.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailasset);
					this.btnAdjuster.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailadjuster);
					this.btnClient.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailclient);
					this.btnPaycard.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailpaycard);
					this.btnUpdates.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailupdatesselected);
					break;
				// Page 0 is listed last. It is the page ShowNext reaches when the flipper wraps
				// from its last child, and at that step the strip position also wraps from 1400 to
				// 0.
				case 0:
					this.btnSpecialInstructions.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailspecialinstructionsselected);
					this.btnDebtor.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetaildebtor);
					this.btnAddresses.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailaddress);
					this.btnAsset.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailasset);
					this.btnAdjuster.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailadjuster);
					this.btnClient.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailclient);
					this.btnPaycard.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailpaycard);
					this.btnUpdates.SetBackgroundResource(Resource.Drawable.mimevexwebcellprocessorsizemenusbuttonsassignmentdetailupdates);
					break;
			}


		}

	}


}
