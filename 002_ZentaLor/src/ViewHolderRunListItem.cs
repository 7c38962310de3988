/*
 * Holds the views of one run-list row and binds a RunListItem to them as labelled text, icons
 * chosen by numeric IDs, and a button that opens ActivityRepoOrder. Initialize finds the views,
 * keeps the Context and wires the button's click handler; Bind then fills the row for each item.
 * The click handler does not keep the item. It reads its values back out of the TextViews that
 * Bind filled, stripping the label prefixes, so the label strings in Bind and the Replace calls in
 * RepoOrder_Click must stay in step.
 */
using System;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Graphics;
using ZentaLor.RepoMobileWS;
using Android.Runtime;

using Java.Lang;


using Android.Text;
using Android.OS;
using Android.Text.Style;


namespace ZentaLor
{
    class ViewHolderRunListItem : Java.Lang.Object
    {
        /// <summary>
        /// Kept from Initialize; RepoOrder_Click uses it to build the Intent and start the
        /// activity.
        /// </summary>
        Context context;
        TextView txtVIN, txtSequence, txtLastUpdateDate;
        TextView txtAssignNum, txtLastName, txtAddressType, txtAssignmentStatus, txtAssignmentType, txtAddress1, txtCityStateZip, txtComments;
        TextView txtMake, txtModel, txtColor, txtPlate, txtNote, txtLastUpdateName;

        ImageView imgAddressType, imgAssignmentType, imgAssignmentStatus;
        ImageView imgPriority, buttonRepoOrder;

        public void Initialize(View view, Context pContext)
        {
            context = pContext;

            txtVIN = view.FindViewById(Resource.Id.txtVIN) as TextView;
            txtSequence = view.FindViewById(Resource.Id.txtSequence) as TextView;
            txtAssignNum = view.FindViewById(Resource.Id.txtAssignNum) as TextView;
            txtLastName = view.FindViewById(Resource.Id.txtLastName) as TextView;
            txtAddressType = view.FindViewById(Resource.Id.txtAddressType) as TextView;
            txtAssignmentStatus = view.FindViewById(Resource.Id.txtAssignmentStatus) as TextView;
            txtAssignmentType = view.FindViewById(Resource.Id.txtAssignmentType) as TextView;
            txtAddress1 = view.FindViewById(Resource.Id.txtAddress1) as TextView;
            txtCityStateZip = view.FindViewById(Resource.Id.txtCityStateZip) as TextView;
            txtComments = view.FindViewById(Resource.Id.txtComments) as TextView;
            txtMake = view.FindViewById(Resource.Id.txtMake) as TextView;
            txtModel = view.FindViewById(Resource.Id.txtModel) as TextView;
            txtColor = view.FindViewById(Resource.Id.txtColor) as TextView;
            txtPlate = view.FindViewById(Resource.Id.txtPlate) as TextView;

            txtLastUpdateDate = view.FindViewById(Resource.Id.txtLastUpdateDate) as TextView;
            txtLastUpdateName = view.FindViewById(Resource.Id.txtLastUpdateName) as TextView;

            imgAddressType = view.FindViewById(Resource.Id.imgAddressType) as ImageView;
            imgAssignmentType = view.FindViewById(Resource.Id.imgAssignmentType) as ImageView;
            imgAssignmentStatus = view.FindViewById(Resource.Id.imgAssignmentStatus) as ImageView;
            imgPriority = view.FindViewById(Resource.Id.imgPriority) as ImageView;
            txtNote = view.FindViewById(Resource.Id.txtNote) as TextView;
            buttonRepoOrder = view.FindViewById<ImageView>(Resource.Id.imgRepoOrder);
            // Removing the handler before adding it keeps one subscription when Initialize runs
            // more than once on the same holder. Without the removal, each call would add another
            // handler, and one tap would start the activity several times.
            buttonRepoOrder.Click -= RepoOrder_Click;
            buttonRepoOrder.Click += RepoOrder_Click;

        }

