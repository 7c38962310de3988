/*
 * Shows SearchItem results as rows with an assignment number, type, client, debtor last name and
 * asset, each with a fixed label. A reused row is kept and its widgets are looked up again on each
 * call. Every row gets the same icon.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Android.Content.Res;

using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
    class RequestedUpdateNotificaitonListAdapter : BaseAdapter
    {
        Activity context;

        public SearchItem[] searchResultItems;

        public RequestedUpdateNotificaitonListAdapter(Activity context, SearchItem[] searchItemResultset)
        {
            this.context = context;
            this.searchResultItems = searchItemResultset;
        }

        public override int Count
        {
            // LINQ Count() over the array; a null array throws.
            get { return searchResultItems.Count(); }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position, not the SearchItem; GetItemAtPosition returns the item.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            SearchItem item = searchResultItems[position];

            // Reuses convertView when given; otherwise the row is inflated into the parent without
            // attaching it.
            LinearLayout itemRow = (convertView ?? context.LayoutInflater.Inflate(Resource.Layout.PublishUpdatesLayoutRows, parent, false)) as LinearLayout;

            var txtAssignmentId = itemRow.FindViewById<TextView>(Resource.Id.txtAssignIdRow);
            var txtAssignType = itemRow.FindViewById<TextView>(Resource.Id.txtAssignTypeRow);
            var txtCompanyName = itemRow.FindViewById<TextView>(Resource.Id.txtClientRow);
            var txtBorrowerName = itemRow.FindViewById<TextView>(Resource.Id.txtDebtorRow);
            var txtBorrowerAsset = itemRow.FindViewById<TextView>(Resource.Id.txtAssetRow);
            var iconImage = itemRow.FindViewById<ImageView>(Resource.Id.imgPdIconRow);

            txtAssignmentId.Text = "Assign Num: " + item.AssignmentIdentity.ToString();
            txtAssignType.Text = "Assign Type: " + item.AssignmentTypeName;
            txtCompanyName.Text = "Client : " + item.CompanyName;
            txtBorrowerName.Text = "Debtor: " + item.LastName;

            // Joins year, make and model with slashes; for example, 2015, "Ford" and "F150" give
            // "Asset: 2015/Ford/F150", and a null Make or Model adds nothing between the slashes.
            txtBorrowerAsset.Text = "Asset: " + item.AssetYear.ToString() + "/" + item.Make + "/" + item.Model;

            // place holder, context image associated with assignment type
            iconImage.SetImageResource(Resource.Drawable.ProductDevelopment);

            return itemRow;
        }
        
        /// <summary>
        /// Returns the item at the position; an out-of-range position throws.
        /// </summary>
        public SearchItem GetItemAtPosition(int position)
        {
            return searchResultItems[position];
        }
        
    }
}
