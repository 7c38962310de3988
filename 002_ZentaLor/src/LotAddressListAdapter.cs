/*
 * Binds an array of lot address records to list rows, one row per element in array order. The list
 * asks Count for the row total and GetView for each visible row. GetView reuses a recycled row or
 * inflates the LotAddressList layout, then fills in location name, street, city/state and zip, and
 * sets a fixed building icon. GetItemAtPosition gives callers the record behind a tapped position.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
    class LotAddressListAdapter : BaseAdapter
    {
        Activity context;
        /// <summary>
        /// Public and read on every Count and GetView call, so replacing the array changes what
        /// later rows show; a null array makes Count throw.
        /// </summary>
        public LotAddressItem[] lotAddressItemResults;

        public LotAddressListAdapter(Activity context, LotAddressItem[] lotAddressResultSet)
        {
            this.context = context;
            lotAddressItemResults = lotAddressResultSet;
        }
        public override int Count
        {
            get
            {
                return lotAddressItemResults.Count();
            }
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
            LotAddressItem LATR = lotAddressItemResults[position];
            View View = null;

            View = (convertView ??
                    context.LayoutInflater.Inflate(Resource.Layout.LotAddressList, parent, false)) as LinearLayout;

            TextView txtLocation = View.FindViewById(Resource.Id.txtLocation) as TextView;
            TextView txtAddressL1 = View.FindViewById(Resource.Id.txtAddressL1) as TextView;
            TextView txtCityState = View.FindViewById(Resource.Id.txtCityState) as TextView;
            TextView txtZipCode = View.FindViewById(Resource.Id.txtZipCode) as TextView;
            ImageView ivAddressTypeIcon = View.FindViewById(Resource.Id.ivAddressTypeIcon) as ImageView;

            txtLocation.Text = LATR.LotLocationName;
            // The two address lines are joined with a space, so a null or empty second line leaves
            // a trailing space.
            txtAddressL1.Text = LATR.LotAddress1 + " " + LATR.LotAddress2;
            txtCityState.Text = LATR.LotCity + ", " + LATR.StateCode;
            txtZipCode.Text = LATR.LotZipCode;
            ivAddressTypeIcon.SetImageResource(Resource.Drawable.office_building);

            return View;

        }
        public LotAddressItem GetItemAtPosition(int position)
        {
            return lotAddressItemResults[position];
        }
    }
}
