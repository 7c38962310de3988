/*
 * Feeds an array of AssignmentUpdateItem objects to an Android list view, one row per item. Count
 * reports the array length. GetView fills a row layout with the item's text fields and picks an
 * icon from its UpdateTypeID. GetItemAtPosition lets the owning screen fetch the item behind a
 * tapped row. GetItem and GetItemId both answer with the position itself, so the array index is
 * the only link between rows and data.
 */
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using Android.Runtime;
using Android.App;
using Android.OS;
using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
	/// <summary>
	/// Keeps a reference to the caller's array, not a copy, so element changes the caller makes are
	/// seen by later GetView calls.
	/// </summary>
	class UpdatesListAdapter : BaseAdapter
	{
		/// <summary>
		/// The activity whose LayoutInflater builds new rows.
		/// </summary>
		Activity context;
		/// <summary>
		/// Public, so the owner can reach the items directly; a null array makes Count throw.
		/// </summary>
		public AssignmentUpdateItem[] updateResultsItems;


		public UpdatesListAdapter(Activity context, AssignmentUpdateItem[] updateResultSet) {
			this.context = context;
			updateResultsItems = updateResultSet;
		}
		public override int Count
		{
			// Enumerable.Count on an array returns its Length.
			get { return updateResultsItems.Count(); }
		}

		public override Java.Lang.Object GetItem(int position)
		{
			// Returns the position boxed as a Java object, not the item; use GetItemAtPosition for
			// the data.
			return position;
		}

		public override long GetItemId(int position)
		{
			// Row IDs are positions, so an ID follows the slot and not the update when the array
			// order changes.
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			// The list only asks for positions in 0..Count-1, so this index stays inside the
			// array.
			var item = updateResultsItems[position];

			// Reuses a recycled row when one is offered. Otherwise it inflates a new one without
			// attaching it to parent, because the list adds the row itself.
			var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.AssignmentUpdateListItem, parent, false)as LinearLayout;

			// Every text field and the icon are set on each call, because a recycled row still
			// shows the previous item's content.
			var txtTitle = view.FindViewById<TextView>(Resource.Id.assignmentUpdateTitle);
			var txtType = view.FindViewById<TextView>(Resource.Id.assignmentUpdateContent);
			var txtInsertDate = view.FindViewById<TextView>(Resource.Id.assignmentUpdateInsertDate);
			var txtInsertID = view.FindViewById<TextView>(Resource.Id.assignmentUpdateInsertName);
            var txtBody = view.FindViewById<TextView>(Resource.Id.assignmentUpdateParagraph);
            ImageView imgArrow = view.FindViewById<ImageView>(Resource.Id.assignmentUpdateArrow);

            txtTitle.Text = "Item : " + item.Item;
            txtType.Text = "Type: " + item.UpdateTypeName;
            txtInsertDate.Text = "Insert Date: " + item.InsertDate;
            txtInsertID.Text = "Inserted By: " + item.InsertID;
            txtBody.Text = "Update: " + item.UpdateParagraph;
            // Several type IDs share one icon; for example, 19, 21 and 10 all get the warning
            // icon. An ID not listed, such as 8, falls to the default info icon.
            switch (item.UpdateTypeID)
            {
                case 1: //Please Call
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesPhone);
                    break;
                case 25: //Standby Accepted
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesInfo);
                    break;
                case 19: //Error in G/L Codes
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesWarning);
                    break;
                case 15: //Dispatch Incorrect
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesCancel);
                    break;
                case 21: //Wrong Address
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesWarning);
                    break;
                case 12: //Assignment Cancelled
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesCancel);
                    break;
                case 10: //Assignment Changed
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesWarning);
                    break;
                case 24: //Assignment Pended
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesWarning);
                    break;
                case 17: //Client May be Difficult
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesWarning);
                    break;
                case 16: //Client Difficult
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesWarning);
                    break;
                case 13: //Copy of Offer Letter
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesFile);
                    break;
                case 4: //Distance Increased
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesWarning);
                    break;
                case 22: //Equipment/Supplies
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesInfo);
                    break;
                case 18: //Mileage Warning
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesInfo);
                    break;
                case 3: //Mileage Warning
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesInfo);
                    break;
                case 6: //Missing Appointment Time
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesInfo);
                    break;
                case 28: //Misscellaneous
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updateNote);
                    break;
                case 29: //Not Specified
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updateNote);
                    break;
                case 27: //Pending Cancel
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updateNote);
                    break;
                case 26: //Personal Note
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updateNote);
                    break;
                case 20: //PQ Question
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updateNote);
                    break;
                case 14: //Rush Order
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesMegaphone);
                    break;
                case 5: //Time Out Warning
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesTimer);
                    break;
                case 11: //Times Requested
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesCalendar);
                    break;
                case 2: //Urgent Event
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesWarning);
                    break;
                case 7: //Weather Alert
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesWeather);
                    break;
                default: //General
                    imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesInfo);
                    break;
            }

			return view;
		}

		/// <summary>
		/// Direct array access: a position outside 0..Count-1 throws IndexOutOfRangeException.
		/// </summary>
		public AssignmentUpdateItem GetItemAtPosition(int position) {
			return updateResultsItems[position];
		}
	}
}
