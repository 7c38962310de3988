/*
 * Shows an array of UrgentNoteItem objects as list rows. Each row's text fields are filled from
 * one item, and every row gets the same megaphone icon. As in the other list adapters, the
 * position doubles as item and ID, and GetItemAtPosition returns the underlying item.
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
	class UrgentNoteNotificationListAdapter : BaseAdapter
	{
		Activity context;
		public UrgentNoteItem[] urgentNoteResultItems;


		public UrgentNoteNotificationListAdapter(Activity context, UrgentNoteItem[] urgentNoteResultSet) {
			this.context = context;
			urgentNoteResultItems = urgentNoteResultSet;
		}
		public override int Count
		{
			get { return urgentNoteResultItems.Count(); }
		}

		public override Java.Lang.Object GetItem(int position)
		{
			return position;
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var item = urgentNoteResultItems[position];

			// Reuses a recycled row when given one, otherwise inflates
			// UrgentNoteNotificationListItem without attaching it to parent.
			var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.UrgentNoteNotificationListItem, parent, false) as LinearLayout;

			var txtAssignmentIdentity = view.FindViewById<TextView>(Resource.Id.urgentNoteItemAssignmentIdentity);
			var txtClientName = view.FindViewById<TextView>(Resource.Id.urgentNoteItemClientName);
			var txtFromFullName = view.FindViewById<TextView>(Resource.Id.urgentNoteItemFromFullName);
			var txtToFullName = view.FindViewById<TextView>(Resource.Id.urgentNoteItemToFullName);
			var txtInsertDate = view.FindViewById<TextView>(Resource.Id.urgentNoteItemInsertDate);
			var txtLastUpdateDate = view.FindViewById<TextView>(Resource.Id.urgentNoteItemLastUpdateDate);
			var txtNote = view.FindViewById<TextView>(Resource.Id.urgentNoteItemNote);

			ImageView imgArrow = view.FindViewById<ImageView>(Resource.Id.urgentNoteItemNoteImage);

			// All seven texts are rewritten on each call, so a recycled row shows nothing of the
			// previous note.
			txtAssignmentIdentity.Text = "Assign Num: " + item.AssignmentIdentity.ToString();
			txtClientName.Text = "Client: " + item.ClientCompanyName;
			txtFromFullName.Text = "From: " + item.FullNameFrom;
			txtToFullName.Text = "To: " + item.FullNameTo;
			txtInsertDate.Text = "Open Date: " + item.InsertDate.ToString();
			txtLastUpdateDate.Text = "Last Update Date: " + item.LastUpdateDate.ToString();
			txtNote.Text = "Note: " + item.Note;

			// The icon is fixed; unlike the updates list, no field of the item selects it.
			imgArrow.SetImageResource(Resource.Drawable.ReProICON_updatesMegaphone);
			
			return view;
		}

		/// <summary>
		/// Throws IndexOutOfRangeException for a position outside the array.
		/// </summary>
		public UrgentNoteItem GetItemAtPosition(int position) {
			return urgentNoteResultItems[position];
		}
	}
}
