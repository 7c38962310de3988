/*
 * Fills an assignment's debtor list from an array of debtor items: each row gets a display name,
 * the debtor type name and one fixed icon, and the screen takes the picked debtor from
 * GetItemAtPosition, as GetItem and GetItemId only return the row's position.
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
    /// Lists an assignment's debtors with their type, e.g. "Doe, John" / "Debtor".
    /// </summary>
    class DebtorListAdapter : BaseAdapter
    {
        Activity context;

        public DebtorItem[] debtorResultItems;

        public DebtorListAdapter(Activity context, DebtorItem[] debtorResultSet) : base()
        {
            this.context = context;
            this.debtorResultItems = debtorResultSet;
        }

        public override int Count
        {
            get { return debtorResultItems.Count(); }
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
            DebtorItem debtorItem = debtorResultItems[position];

            // Reuses a recycled row when the list offers one; every field below is set again on
            // each call, so no text from an earlier debtor stays.
            var itemView = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.debtor, parent, false);

            var textDebtorName = itemView.FindViewById(Resource.Id.textViewAssignDebtorViewDebtorName) as TextView;
            var textDebtorType = itemView.FindViewById(Resource.Id.textViewAssignDebtorViewDebtorType) as TextView;
            var imageDebtorType = itemView.FindViewById(Resource.Id.imageItemAssignDebtorViewDebtorTypeImage) as ImageView;

            // "Last, First" when both parts are given, otherwise the full name.
            if (string.IsNullOrWhiteSpace(debtorItem.FirstName) || string.IsNullOrWhiteSpace(debtorItem.LastName))
            {
                // For example FirstName "John" with a blank or whitespace LastName shows FullName
                // instead of ", John".
                textDebtorName.Text = debtorItem.FullName;
            }
            else
            {
                textDebtorName.Text = debtorItem.LastName + ", " + debtorItem.FirstName;
            }
            textDebtorType.Text = debtorItem.DebtorTypeName;
            // The icon is the same for every debtor type; only the text tells the types apart.
            imageDebtorType.SetImageResource(Resource.Drawable.mimevexwebcellprocessorhomescreendebtorinformationicon);

            return itemView;
        }

        public DebtorItem GetItemAtPosition(int position)
        {
            return debtorResultItems[position];
        }
    }
}
