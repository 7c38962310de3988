/*
 * Binds an array of SearchItem results to list rows built from the SearchResultsParentView layout,
 * filling labelled text fields and up to four icons from each item's fields. GetView reuses the
 * convertView it is given when there is one, so every field it touches is set again on each call.
 * The dispatch flag passed to the constructor applies to every row and decides whether the debtor
 * home address and special-instruction lines are filled in or collapsed. The icons follow
 * AssignmentTypeID, AssignmentStatusID, Priority and Primary through four separate switches.
 * GetItemAtPosition returns the SearchItem for a position, while GetItem and GetItemId return the
 * position itself.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Text;
using Android.Graphics;
using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
	public class SearchListAdapter : BaseAdapter
	{
		/// <summary>
		/// Public result array that Count, GetView and GetItemAtPosition read directly. Positions
		/// asked for must stay below its length.
		/// </summary>
		public SearchItem[] searchResultItems;
		Activity context;
		/// <summary>
		/// Fixed at construction for the whole adapter. True fills the four address and
		/// special-instruction fields; false collapses them with Gone, so they take no space.
		/// </summary>
		bool isDispatchList = false;
		public SearchListAdapter(Activity context, SearchItem[] searchItemResultset, bool pisDisptachList)
			: base()
		{
			this.context = context;
			this.searchResultItems = searchItemResultset;
			this.isDispatchList = pisDisptachList;
		}
		/// <summary>
		/// Returns the position as a Java object, not the SearchItem.
		/// </summary>
		public override Java.Lang.Object GetItem(int position)
		{
			return position;
		}
		public override long GetItemId(int position)
		{
			return position;
		}
		public override int Count
		{
			// Array length through LINQ; a null array throws ArgumentNullException here.
			get { return searchResultItems.Count(); }
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			// re-use an existing view, if one is available
			// otherwise create a new one
			SearchItem item = searchResultItems[position];

			// Passing false lets the list attach the row itself. The layout's root must be a
			// LinearLayout: otherwise the cast yields null and the first FindViewById throws.
			LinearLayout view = (convertView ??
								context.LayoutInflater.Inflate(
								Resource.Layout.SearchResultsParentView,
								parent,
								false)) as LinearLayout;
			ImageView imageTypeAssignment = view.FindViewById(Resource.Id.imageViewAssignmentTypeAssignmentMenu) as ImageView; //Image representing the menu item
			ImageView imageStatusAssignment = view.FindViewById(Resource.Id.imageViewAssignmentStatusAssignmentMenu) as ImageView;

			TextView assignmentID = view.FindViewById(Resource.Id.textViewAssignmentNumberMenu) as TextView;
			TextView assignmentType = view.FindViewById(Resource.Id.textViewAssignmentType) as TextView;
			TextView assignmentStatus = view.FindViewById(Resource.Id.textViewAssignmentStatus) as TextView;
			TextView companyName = view.FindViewById(Resource.Id.textViewAssignmentCompany) as TextView;
			TextView insertdate = view.FindViewById(Resource.Id.textViewAssignmentDate) as TextView;
			TextView statusdate = view.FindViewById(Resource.Id.textViewAssignmentStatusDate) as TextView;
			TextView debtorname = view.FindViewById(Resource.Id.textViewDebtorName) as TextView;
			TextView assetname = view.FindViewById(Resource.Id.textViewAsset) as TextView;
			TextView vin = view.FindViewById(Resource.Id.textViewVIN) as TextView;
			TextView licensenumber = view.FindViewById(Resource.Id.textViewPlateNumber) as TextView;
			TextView debtorHomeAdd1 = view.FindViewById(Resource.Id.textViewDebtorHomeAdd1) as TextView;
			TextView debtorHomeAdd2 = view.FindViewById(Resource.Id.textViewDebtorHomeAdd2) as TextView;
			TextView debtorHomeZip = view.FindViewById(Resource.Id.textViewDebtorHomeZip) as TextView;
			TextView specialInstructions = view.FindViewById(Resource.Id.textViewSpecialInstructions) as TextView;
			TextView colorname = view.FindViewById(Resource.Id.textViewColor) as TextView;



			// Each label is rebuilt from the item on every bind. For example, an
			// AssignmentIdentity of 42 shows "Assign Num: 42".
			assignmentID.Text = "Assign Num: " + item.AssignmentIdentity.ToString();
			assignmentStatus.Text = "Assign Status: " + item.AssignmentStatusName;
			assignmentType.Text = "Assign Type: " + item.AssignmentTypeName;
			companyName.Text = "Client: " + item.CompanyName;
			insertdate.Text = "Date Received: " + item.InsertDate;
			statusdate.Text = "Status Date: " + item.AssignmentStatusDate;
			// Last name comes first: LastName "X" and FirstName "Y" give "Debtor: X, Y".
			debtorname.Text = "Debtor: " + item.LastName + ", " + item.FirstName;
			// Year, make and model are joined by slashes, as in "Asset: <year>/<make>/<model>".
			assetname.Text = "Asset: " + item.AssetYear.ToString() + "/" + item.Make + "/" +item.Model;
			// A null color shows "N/A". Any other value is shown as given, an empty one included.
			if (item.AssetColor != null)
				colorname.Text = "Color: " + item.AssetColor;
			else
				colorname.Text = "Color: N/A";

			licensenumber.Text = "Plate #: " + item.LicenseNumber;
			// With a null typeface and Bold, the view takes the default typeface in its bold
			// style.
			licensenumber.SetTypeface(null, TypefaceStyle.Bold);
			try
			{
				// The last six characters of "Vin: " plus the VIN are made bold and 1.3 times
				// larger; a 17-character VIN gives a 22-character string, spanning characters 16
				// to 22. A string shorter than six characters makes SetSpan throw, and the catch
				// then sets the VIN text without the spans.
				SpannableString stringVIN = new SpannableString("Vin: " + item.VIN);
				stringVIN.SetSpan(new Android.Text.Style.StyleSpan(TypefaceStyle.Bold), stringVIN.ToString().Length - 6, stringVIN.ToString().Length, 0);
				stringVIN.SetSpan(new Android.Text.Style.RelativeSizeSpan(1.3f), stringVIN.ToString().Length - 6, stringVIN.ToString().Length, 0);
				vin.SetText(stringVIN, null);
			}
			catch(Exception)
			{
				vin.Text = "Vin: " + item.VIN;
			}
			// The flag is the same for every row, so fields collapsed here never need to be made
			// visible again on a reused row.
			if (isDispatchList == false)
			{
				specialInstructions.Visibility = ViewStates.Gone;
				debtorHomeAdd1.Visibility = ViewStates.Gone;
				debtorHomeZip.Visibility = ViewStates.Gone;
				debtorHomeAdd2.Visibility = ViewStates.Gone;
			}
			else
			{
				debtorHomeAdd1.Text = "Debtor Home: " + item.PrimaryDebtorHomeAddress1 + " " + item.PrimaryDebtorHomeAddress2;
				// The city/state and ZIP lines start with a fixed run of spaces, so they appear
				// indented below the "Debtor Home: " line.
				debtorHomeAdd2.Text = "                           " + item.PrimaryDebtorAddressCity + ", " + item.PrimaryDebtorAddressState;
				debtorHomeZip.Text = "                           " + item.PrimaryDebtorAddressZip;
				specialInstructions.Text = "Special Instructions: " + item.SpecialInstructions;
			}


			// Sets the type icon. Types 26, 35 and 33 share one drawable, 5 and 9 share another,
			// and 2 and 19 share a third. IDs 4, 7, 8 and 27 to 30, like any unlisted ID, set no
			// image.
			switch (item.AssignmentTypeID)
			{
				case 1://Repo
					imageTypeAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessorcameratags);
					break;
				case 2://Drive-back
					imageTypeAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessorcarkey);
					break;
				case 6:// Drive-forward
					imageTypeAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessorcoveredwagon);
					break;
				case 5:// Estimate
					imageTypeAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessordollar);
					break;
				case 9://Estimate Plus
					imageTypeAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessordollar);
					break;
				case 19://Estimate PPI
					imageTypeAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessorcarkey);
					break;
				case 3://Tow
					imageTypeAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessortow);
					break;
				case 25:// PPI
					imageTypeAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessornote);
					break;
				case 26://Paper Serve - Paper Serve
				case 35://Paper Serve - Court
				case 33://Paper Serve - Closing
					imageTypeAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessornote);
					break;
				case 31:// Skip Trace
					imageTypeAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessormagnifyingglass);
					break;
				case 34://Process Service - Closing
					imageTypeAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessorscroll);
					break;
				case 32://Process Service - Court
					imageTypeAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessorscales);
					break;
				case 4:
				case 7:
				case 8:
				case 27:
				case 28:
				case 29:
				case 30:
				default:
					break;
			}

			// Any AssignmentStatusID not listed, such as 8, 10 or 11, falls back to the car-key
			// drawable, which the type icon also uses for types 2 and 19.
			switch (item.AssignmentStatusID)
			{
				case 3:
					imageStatusAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessorbabybottle);
					break;
				case 2:
					imageStatusAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessorgrapes);
					break;
				case 7:
					imageStatusAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhourglass);
					break;
				case 1:
					imageStatusAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessorking);
					break;
				case 4:
					imageStatusAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessorblackmask);
					break;
				case 6:
					imageStatusAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessormoneybag);
					break;
				case 9:
					imageStatusAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessormusicalnote);
					break;
				case 14:
					imageStatusAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessorpartypopper);
					break;
				case 13:
					imageStatusAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessorrat);
					break;
				case 15:
					imageStatusAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessorstar);
					break;
				case 5:
					imageStatusAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessorsword);
					break;
				case 12:
					imageStatusAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessorgiftcard);
					break;

				default:
					imageStatusAssignment.SetImageResource(Resource.Drawable.mimevexwebcellprocessorcarkey);
					break;


			}

			// Priority 1 shows the priority image. Priority 0 hides it with Invisible, which keeps
			// its space in the layout. Any other value leaves the view's visibility and image as
			// they are.
			switch (item.Priority)
			{
				case 1:
					// The variable declared in this case is in scope for the whole switch, so case
					// 0 assigns it without declaring it again.
					ImageView imageAssignmentPriority = view.FindViewById(Resource.Id.imageViewAssignmentPriorityMenu) as ImageView;
					imageAssignmentPriority.Visibility = ViewStates.Visible;
					imageAssignmentPriority.SetImageResource(Resource.Drawable.mimevexwebcellprocessorachtungbillboard);
					break;
				case 0:
					imageAssignmentPriority = view.FindViewById(Resource.Id.imageViewAssignmentPriorityMenu) as ImageView;
					imageAssignmentPriority.Visibility = ViewStates.Invisible;
					break;

			}

			// Primary 1 and 0 each show the detail view with a different image; every other value
			// hides it with Invisible.
			switch (item.Primary)
			{
				
				case 1:
					ImageView imageAssignmentDetail = view.FindViewById(Resource.Id.imageViewAssignmentDetailMenu) as ImageView;
					imageAssignmentDetail.Visibility = ViewStates.Visible;
					imageAssignmentDetail.SetImageResource(Resource.Drawable.mimevexwebcellprocessorplaydodgeball);
					break;
				case 0:
					 imageAssignmentDetail = view.FindViewById(Resource.Id.imageViewAssignmentDetailMenu) as ImageView;
					imageAssignmentDetail.Visibility = ViewStates.Visible;
					imageAssignmentDetail.SetImageResource(Resource.Drawable.mimevexwebcellprocessorplaychessgames);
					break;
				default:
					imageAssignmentDetail = view.FindViewById(Resource.Id.imageViewAssignmentDetailMenu) as ImageView;
					imageAssignmentDetail.Visibility = ViewStates.Invisible;
					break;

			}
			return view;
		}
		public SearchItem GetItemAtPosition(int position)
		{
			return searchResultItems[position];
		}
	}
}
