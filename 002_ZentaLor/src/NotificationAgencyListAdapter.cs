/*
 * Lists notification agencies, one row per array element, and each row shows only the agency name
 * in the NotificationAgencyRow layout. GetView reuses a recycled row or inflates a new one.
 * GetItemAtPosition returns the agency record for a tapped position.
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
    class NotificationAgencyListAdapter : BaseAdapter
    {
        Activity context;
        /// <summary>
        /// Public so callers can read the items. Count and GetView index it directly, so it must
        /// stay in step with what the list has been told.
        /// </summary>
        public NotificationAgencyItem[] NotificaitonAgencyItems;

        public NotificationAgencyListAdapter(Activity context, NotificationAgencyItem[] pNotificaitonAgencyItems)
        {
            this.context = context;
            NotificaitonAgencyItems = pNotificaitonAgencyItems;
        }
        public override int Count
        {
            get
            {
                return NotificaitonAgencyItems.Count();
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
            NotificationAgencyItem NAITM = NotificaitonAgencyItems[position];
            LinearLayout View = (convertView ??
                                 context.LayoutInflater.Inflate(Resource.Layout.NotificationAgencyRow, parent, false)) as LinearLayout;

            TextView tvAgencyName = View.FindViewById(Resource.Id.tvAgencyName) as TextView;

            // Overwritten on each call, so recycled rows never show a previous agency.
            tvAgencyName.Text = NAITM.AgencyName;
            
            return View;

        }
        public NotificationAgencyItem GetItemAtPosition(int position)
        {
            return NotificaitonAgencyItems[position];
        }
    }
}
