/*
 * Holds the text views of one list row and fills them from a LotRecoveredNotInInventoryItem.
 * Initialize looks each view up once in the inflated row and keeps the Context. Bind must run
 * after Initialize, and can run again for each item the row shows, overwriting the fields it sets.
 */
using System;
using Android.Views;
using Android.Widget;
using Android.Content;
using ZentaLor.RepoMobileWS;
using Java.Lang;
using Android.Graphics;
using Android.Text;
using Android.OS;
using Android.Text.Style;

namespace ZentaLor
{
    class ViewHolderRecoveredNotInInventory : Java.Lang.Object
    {
        Context context;
        TextView txtAssignNum, txtVin, txtPlateNum, txtMake, txtModel, txtYear, txtColor, txtMiles, txtHasKeys, txtHasProperty, txtRuns;
        TextView txtRecoveryDate, txtRecoveredBy, txtRecoveryAddress1, txtRecoveryAddress2, txtRecoveryCity, txtRecoveryState, txtRecoveryZip;
        TextView txtClientName, txtDebtorName;

        public void Initialize(View view, Context pContext)
        {
            context = pContext;

            // FindViewById returns null for an id that is not in this row's layout, and the as
            // cast gives null for a view that is not a TextView; Bind would then throw on that
            // field.
            txtAssignNum = view.FindViewById(Resource.Id.txtAssignNum) as TextView;
            txtVin = view.FindViewById(Resource.Id.txtVin) as TextView;
            txtPlateNum = view.FindViewById(Resource.Id.txtPlateNum) as TextView;
            txtMake = view.FindViewById(Resource.Id.txtMake) as TextView;
            txtColor = view.FindViewById(Resource.Id.txtColor) as TextView;
            txtMiles = view.FindViewById(Resource.Id.txtMiles) as TextView;
            txtHasKeys = view.FindViewById(Resource.Id.txtHasKeys) as TextView;
            txtHasProperty = view.FindViewById(Resource.Id.txtHasProperty) as TextView;
            txtRuns = view.FindViewById(Resource.Id.txtRuns) as TextView;

            txtRecoveryDate = view.FindViewById(Resource.Id.txtRecoveryDate) as TextView;
            txtRecoveredBy = view.FindViewById(Resource.Id.txtRecoveredBy) as TextView;
            txtRecoveryAddress1 = view.FindViewById(Resource.Id.txtRecoveryAddress1) as TextView;
            txtRecoveryAddress2 = view.FindViewById(Resource.Id.txtRecoveryAddress2) as TextView;
            txtRecoveryCity = view.FindViewById(Resource.Id.txtRecoveryCity) as TextView;
            txtRecoveryState = view.FindViewById(Resource.Id.txtRecoveryState) as TextView;
            txtRecoveryZip = view.FindViewById(Resource.Id.txtRecoveryZip) as TextView;
            txtClientName = view.FindViewById(Resource.Id.txtClientName) as TextView;
            txtDebtorName = view.FindViewById(Resource.Id.txtDebtorName) as TextView;
        }

        public void Bind(LotRecoveredNotInInventoryItem item)
        {
            // Only the identity is shown here, with no label text.
            txtAssignNum.Text = item.AssignmentIdentity.ToString();
            // The last six characters of the VIN are bolded and enlarged 1.3x so agents can match
            // them quickly. A VIN shorter than six characters is emphasised whole, and a missing
            // VIN shows as empty.
            var span = new SpannableString(item.Vin ?? "");
            // A 17-character VIN gives a start of 11, so indices 11 to 16 are styled; a
            // 4-character VIN gives Max(0, -2) = 0.
            int vinSpanStart = System.Math.Max(0, span.ToString().Length - 6);
            // An empty string gets no spans, so there is nothing to style.
            if (span.ToString().Length > 0)
            {
                span.SetSpan(new StyleSpan(TypefaceStyle.Bold), vinSpanStart, span.ToString().Length, 0);
                span.SetSpan(new RelativeSizeSpan(1.3f), vinSpanStart, span.ToString().Length, 0);
            }
            txtVin.SetText(span, null);

            txtPlateNum.SetTypeface(null, TypefaceStyle.Bold);
            txtPlateNum.Text = item.PlateNumber;
            // For example, parts "A", "B" and 2015 give "A/B/2015". A null Make or Model joins as
            // an empty segment between the slashes.
            txtMake.Text = item.Make + "/" + item.Model + "/" + item.Year.ToString();
            txtColor.Text = item.Color;

            // Zero or negative mileage is treated as not recorded.
            if (item.Miles > 0)
            {
                txtMiles.Text = item.Miles.ToString();
            }
            else
            {
                txtMiles.Text = "unknown";
            }

            txtHasKeys.Text = item.HasKeys;
            txtHasProperty.Text = item.HasPersonalProperty;
            txtRuns.Text = item.Runs;

            // RecoveryDate arrives as a string; only a non-blank one is parsed, and a blank or
            // missing one clears the view.
            if (!string.IsNullOrWhiteSpace(item.RecoveryDate))
            {
                try
                {
                    // DateTime.Parse reads the string with the current culture, and
                    // ToShortDateString drops the time part. A string that fails to parse throws
                    // into the empty catch, so the view keeps whatever text it already had.
                    txtRecoveryDate.Text = DateTime.Parse(item.RecoveryDate).ToShortDateString();
                }
                catch (System.Exception)
                {
                }
            }
            else
            {
                txtRecoveryDate.Text = "";
            }

            // The remaining values are copied as they come; a null shows as empty text.
            txtRecoveredBy.Text = item.RecoveredBy;
            txtRecoveryAddress1.Text = item.RecoveryAddress1;
            txtRecoveryAddress2.Text = item.RecoveryAddress2;
            txtRecoveryCity.Text = item.RecoveryCity;
            txtRecoveryState.Text = item.RecoveryState;
            txtRecoveryZip.Text = item.RecoveryZip;
            txtClientName.Text = item.ClientName;
            txtDebtorName.Text = item.DebtorName;
        }
    }
}
