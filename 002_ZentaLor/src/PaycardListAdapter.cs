/*
 * Displays paycards as rows in the PaycardList layout. GetView takes the paycard at the position,
 * reuses or inflates the row and clears six labels. It then fills them: the amount as currency,
 * recipient and paycard number only when present, and submitter, approver and approval date with
 * fixed placeholder text when absent. Every row gets the same paycard icon. GetItemAtPosition
 * returns the paycard behind a position.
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
    class PaycardListAdapter : BaseAdapter
    {
        Activity context;
        public PaycardItem[] payCardItems;

        public PaycardListAdapter(Activity context, PaycardItem[] payCardResultsSet)
        {
            this.context = context;
            payCardItems = payCardResultsSet;
        }
        public override int Count
        {
            get
            {
                return payCardItems.Count();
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
            PaycardItem PCI = payCardItems[position];

            // The cast needs a RelativeLayout root; otherwise view is null and the lookups below
            // throw.
            var view = (convertView ??
                    context.LayoutInflater.Inflate(Resource.Layout.PaycardList, parent, false)) as RelativeLayout;
            TextView paycardUserTo = view.FindViewById(Resource.Id.paycardUserTo) as TextView;
            TextView paycardNumber = view.FindViewById(Resource.Id.paycardNumber) as TextView;
            TextView paycardSubmittedBy = view.FindViewById(Resource.Id.paycardSubmittedBy) as TextView;
            TextView paycardApprovedBy = view.FindViewById(Resource.Id.paycardApprovedBy) as TextView;
            TextView paycardApprovedDate = view.FindViewById(Resource.Id.paycardApprovedDate) as TextView;
            TextView paycardAmount = view.FindViewById(Resource.Id.paycardAmount) as TextView;
            ImageView assign_icon = view.FindViewById(Resource.Id.ivAssignStatusTypesListItem) as ImageView;

            // Clearing matters here because To and Paycard# are set only when their value is
            // present; without it, a recycled row would keep the previous paycard's recipient or
            // number.
            paycardUserTo.Text = "";
            paycardNumber.Text = "";
            paycardSubmittedBy.Text = "";
            paycardApprovedBy.Text = "";
            paycardApprovedDate.Text = "";
            paycardAmount.Text = "";

            if (PCI.PaycardAmount.ToString() != "")
            {
                // {0:C} formats with the current culture's currency, e.g. 250 shows as $250.00
                // under en-US.
                paycardAmount.Text = "Amount: " + string.Format("{0:C}", PCI.PaycardAmount);
            }
            else
            {
                paycardAmount.Text = "Amount: $0.00";
            }


            // An empty recipient or number leaves its label blank, while the submitter, approver
            // and date branches below show placeholder text instead.
            if (PCI.FullNameUserTo != null && PCI.FullNameUserTo != "")
            {
                paycardUserTo.Text = "To: " + PCI.FullNameUserTo;
            }

            if (PCI.PaycardNumber != null && PCI.PaycardNumber != "")
            {
                paycardNumber.Text = "Paycard#: " + PCI.PaycardNumber;
            }

            if (PCI.FullNameSubmittedBy != null && PCI.FullNameSubmittedBy != "")
            {
                paycardSubmittedBy.Text = "Submit By: " + PCI.FullNameSubmittedBy;
            }
            else
            {
                paycardSubmittedBy.Text = "Submit By: Not Submitted";
            }

            if (PCI.FullNameApprovedBy != null && PCI.FullNameApprovedBy != "")
            {
                paycardApprovedBy.Text = "Approve By: " + PCI.FullNameApprovedBy;
            }
            else
            {
                paycardApprovedBy.Text = "Approve By: Not Approved";
            }

            if (PCI.ApprovedDate != null && PCI.ApprovedDate != "")
            {
                paycardApprovedDate.Text = "Approve Date: " + PCI.ApprovedDate;
            }
            else
            {
                paycardApprovedDate.Text = "Approve Date: None";
            }

            // The same icon is set on every row.
            assign_icon.SetImageResource(Resource.Drawable.paycard_icon);

            return view;

        }
        /// <summary>
        /// Returns the paycard record itself, since GetItem returns only the position.
        /// </summary>
        public PaycardItem GetItemAtPosition(int position)
        {
            return payCardItems[position];
        }
    }
}