        public void Bind(RepoMobileWS.RunListItem item)
        {
            // The "Vin: " prefix is bold over characters 0 to 4, and the last six characters of
            // the full string are bold and 1.3x larger. A VIN of fewer than six characters pulls
            // the span into the prefix, and an empty one starts it at 0.
            var span = new SpannableString("Vin: " + item.VIN);
            // With a 17-character VIN the string is 22 long, so the start is 16 and the span
            // covers indices 16 to 21. A null VIN concatenates as empty, leaving just the prefix.
            int vinSpanStart = System.Math.Max(0, span.ToString().Length - 6);
            span.SetSpan(new StyleSpan(TypefaceStyle.Bold), vinSpanStart, span.ToString().Length, 0);
            span.SetSpan(new StyleSpan(TypefaceStyle.Bold), 0, 4, 0);
            span.SetSpan(new RelativeSizeSpan(1.3f), vinSpanStart, span.ToString().Length, 0);
            txtVIN.SetText(span, null);
            // Only the first entry of RunListUpdates is shown. A null or empty list throws on the
            // [0] access, and the catch shows N/A instead.
            try
            {
                // On tablets each value goes on its own line under its label.
                if (SharedLibrary.isTablet)
                {
                    txtLastUpdateDate.Text = "Last Updated:\n" + item.RunListUpdates[0].LastUpdateDate;
                    txtLastUpdateName.Text = "Updated By:\n" + item.RunListUpdates[0].LastUpdateID;
                }
                else
                {
                    txtLastUpdateDate.Text = "Last Updated: " + item.RunListUpdates[0].LastUpdateDate;
                    txtLastUpdateName.Text = "Updated By: " + item.RunListUpdates[0].LastUpdateID;
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                // The fallback uses the single-line form on tablets as well.
                txtLastUpdateDate.Text = "Last Updated: N/A";
                txtLastUpdateName.Text = "Updated By: N/A";
            }
            // The row shows None when the string form of Sequence is empty or its value is zero or
            // less; for example, 3 gives "Run Order: 3".
            if (string.IsNullOrEmpty(item.Sequence.ToString()))
            {
                txtSequence.Text = "Run Order: None";
            }
            else
            {
                if (item.Sequence > 0)
                {
                    txtSequence.Text = "Run Order: " + item.Sequence.ToString();
                }
                else
                {
                    txtSequence.Text = "Run Order: None";
                }
            }

            // These four call ToString on the values, so a null Make, Model, Color or
            // LicensePlateNumber throws here. The fields further down are concatenated directly
            // and show a null as empty.
            txtMake.Text = "Make: " + item.Make.ToString();
            txtModel.Text = "Model: " + item.Model.ToString();
            txtColor.Text = "Color: " + item.Color.ToString();
            txtPlate.SetTypeface(null, TypefaceStyle.Bold);
            txtPlate.Text = "Plate #: " + item.LicensePlateNumber.ToString();
            txtAssignNum.SetTypeface(null, TypefaceStyle.Bold);
            // RepoOrder_Click strips this exact "Assign Num: " prefix to recover the identity, so
            // the two strings must match.
            txtAssignNum.Text = "Assign Num: " + item.AssignmentIdentity.ToString();
            if (string.IsNullOrEmpty(item.LastName))
            {
                txtLastName.Text = "Last Name: None";
            }
            else
            {
                txtLastName.Text = "Last Name: " + item.LastName;
            }
            // RepoOrder_Click reads this label back and removes "Address Type:" to get the value.
            txtAddressType.Text = "Address Type: " + item.AddressTypeName;
            txtAssignmentType.Text = "Assign Type: " + item.AssignmentTypeName;
            txtAssignmentStatus.Text = "Assign Status: " + item.AssignmentStatusName;
            txtAddress1.Text = "Address: " + item.Address1;
            // The format is City, then a comma and space, then StateName, a space and ZipCode.
            txtCityStateZip.Text = "City/State/Zip: " + item.City + ", " + item.StateName + " " + item.ZipCode;
            txtComments.Text = "Comments: " + item.Comments;
            txtNote.Text = item.Note;

            // Picks the assignment-type icon. IDs 26, 35 and 33 reuse the type-25 icon. IDs 4 and
            // 27 to 30, and any ID not listed, leave the image unchanged, so a reused row keeps
            // the icon it showed before.
            switch (item.AssignmentTypeID)
            {

                case 1:
                    imgAssignmentType.SetImageResource(Resource.Drawable.icon_assignment_type_1);
                    break;
                case 2:
                    imgAssignmentType.SetImageResource(Resource.Drawable.icon_assignment_type_2);
                    break;
                case 6:
                    imgAssignmentType.SetImageResource(Resource.Drawable.icon_assignment_type_6);
                    break;
                case 5:
                    imgAssignmentType.SetImageResource(Resource.Drawable.icon_assignment_type_5);
                    break;
                case 19:
                    imgAssignmentType.SetImageResource(Resource.Drawable.icon_assignment_type_19);
                    break;
                case 3:
                    imgAssignmentType.SetImageResource(Resource.Drawable.icon_assignment_type_3);
                    break;
                case 25:
                    imgAssignmentType.SetImageResource(Resource.Drawable.icon_assignment_type_25);
                    break;
                case 26:
                    imgAssignmentType.SetImageResource(Resource.Drawable.icon_assignment_type_25);
                    break;
                case 35:
                    imgAssignmentType.SetImageResource(Resource.Drawable.icon_assignment_type_25);
                    break;
                case 33:
                    imgAssignmentType.SetImageResource(Resource.Drawable.icon_assignment_type_25);
                    break;
                case 31:
                    imgAssignmentType.SetImageResource(Resource.Drawable.icon_assignment_type_31);
                    break;
                case 34:
                    imgAssignmentType.SetImageResource(Resource.Drawable.icon_assignment_type_34);
                    break;
                case 32:
                    imgAssignmentType.SetImageResource(Resource.Drawable.icon_assignment_type_32);
                    break;
                case 4:
                    break;
                case 27:
                    break;
                case 28:
                    break;
                case 29:
                    break;
                case 30:
                    break;

            }

            // Any address type ID not listed falls back to the type-3 icon, so this image is
            // always set.
            switch (item.AddressTypeID)
            {
                case 1:
                    imgAddressType.SetImageResource(Resource.Drawable.icon_address_type_1);
                    break;
                case 4:
                    imgAddressType.SetImageResource(Resource.Drawable.icon_address_type_4);
                    break;
                case 2:
                    imgAddressType.SetImageResource(Resource.Drawable.icon_address_type_2);
                    break;
                case 5:
                    imgAddressType.SetImageResource(Resource.Drawable.icon_address_type_5);
                    break;
                case 6:
                    imgAddressType.SetImageResource(Resource.Drawable.icon_address_type_6);
                    break;
                case 10:
                    imgAddressType.SetImageResource(Resource.Drawable.icon_address_type_10);
                    break;
                case 7:
                    imgAddressType.SetImageResource(Resource.Drawable.icon_address_type_7);
                    break;
                case 3:
                    imgAddressType.SetImageResource(Resource.Drawable.icon_address_type_3);
                    break;
                default:
                    imgAddressType.SetImageResource(Resource.Drawable.icon_address_type_3);
                    break;
            }

            // Any status ID not listed gets the default status icon, so this image is always set.
            switch (item.AssignmentStatusID)
            {
                case 3:
                    imgAssignmentStatus.SetImageResource(Resource.Drawable.icon_status_3);
                    break;
                case 2:
                    imgAssignmentStatus.SetImageResource(Resource.Drawable.icon_status_2);
                    break;
                case 7:
                    imgAssignmentStatus.SetImageResource(Resource.Drawable.icon_status_7);
                    break;
                case 1:
                    imgAssignmentStatus.SetImageResource(Resource.Drawable.icon_status_1);
                    break;
                case 4:
                    imgAssignmentStatus.SetImageResource(Resource.Drawable.icon_status_4);
                    break;
                case 6:
                    imgAssignmentStatus.SetImageResource(Resource.Drawable.icon_status_6);
                    break;
                case 9:
                    imgAssignmentStatus.SetImageResource(Resource.Drawable.icon_status_9);
                    break;
                case 14:
                    imgAssignmentStatus.SetImageResource(Resource.Drawable.icon_status_14);
                    break;
                case 13:
                    imgAssignmentStatus.SetImageResource(Resource.Drawable.icon_status_13);
                    break;
                case 15:
                    imgAssignmentStatus.SetImageResource(Resource.Drawable.icon_status_15);
                    break;
                case 5:
                    imgAssignmentStatus.SetImageResource(Resource.Drawable.icon_status_5);
                    break;
                case 12:
                    imgAssignmentStatus.SetImageResource(Resource.Drawable.icon_status_12);
                    break;
                default:
                    imgAssignmentStatus.SetImageResource(Resource.Drawable.icon_status_default);
                    break;

            }

            // Only priority 1 sets the High icon. Every other value makes the icon Invisible,
            // which hides it but keeps its space in the layout.
            switch (item.Priority)
            {
                case 1: // HIGH
                    imgPriority.SetImageResource(Resource.Drawable.High);
                    break;
                default:
                    imgPriority.Visibility = ViewStates.Invisible;
                    break;
            }
        }

        /// <summary>
        /// Builds the repo-order data from the row's displayed text rather than from a stored item,
        /// then opens ActivityRepoOrder with it.
        /// </summary>
        private void RepoOrder_Click(object sender, System.EventArgs e)
        {
            // For example, "Assign Num: 12345" becomes "12345".
            string assignmentIdentity = this.txtAssignNum.Text.Replace("Assign Num: ", "");
            // The label is removed without its trailing space, so this value begins with a space.
            string assignmentType = this.txtAddressType.Text.Replace("Address Type:", "");
            string address1 = this.txtAddress1.Text.Replace("Address: ", "");
            string cityStateZip = this.txtCityStateZip.Text.Replace("City/State/Zip ", "");
            Bundle bundle = new Bundle();

            bundle.PutString("AssignmentIdentity", assignmentIdentity);
            // DebtorAddress puts the address type and street on one line and the city, state and
            // zip text on the next, using Environment.NewLine.
            bundle.PutString("DebtorAddress", "Address: " + assignmentType + " - " + address1 + System.Environment.NewLine + cityStateZip);
            // The note is passed on unchanged as the agent instructions.
            bundle.PutString("AgentInstructions", txtNote.Text);

            Intent intent = new Intent(this.context, typeof(ActivityRepoOrder));
            // SingleTop means that if ActivityRepoOrder is already at the top of the task, the
            // existing instance receives this intent instead of a new one being created.
            intent.AddFlags(ActivityFlags.SingleTop);
            intent.PutExtras(bundle);
            context.StartActivity(intent);
        }
    }
}
