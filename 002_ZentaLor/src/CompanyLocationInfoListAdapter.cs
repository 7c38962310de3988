/*
 * Binds an array of company locations to a spinner or list, one row per item showing the location
 * name; the screen reads the chosen entry back through GetItemAtPosition, since GetItem and
 * GetItemId hand back only the position.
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
    /// Spinner adapter over company locations; each row shows the location name.
    /// </summary>
    class CompanyLocationInfoListAdapter : BaseAdapter
    {
        Activity context;

        /// <summary>
        /// Used as passed, not copied; it must not be null, since Count calls Count() on it.
        /// </summary>
        public CompanyLocationInfoItem[] companyLocationInfoItems;

        public CompanyLocationInfoListAdapter(Activity context, CompanyLocationInfoItem[] companyLocationInfoResultSet) : base()
        {
            this.context = context;
            this.companyLocationInfoItems = companyLocationInfoResultSet;
        }

        public override int Count
        {
            get { return companyLocationInfoItems.Count(); }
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
            // A recycled row is reused and only its name text rewritten; otherwise the layout is
            // inflated without being attached, as the list attaches rows itself.
            var itemView = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.companylocationinfoitem, parent, false);
            var textLocationName = itemView.FindViewById(Resource.Id.textViewLotLocationName) as TextView;
            textLocationName.Text = companyLocationInfoItems[position].CompanyLocationName;
            return itemView;
        }

        public CompanyLocationInfoItem GetItemAtPosition(int position)
        {
            return companyLocationInfoItems[position];
        }
    }
}
