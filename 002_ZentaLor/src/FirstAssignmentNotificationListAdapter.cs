/*
 * Fills the first-update notification list from search results: each row shows the labelled
 * assignment number, type, open date, debtor, city, zip and client, plus the same icon on every
 * row, and the screen reads the chosen result through GetItemAtPosition because GetItem and
 * GetItemId return only the position.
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
    /// Adapter for assignments whose first update is due; every row uses the same icon.
    /// </summary>
    class FirstAssignmentNotificationListAdapter : BaseAdapter
    {
        Activity context;
        /// <summary>
        /// Kept as passed, not copied; Count and the rows read this array directly, so it must not
        /// be null.
        /// </summary>
        public SearchItem[] searchResultItems;

        public FirstAssignmentNotificationListAdapter(Activity context, SearchItem[] searchItemResultset)
        {
            this.context = context;
            searchResultItems = searchItemResultset;
        }
        public override int Count
        {
            get
            {
                return searchResultItems.Count();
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
            // Labels are built by plain concatenation: the debtor always reads "Last, First", so
            // an empty first name leaves "Debtor: Doe, ", and the open date appears in its default
            // string form.
            SearchItem SRITM = searchResultItems[position];
            // A recycled row is reused when offered; all seven labels and the icon are set again
            // below, so the row never keeps text from another result.
            View View = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.firstupdatenotificationslistitem, parent, false);

            (View.FindViewById(Resource.Id.textViewFirstUpdateNotificaitonAssignIdentity) as TextView).Text = "Assign Num: " + SRITM.AssignmentIdentity.ToString();
            (View.FindViewById(Resource.Id.textViewFirstUpdateNotificaitonAssignType) as TextView).Text = "Assign Type: " + SRITM.AssignmentTypeName;
            (View.FindViewById(Resource.Id.textViewFirstUpdateNotificaitonOpenDate) as TextView).Text = "Open Date: " + SRITM.InsertDate;
            (View.FindViewById(Resource.Id.textViewFirstUpdateNotificaitonDebtor) as TextView).Text = "Debtor: " + SRITM.LastName + ", " + SRITM.FirstName;
            (View.FindViewById(Resource.Id.textViewFirstUpdateNotificaitonCity) as TextView).Text = "City: " + SRITM.PrimaryDebtorAddressCity;
            (View.FindViewById(Resource.Id.textViewFirstUpdateNotificaitonZip) as TextView).Text = "Zip: " + SRITM.PrimaryDebtorAddressZip;
            (View.FindViewById(Resource.Id.textViewFirstUpdateNotificaitonClient) as TextView).Text = "Client : " + SRITM.CompanyName;

            (View.FindViewById(Resource.Id.imageItemFirstUpdateNotificaiton) as ImageView).SetImageResource(Resource.Drawable.android_exclaim);

            return View;
        }
        public SearchItem GetItemAtPosition(int position)
        {
            return searchResultItems[position];
        }
    }
}
