/*
 * Fills lot overview list rows from an array of lot overview records, one row per element. GetView
 * reuses a recycled row or inflates the LotOverviewList layout, then writes the record's fields
 * into ten text views. The VIN is styled text in which its last six characters are bold and 1.3
 * times larger. Count, GetItemId and GetItemAtPosition all index the same public array by
 * position.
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
    class LotOverviewListAdapter : BaseAdapter
    {
        Activity context;
        public LotOverviewDataItem[] lotOverviewItemArray;

        public LotOverviewListAdapter(Activity context, LotOverviewDataItem[] lotOverviewItemResultSet)
        {
            this.context = context;
            lotOverviewItemArray = lotOverviewItemResultSet;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Indexing throws if the list asks for a position past the array's end, so the array
            // must not shrink without the adapter being told of the change.
            LotOverviewDataItem LODI = lotOverviewItemArray[position];
            View View = null;

            View = (convertView ??
                    context.LayoutInflater.Inflate(Resource.Layout.LotOverviewList, parent, false)) as LinearLayout;


            TextView txtAssignID = View.FindViewById(Resource.Id.txtAssignID) as TextView;
            TextView txtClientName = View.FindViewById(Resource.Id.txtClientName) as TextView;
            TextView txtClientBankName = View.FindViewById(Resource.Id.txtClientBranchName) as TextView;
            TextView txtDebtorName = View.FindViewById(Resource.Id.txtDabtorName) as TextView;
            TextView txtRecoveryMake = View.FindViewById(Resource.Id.txtRecoveryMake) as TextView;
            TextView txtRecoveryVIN = View.FindViewById(Resource.Id.txtRecoveryVIN) as TextView;
            TextView txtRecoveryYear = View.FindViewById(Resource.Id.txtRecoveryYear) as TextView;
            TextView txtRecoveryLDate = View.FindViewById(Resource.Id.txtRecoveryLDate) as TextView;
            TextView txtRecoveryRDate = View.FindViewById(Resource.Id.txtRecoveryRDate) as TextView;
            TextView txtRecoveryStatus = View.FindViewById(Resource.Id.txtRecoveryStatus) as TextView;

            // Coalescing first keeps the length arithmetic below from ever seeing null.
            var vin = new Android.Text.SpannableString(LODI.VIN ?? string.Empty);
            // A VIN shorter than six characters is styled in full; a null VIN is shown empty.
            int vinStart = Math.Max(0, vin.ToString().Length - 6);
            // For a 17-character VIN, vinStart is 11, so both spans cover characters 11 to 16, the
            // last six. ExclusiveExclusive keeps text later inserted at either edge outside the
            // styled range.
            vin.SetSpan(new Android.Text.Style.StyleSpan(Android.Graphics.TypefaceStyle.Bold), vinStart, vin.ToString().Length, Android.Text.SpanTypes.ExclusiveExclusive);
            vin.SetSpan(new Android.Text.Style.RelativeSizeSpan(1.3f), vinStart, vin.ToString().Length, Android.Text.SpanTypes.ExclusiveExclusive);
            // The spanned text goes through SetText rather than the string Text property, which
            // would drop the spans.
            txtRecoveryVIN.SetText(vin, null);

            // The remaining fields are plain text, overwritten on every call so recycled rows show
            // no stale values.
            txtAssignID.Text = LODI.AssignmentIdentity.ToString();
            txtClientName.Text = LODI.ClientName;
            txtClientBankName.Text = LODI.ClientBranchName;
            txtDebtorName.Text = LODI.DebtorName;
            txtRecoveryMake.Text = LODI.Make;
            txtRecoveryLDate.Text = LODI.LotArrivalDate;
            txtRecoveryRDate.Text = LODI.RecoveryDate;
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
            return position;
        }
        public LotOverviewDataItem GetItemAtPosition(int position)
        {
            return lotOverviewItemArray[position];
        }
    }
}
