/*
 * Adapts an array of debtor address items to a list view, one row per element. GetView inflates a
 * row only when Android passes no recycled view, attaches a ViewHolderAddressListItem to that
 * row's Tag once, and rebinds the holder to the element at the given position on every call.
 */
using System;
using System.Linq;

using Android.App;
using Android.Widget;
using Android.Views;
using Android.OS;
using Android.Graphics.Drawables;

using ZentaLor.RepoMobileWS;


namespace ZentaLor
{
    class AddressListAdapter : BaseAdapter
    {
        Activity context;
        int layout;

        public DebtorAddressItem[] debtorAddressItemResults;

        public AddressListAdapter(Activity context,  DebtorAddressItem[] debtorAddressResultSet)
            : base()
        {
            this.context = context;
            this.debtorAddressItemResults = debtorAddressResultSet;
        }

        /// <summary>
        /// Reads the array length through LINQ; a null array throws.
        /// </summary>
        public override int Count
        {
            get { return debtorAddressItemResults.Count(); }
        }

        /// <summary>
        /// Returns the position rather than the item; the address object itself is read with
        /// GetItemAtPosition.
        /// </summary>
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
            //grab our DTO for our position 

            DebtorAddressItem addressListzresult;

            addressListzresult = debtorAddressItemResults[position];

            View addressListItem = convertView;

            ViewHolderAddressListItem viewHolder;

            if (addressListItem == null)
            {
                addressListItem = context.LayoutInflater.Inflate(Resource.Layout.ListItemAddressList, parent, false) as LinearLayout;

                viewHolder = new ViewHolderAddressListItem(); //initialize our view holder object
                viewHolder.Initialize(addressListItem, context);

                addressListItem.Tag = viewHolder;
            }

            // Recycled rows already carry their holder in Tag, so new and reused rows go through
            // the same Bind call.
            viewHolder = (ViewHolderAddressListItem)addressListItem.Tag;

            viewHolder.Bind(addressListzresult);

            return addressListItem;
        }

        public DebtorAddressItem GetItemAtPosition(int position)
        {
            return debtorAddressItemResults[position];
        }
    }
}
