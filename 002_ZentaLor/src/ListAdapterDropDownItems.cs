/*
 * Binds an array of DropDownItem to list rows. Count comes from the array, and GetView fills each
 * row's text view with the item's Name. GetItem and GetItemId only return the position, so callers
 * get the item itself from GetItemAtPosition.
 */
using System;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;

namespace ZentaLor
{
    /// <summary>
    /// Adapter for spinners and choice dialogs; each row shows a DropDownItem's Name.
    /// </summary>
    class ListAdapterDropDownItems : BaseAdapter
    {
        Activity context;

        /// <summary>
        /// Count and GetView read this public array on every call, so it must not be null.
        /// </summary>
        public DropDownItem[] dropDownItems;

        public ListAdapterDropDownItems(Activity context, DropDownItem[] pdropDownItems) : base()
        {
            this.context = context;
            this.dropDownItems = pdropDownItems;
        }

        public override int Count
        {
            get { return dropDownItems.Count(); }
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
            // A recycled row is reused as is. A new row is inflated with attachToRoot false so
            // that the list itself attaches it.
            View itemView = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.dropdownitem, parent, false);
            TextView txtName = itemView.FindViewById<TextView>(Resource.Id.textViewDropDownItem);
            txtName.Text = dropDownItems[position].Name;
            return itemView;
        }

        public DropDownItem GetItemAtPosition(int position)
        {
            return dropDownItems[position];
        }
    }
}
