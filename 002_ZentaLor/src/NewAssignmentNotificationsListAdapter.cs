/*
 * Renders search items as new-assignment notification rows. GetView takes the item at the row
 * position and reuses or inflates the NewAssignmentNotificationsList layout. It writes labelled
 * assignment number, type, open date, debtor and client, hides the two employment fields and sets
 * one fixed icon. Count, GetItemId and GetItemAtPosition all work over the same public array.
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
    class NewAssignmentNotificationsListAdapter : BaseAdapter
    {
        Activity context;
        public SearchItem[] searchResultItems;

        public NewAssignmentNotificationsListAdapter(Activity context, SearchItem[] searchItemResultset)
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
            SearchItem SRITM = searchResultItems[position];
            // The cast requires a LinearLayout root; otherwise View is null and every lookup below
            // throws.
            LinearLayout View = (convertView ??
                                 context.LayoutInflater.Inflate(Resource.Layout.NewAssignmentNotificationsList, parent, false)) as LinearLayout;

            TextView txtAssignmentIdentity = View.FindViewById(Resource.Id.txtAssignmentIdentity) as TextView;
            TextView txtAssignmentTypeName = View.FindViewById(Resource.Id.txtAssignmentTypeName) as TextView;
            TextView txtInsertDate = View.FindViewById(Resource.Id.txtInsertDate) as TextView;
            TextView txtDebtorName = View.FindViewById(Resource.Id.txtDebtorName) as TextView;
            TextView txtEmploymentBusinessName = View.FindViewById(Resource.Id.txtEmploymentBusinessName) as TextView;
            TextView txtEmploymentStreetAddress1 = View.FindViewById(Resource.Id.txtEmploymentStreetAddress1) as TextView;
            TextView txtClient = View.FindViewById(Resource.Id.txtClient) as TextView;

            ImageView imgViewAssignmentTypeIcon = View.FindViewById(Resource.Id.imgViewAssignmentTypeIcon) as ImageView;

            txtAssignmentIdentity.Text = "Assign Num: " + SRITM.AssignmentIdentity.ToString();
            txtAssignmentTypeName.Text = "Assign Type: " + SRITM.AssignmentTypeName;
            txtInsertDate.Text = "Open Date: " + SRITM.InsertDate;
            // The debtor is shown as last name, comma, first name; a null part is concatenated as
            // empty, so a null first name gives "Debtor: <last>, ".
            txtDebtorName.Text = "Debtor: " + SRITM.LastName + ", " + SRITM.FirstName;
            // The employment fields are hidden rather than filled, and doing this on every call
            // keeps them hidden on recycled rows too.
            txtEmploymentBusinessName.Visibility = ViewStates.Gone;
            txtEmploymentStreetAddress1.Visibility = ViewStates.Gone;
            txtClient.Text = "Client : " + SRITM.CompanyName;

            imgViewAssignmentTypeIcon.SetImageResource(Resource.Drawable.android_exclaim);

            return View;

        }
        public SearchItem GetItemAtPosition(int position)
        {
            // Returns the search item itself, for callers that need more than the position that
            // GetItem returns.
            return searchResultItems[position];
        }
    }
}
