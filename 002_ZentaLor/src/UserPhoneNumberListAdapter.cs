/*
 * Lists a user's phone numbers, one row per UserPhoneNumberItem. Each row shows the number
 * formatted as (###) ###-####, its type name and an icon chosen by PhoneNumberTypeID. Row reuse,
 * positions and item lookup work as in the other list adapters.
 */
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using Android.Runtime;
using SQLite;
using Android.App;
using Android.OS;
using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
	class UserPhoneNumberListAdapter : BaseAdapter
	{
		Activity context;
		public UserPhoneNumberItem[] userPhoneNumbers;


		public UserPhoneNumberListAdapter(Activity context, UserPhoneNumberItem[] userPhoneNumberResultSet) {
			this.context = context;
			userPhoneNumbers = userPhoneNumberResultSet;
		}
		public override int Count
		{
			get { return userPhoneNumbers.Count(); }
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
			var item = userPhoneNumbers[position];

			var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.UserContactsListItem, parent, false) as LinearLayout;

			var txtTitle = view.FindViewById<TextView>(Resource.Id.phoneNumber);
			var txtType = view.FindViewById<TextView>(Resource.Id.phoneType);
            ImageView imgPhone = view.FindViewById<ImageView>(Resource.Id.phoneNumberImage);

            // Area code and number are joined as text, parsed to a long and then formatted. For
            // area code 555 and number 1234567, the text 5551234567 becomes (555) 123-4567. A
            // joined string that isn't all digits makes Convert.ToInt64 throw.
            string strbuilder = item.AreaCode.ToString() + item.PhoneNumber.ToString();
            strbuilder = string.Format("{0:(###) ###-####}", Convert.ToInt64(strbuilder));
			txtTitle.Text = strbuilder;
			txtType.Text = item.PhoneNumberTypeName;
            
            // Type 2 gets iconPhone and type 1 the mobile icon; 3 and any other ID get the updates
            // phone icon.
            switch (item.PhoneNumberTypeID)
            {
                case 2: //Assigned
                    imgPhone.SetImageResource(Resource.Drawable.iconPhone);
                    break;
                case 3: //Alternate
                    imgPhone.SetImageResource(Resource.Drawable.ReProICON_updatesPhone);
                    break;
                case 1: //Cellular
                    imgPhone.SetImageResource(Resource.Drawable.ReProICON_StatusMobile);
                    break;
                default:
                    imgPhone.SetImageResource(Resource.Drawable.ReProICON_updatesPhone);
                    break;
            }

			return view;
		}

		public UserPhoneNumberItem GetItemAtPosition(int position) {
			return userPhoneNumbers[position];
		}
	}
}
