/*
 * Shows lot overview records as certification list rows. GetView takes the record at the row's
 * position and reuses the recycled row or inflates the LotCertificationList layout. It then copies
 * assignment number, client, branch, debtor, make, year, VIN, lot arrival date, recovery date and
 * status into ten text views. Count reports the array length. GetItemAtPosition returns the typed
 * record for a position, since GetItem hands back only the position itself.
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
    class LotCertificationListAdapter : BaseAdapter
    {
        Activity context;
        /// <summary>
        /// Holds the same record type as the lot overview adapter; this adapter differs only in its
        /// row layout and in giving the VIN no special styling.
        /// </summary>
        public LotOverviewDataItem[] lotOverviewItemArray;
        public LotCertificationListAdapter(Activity context, LotOverviewDataItem[] lotOverviewItemResultSet)
        {
            this.context = context;
            lotOverviewItemArray = lotOverviewItemResultSet;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            LotOverviewDataItem LODI = lotOverviewItemArray[position];
            View View = null;

            // The cast assumes the layout's root is a LinearLayout; any other root yields null,
            // and the FindViewById calls below then throw.
            View = (convertView ??
                    context.LayoutInflater.Inflate(Resource.Layout.LotCertificationList, parent, false)) as LinearLayout;
            

            TextView txtAssignID = View.FindViewById(Resource.Id.txtAssignID) as TextView;
            TextView txtClientName = View.FindViewById(Resource.Id.txtClientName) as TextView;
            TextView txtClientBankName = View.FindViewById(Resource.Id.txtClientBranchName) as TextView;
            TextView txtDebtorName = View.FindViewById(Resource.Id.txtDabtorName) as TextView;
            TextView txtRecoveryMake = View.FindViewById(Resource.Id.txtRecoveryMake) as TextView;
            TextView txtRecoveryYear = View.FindViewById(Resource.Id.txtRecoveryYear) as TextView;
            TextView txtRecoveryLDate = View.FindViewById(Resource.Id.txtRecoveryLDate) as TextView;
            TextView txtRecoveryRDate = View.FindViewById(Resource.Id.txtRecoveryRDate) as TextView;
            TextView txtRecoveryVIN = View.FindViewById(Resource.Id.txtRecoveryVIN) as TextView;
            TextView txtRecoveryStatus = View.FindViewById(Resource.Id.txtRecoveryStatus) as TextView;

            
            // Every field is set on each call because recycled rows still hold the previous
            // record's text.
            txtAssignID.Text = LODI.AssignmentIdentity.ToString();
            txtClientName.Text = LODI.ClientName;
            txtClientBankName.Text = LODI.ClientBranchName;
            txtDebtorName.Text = LODI.DebtorName;
            txtRecoveryMake.Text = LODI.Make;
            txtRecoveryLDate.Text = LODI.LotArrivalDate;
            txtRecoveryRDate.Text = LODI.RecoveryDate;
            txtRecoveryVIN.Text = LODI.VIN;
            txtRecoveryYear.Text = LODI.Year;
            txtRecoveryStatus.Text = LODI.StatusName;

            return View;

        }
        public override int Count
        {
            get
            {
                return lotOverviewItemArray.Count();
            }
        }
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }
        public override long GetItemId(int position)
        {
            // Ids are just positions, so they change if the array is reordered or replaced.
            return position;
        }
        public LotOverviewDataItem GetItemAtPosition(int position)
        {
            return lotOverviewItemArray[position];
        }
    }
}
