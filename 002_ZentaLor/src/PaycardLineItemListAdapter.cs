/*
 * Shows paycard line items as rows in the PaycardLineItemList layout, one per array element.
 * GetView blanks all eight labels, then fills each with a fixed caption and, when the value is
 * present, the value itself. Fees and the extended total are shown as currency and the rest as
 * text. A zero number or a null or empty string leaves just the caption. GetItemAtPosition returns
 * the line item behind a position.
 */
using System;
using System.Globalization;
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
    class PaycardLineItemListAdapter : BaseAdapter
    {
        Activity context;
        public PaycardLineItemWS[] paycardLineItems;

        public PaycardLineItemListAdapter(Activity context, PaycardLineItemWS[] paycardLineItemResultSet)
        {
            this.context = context;
            paycardLineItems = paycardLineItemResultSet;
        }

        public override int Count
        {
            get
            {
                return paycardLineItems.Count();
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
            PaycardLineItemWS PLI = paycardLineItems[position];

            // Here the row root must be a RelativeLayout; other roots leave view null, and the
            // lookups then throw.
            var view = (convertView ??
                    context.LayoutInflater.Inflate(Resource.Layout.PaycardLineItemList, parent, false)) as RelativeLayout;

            TextView lblPaycardServiceTypeName = view.FindViewById(Resource.Id.lblPaycardServiceTypeName) as TextView;
            TextView lblServiceQty = view.FindViewById(Resource.Id.lblServiceQty) as TextView;
            TextView lblServiceFee = view.FindViewById(Resource.Id.lblServiceFee) as TextView;
            TextView lblAdjustedServiceFee = view.FindViewById(Resource.Id.lblAdjustedServiceFee) as TextView;
            TextView lblServiceTotal = view.FindViewById(Resource.Id.lblServiceTotal) as TextView;
            TextView lblAuthorizedByUserName = view.FindViewById(Resource.Id.lblAuthorizedByUserName) as TextView;
            TextView lblAuthorizedDateTime = view.FindViewById(Resource.Id.lblAuthorizedDateTime) as TextView;
            TextView lblNote = view.FindViewById(Resource.Id.lblNote) as TextView;

            // Blanking first gives each label a known value before the branches below, and every
            // branch then overwrites it.
            lblPaycardServiceTypeName.Text = "";
            lblServiceQty.Text = "";
            lblServiceFee.Text = "";
            lblAdjustedServiceFee.Text = "";
            lblServiceTotal.Text = "";
            lblAuthorizedByUserName.Text = "";
            lblAuthorizedDateTime.Text = "";
            lblNote.Text = "";

            // A zero fee shows only the caption rather than a zero amount. {0:C} uses the current
            // culture, so 12.5 prints as $12.50 under en-US.
            if (PLI.ServiceFee != 0)
            {
                lblServiceFee.Text = "Std. Fee: " + string.Format("{0:C}", PLI.ServiceFee);
            } else
            {
                lblServiceFee.Text = "Std. Fee: ";

            }

            // Same rule as the standard fee: zero means no amount is shown.
            if (PLI.AdjustedServiceFee != 0)
            {
                lblAdjustedServiceFee.Text = "Adj. Fee: " + string.Format("{0:C}", PLI.AdjustedServiceFee);
            } else
            {
                lblAdjustedServiceFee.Text = "Adj. Fee: ";
            }

            // ServiceTotal arrives as text, unlike the numeric fees, so it is parsed before
            // formatting; e.g. "1234.5" becomes $1,234.50 under en-US.
            if (PLI.ServiceTotal != null && PLI.ServiceTotal != "")
            {
                // Decimal.Parse uses the invariant culture, matching the service's dot decimal
                // separator, and throws on text it cannot read.
                decimal cleanValue = Decimal.Parse(PLI.ServiceTotal, CultureInfo.InvariantCulture);
                lblServiceTotal.Text = "Extended: " + string.Format("{0:C}", cleanValue);
            } else
            {
                lblServiceTotal.Text = "Extended: ";

            }

            if (PLI.PaycardServiceTypeName != null && PLI.PaycardServiceTypeName != "")
            {
                lblPaycardServiceTypeName.Text = "Service: " + PLI.PaycardServiceTypeName;
            } else
            {
                lblPaycardServiceTypeName.Text = "Service: ";
            }

            // A quantity of zero is treated as absent, like the fees.
            if (PLI.ServiceQty != 0)
            {
                lblServiceQty.Text = "QTY: " + PLI.ServiceQty;
            } else
            {
                lblServiceQty.Text = "QTY: ";
            }

            // The remaining string fields follow one rule: null or empty shows only the caption,
            // otherwise the caption is followed by the value as given.
            if (PLI.AuthorizedByUserName != null && PLI.AuthorizedByUserName != "")
            {
                lblAuthorizedByUserName.Text = "Authorization: " + PLI.AuthorizedByUserName;
            } else
            {
                lblAuthorizedByUserName.Text = "Authorization: ";
            }

            if (PLI.AuthorizedDate != null && PLI.AuthorizedDate != "")
            {
                lblAuthorizedDateTime.Text = "Auth. Date: " + PLI.AuthorizedDate;
            } else
            {
                lblAuthorizedDateTime.Text = "Auth. Date: ";

            }

            if (PLI.ServiceParagraph != null && PLI.ServiceParagraph != "")
            {
                lblNote.Text = "Note: " + PLI.ServiceParagraph;
            } else
            {
                lblNote.Text = "Note: ";
            }

            return view;

        }

        /// <summary>
        /// Typed accessor over the same array; an out-of-range position throws
        /// IndexOutOfRangeException.
        /// </summary>
        public PaycardLineItemWS GetItemAtPosition(int position)
        {
            return paycardLineItems[position];
        }
    }
}
