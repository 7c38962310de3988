/*
 * Binds an array of MenuItem objects to Android list rows. Count and GetView read the array given
 * to the constructor. Each row is a MenuParentView layout that shows the item's Name and an icon
 * chosen by its MenuItemID. GetView reuses the convertView the list passes in when there is one
 * and inflates a new row otherwise, so every value shown must be set again on each call, not only
 * when the row is created. GetItem and GetItemId both return the position, so code that needs the
 * MenuItem behind a row calls GetItemAtPosition with that position.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ZentaLor.RepoMobileWS;
namespace ZentaLor
{
	public class MenuListAdapter : BaseAdapter
	{
		/// <summary>
		/// Public and read directly by Count, GetView and GetItemAtPosition, so rows bound after
		/// its contents change show the new items. A null array makes Count throw
		/// ArgumentNullException from LINQ's Count(), and every position asked for must stay below
		/// its length.
		/// </summary>
		public MenuItem[] menuItems;
		/// <summary>
		/// Activity whose LayoutInflater builds new rows in GetView when the list has none to
		/// reuse.
		/// </summary>
		Activity context;
		public MenuListAdapter(Activity context, MenuItem[] ListofMenuItems)
			: base()
		{
			this.context = context;
			menuItems = ListofMenuItems;
		}
		/// <summary>
		/// Returns the position itself, converted to a Java object, not the MenuItem. Callers that
		/// need the item use GetItemAtPosition.
		/// </summary>
		public override Java.Lang.Object GetItem(int position)
		{
			return position;
		}
		/// <summary>
		/// The row ID is the position, so an ID only stays tied to the same item while the array
		/// order stays the same.
		/// </summary>
		public override long GetItemId(int position)
		{
			return position;
		}
		public override int Count
		{
			// Count() on an array yields its Length, so an empty array gives an empty list.
			get { return menuItems.Count(); }
		}
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			// re-use an existing view, if one is available
			// otherwise create a new one
			MenuItem item = menuItems[position];

			// Passing false leaves the new row unattached, because the list adds it itself. The
			// layout's root must be a LinearLayout: otherwise the cast yields null and the
			// FindViewById calls below throw.
			LinearLayout view = (convertView ??
								context.LayoutInflater.Inflate(
								Resource.Layout.MenuParentView,
								parent,
								false)) as LinearLayout;
			ImageView imageView = view.FindViewById(Resource.Id.imageViewMenuItem) as ImageView; //Image representing the menu item
			TextView menulIstText = view.FindViewById(Resource.Id.textViewMenuItem) as TextView;
			var LinearLayoutMenuItem = view.FindViewById(Resource.Id.LinearLayoutMenuItem) as LinearLayout;
			// Name is set on every call because a reused row still shows the text of the item it
			// last displayed.
			menulIstText.SetText(item.Name, TextView.BufferType.Normal);
			// The platform's list-selector drawable goes on the inner LinearLayoutMenuItem, so
			// that part of the row shows the pressed and focused highlight.
			LinearLayoutMenuItem.SetBackgroundResource(Android.Resource.Drawable.ListSelectorBackground);

			// Maps each known MenuItemID to a drawable, and several IDs share one, for example
			// 900020 and 900054, or 900030 and 900049. Every path, the default included, sets an
			// image, so a reused row never keeps the icon of its previous item.
			switch (item.MenuItemID)
			{
				case 900002://AssignmentHistoryFiltered -manage press button
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenmanageicon);
					break;
				case 900001:// AssignmentNotAccepted

					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenquickdispatchicon);
					break;
				case 900003:// AssignmentAvailable
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreencurrentassignmentsicon);
					break;
				case 900012:// AssignmentAccepted
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenassignmentsiconsall);
					break;
				case 900010:// ProceedingForm
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreendeliveriesicon);
					break;
				case 900005:	// ProceedingsList
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenproceedingofficersment);
					break;
				case 900009:	// AssignmentDebtorInfo
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreendebtorinformationicon);
					break;
				case 900004:// RecallForm
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenassignmenticonrecalls);
					break;
				case 900020://LegalDocList

					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenassignmenticonnotes);
					break;
				case 900054://LegalDocList

					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenassignmenticonnotes);
					break;

				case 900018://AssignmentStatusView
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenassignmenticonstatushistory);
					break;
				case 900017://PhotoList
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenassignmenticoncamerafun);
					break;
				case 900019://AssignmentVICTLDI
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreendriversinfoicon);
					break;
				case 900016://ProofOfServiceSubmit
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenassignmenticonpos);
					break;
				case 900022://ScanDocumentList
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreendocsicon);
					break;
				case 900021://OfficerList
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenassignmenticonempofficer);
					break;
				case 900026:// AssignmentAcceptOrDecline
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenassignmenticonadispatch);
					break;
				case 900027:// Available Companies
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenclienticon);
					break;
				case 900047:// Available Companies
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenclienticon);
					break;
				case 900030:// Available Offices - assignments
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenofficeicon);
					break;
				case 900049:// Available Offices -web payouts
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenofficeicon);
					break;
				case 900032:// Available Reports
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenassignmenticonnotes);
					break;
				case 900048:// Available Reports web payouts
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenassignmenticonnotes);
					break;
				case 900034:// Available Reports signature letters
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenassignmenticonnotes);
					break;
				case 900033:// Available Assignment Types
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenquickdispatchicon);
					break;
				case 900035:// Address List
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenaddress);
					break;
				case 900036:// Google Maps Disptach
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorcustommenusdispatchmenugoogleoff);
					break;
				case 900037:// Search Entry
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorcustommenusdispatchmenuassignmentsearchoff);
					break;
				case 900039:// Temp Locations-web payouts
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorcustommenusdispatchmenutemporarylocationsoff);
					break;
				case 900038:// Add Assignments-boc assignments
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorcustommenusdispatchmenuaddassignmentsoff);
					break;
				case 900041:// Active Assignments -boc assignments
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenminedispatchicon);
					break;
				case 900040:// Assignment Pickup Type-boc assignments
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenassignmenticonnearbyaddress);
					break;
				case 900042:// Current Tax Returns-web payouts
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenminedispatchicon);
					break;
				case 900013:// Send Image - Polaroid Camera
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenquickdispatchicon);
					break;
				case 900043:// Service List
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenassignmenticonlayout);
					break;
				case 900044:// Special Instructions List
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenassignmenticonspecialinstruction);
					break;
				case 900046:// Signature pad
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenassignmenticonsignature);
					break;
				case 900050:// Taking Pics
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenassignmenticoncamera);
					break;
				case 900064://START -Heading Home from Menu
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorassignmentbading);
					break;
				case 900063://On the way - Status 17 From Menu
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorassignmentbading);					
					break;
				case 900065://START -Heading Home from Status Menu
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorassignmentbading);
					break;
				// Any MenuItemID not listed above, a new one included, gets the
				// special-instruction icon. A new menu entry needs its own case to show a
				// different icon.
				default:
					imageView.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreenassignmenticonspecialinstruction);
					break;
			}
			return view;
		}
		/// <summary>
		/// Typed counterpart of GetItem that returns the array element itself. A position outside 0
		/// to Count-1 throws IndexOutOfRangeException.
		/// </summary>
		public MenuItem GetItemAtPosition(int position)
		{
			return menuItems[position];
		}
	}
}
