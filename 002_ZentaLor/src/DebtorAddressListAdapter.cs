/*
 * Binds an array of DebtorAddressItem records to rows built from debtoraddresslayout. GetView
 * fills the type, street, city and state, zip, status and assignment text, substituting "Not
 * Available" for missing values, hides the updates image, and picks an icon by AddressTypeID. Text
 * filling runs inside a try block, so the icon step and the return still happen if it throws.
 * Positions index the public array directly, and GetItemAtPosition returns the record.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
	class DebtorAddressListAdapter : BaseAdapter<DebtorAddressItem>
	{
		Activity context;
		int layout;
		/// <summary>
		/// GetView reassigns this on every call, so between calls it holds the updates image of
		/// whichever row was bound last.
		/// </summary>
		ImageView img_UpdatesButton;

		public DebtorAddressItem[] debtorAddressItemResults;
		public DebtorAddressListAdapter(Activity context, DebtorAddressItem[] debtorAddressResultSet) : base()
		{
			this.context = context;
			this.debtorAddressItemResults = debtorAddressResultSet;
		}

		//Count returns the number of elements in the set
		public override int Count
		{
			get { return debtorAddressItemResults.Count(); }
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
			var debtorAddressItem = this.debtorAddressItemResults[position];

			View itemView = null;
			itemView = (convertView ?? this.context.LayoutInflater.Inflate(Resource.Layout.debtoraddresslayout, parent, false)) as LinearLayout;
			TextView type = itemView.FindViewById(Resource.Id.debtorAddress_Type) as TextView;
			TextView address = itemView.FindViewById(Resource.Id.debtorAddress_Address) as TextView;
			TextView CityStateZip = itemView.FindViewById(Resource.Id.debtorAddress_CityStateZip) as TextView;
			TextView Zip = itemView.FindViewById(Resource.Id.debtorAddress_Zip) as TextView;
			TextView Status = itemView.FindViewById(Resource.Id.debtorAddress_Status) as TextView;
            TextView Assignment = itemView.FindViewById(Resource.Id.listAssnNum) as TextView;
            img_UpdatesButton = itemView.FindViewById<ImageView>(Resource.Id.img_updates);
            // The image is hidden on every bind, including on recycled rows.
            img_UpdatesButton.Visibility = ViewStates.Gone;
			ImageView img = itemView.FindViewById(Resource.Id.ListItemIconView) as ImageView;
			// An exception while setting the text is caught and its message is kept only in a
			// local. The row is then returned with the fields set before the throw, and a recycled
			// row keeps its previous text in the rest.
			try
			{
				type.Text = !string.IsNullOrEmpty(debtorAddressItem.AddressTypeName) ? debtorAddressItem.AddressTypeName : "Not Available";
				address.Text = debtorAddressItem.Address1;
				if (!string.IsNullOrEmpty(debtorAddressItem.Address2))
				{
					address.Text = address.Text + " " + debtorAddressItem.Address2;
				}
				CityStateZip.Text = !string.IsNullOrEmpty(debtorAddressItem.City) ? debtorAddressItem.City : "Not Available";
				// Despite its name, CityStateZip shows only city and state, because the zip goes
				// to its own view. City "Mesa" with StateCode "AZ" gives "Mesa, AZ"; an empty city
				// gives "Not Available, AZ"; a blank or whitespace StateCode adds nothing.
				if (debtorAddressItem.StateCode != null && debtorAddressItem.StateCode.Trim() != "")
				{
					CityStateZip.Text = CityStateZip.Text + ", " + debtorAddressItem.StateCode ;
				}
				Zip.Text = !string.IsNullOrEmpty(debtorAddressItem.Zipcode) ? debtorAddressItem.Zipcode : "Not Available";
                Status.Text = !string.IsNullOrEmpty(debtorAddressItem.AddressStatusName) ? debtorAddressItem.AddressStatusName : "Not Available";
                Assignment.Text = !string.IsNullOrEmpty(debtorAddressItem.AssignmentIdentity) ? debtorAddressItem.AssignmentIdentity : "Not Available";
			}
			catch (Exception ex)
			{
				string message = ex.Message;
			}
			//AddressType Icon
			switch (debtorAddressItem.AddressTypeID)
			{
				// AddressTypeID is compared with Collections.AddressType values cast to int. Other
				// and every unlisted type, such as Garaging, share Address_Other2New.
				case (int)Collections.AddressType.Home:
					img.SetImageResource(Resource.Drawable.AddressType_HomeNew);
					break;
				case (int)Collections.AddressType.Relative:
					img.SetImageResource(Resource.Drawable.Address_RelativeIcon);
					break;
				case (int)Collections.AddressType.Work:
					img.SetImageResource(Resource.Drawable.Address_WorkNew);
					break;
				case (int)Collections.AddressType.Spouse:
					img.SetImageResource(Resource.Drawable.Address_SpouseIcon);
					break;
				case (int)Collections.AddressType.aFriend:
					img.SetImageResource(Resource.Drawable.Icon_friends);
					break;
				case (int)Collections.AddressType.DRNHit:
					img.SetImageResource(Resource.Drawable.Address_ReverseLookUpNew);
					break;
				case (int)Collections.AddressType.Neighbor:
					img.SetImageResource(Resource.Drawable.Address_NeighborIcon);
					break;
				case (int)Collections.AddressType.Other:
					img.SetImageResource(Resource.Drawable.Address_Other2New);
					break;
				default:
					img.SetImageResource(Resource.Drawable.Address_Other2New);
					break;
			}
			return itemView;
		}
        public DebtorAddressItem GetItemAtPosition(int position)
        {
            // There is no bounds check, so a position outside the array throws
            // IndexOutOfRangeException.
            return debtorAddressItemResults[position];
        }
	}
}
