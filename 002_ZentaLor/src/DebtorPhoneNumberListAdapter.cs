/*
 * Fills a debtor's phone list: each row takes its number from the area code and the number, the
 * type name as sent, and an icon that depends only on whether the type is Mobile;
 * GetItemAtPosition gives the chosen item, while GetItem and GetItemId return just the position.
 */
using System;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
	/// <summary>
	/// Lists a debtor's phone numbers, shown in US format with an icon chosen by type.
	/// </summary>
	class DebtorPhoneNumberListAdapter : BaseAdapter
	{
		Activity context;
		public DebtorPhoneNumberItem[] debtorPhoneNumbers;

		public DebtorPhoneNumberListAdapter(Activity context, DebtorPhoneNumberItem[] debtorPhoneNumberResultSet) {
			this.context = context;
			debtorPhoneNumbers = debtorPhoneNumberResultSet;
		}
		public override int Count
		{
			get { return debtorPhoneNumbers.Count(); }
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
			var item = debtorPhoneNumbers[position];

			// A recycled row is reused when offered; the number, type and icon are all set again
			// below, so nothing from an earlier phone number remains.
			var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.phonenumber, parent, false);

			var txtNumber = view.FindViewById<TextView>(Resource.Id.textViewPhoneNumber);
			var txtType = view.FindViewById<TextView>(Resource.Id.textViewPhoneType);
			ImageView imgPhone = view.FindViewById<ImageView>(Resource.Id.imageItemViewPhoneTypeImage);

			// As in UserPhoneNumberListAdapter: 555 and 1234567 give "(555) 123-4567"; text that
			// is not digits makes Convert.ToInt64 throw.
			txtNumber.Text = string.Format("{0:(###) ###-####}", Convert.ToInt64(item.AreaCode + item.PhoneNumber));
			txtType.Text = item.PhoneNumberTypeName;

			// Only the Mobile type gets the mobile icon; every other type ID, including one the
			// app does not know, gets the phone icon.
			if (item.PhoneNumberTypeID == (int)Collections.PhoneNumberType.Mobile)
			{
				imgPhone.SetImageResource(Resource.Drawable.ReProICON_StatusMobile);
			}
			else
			{
				imgPhone.SetImageResource(Resource.Drawable.ReProICON_updatesPhone);
			}

			return view;
		}

		public DebtorPhoneNumberItem GetItemAtPosition(int position) {
			return debtorPhoneNumbers[position];
		}
	}
}
