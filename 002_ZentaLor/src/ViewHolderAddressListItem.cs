/*
 * Fills one row of an address list from a DebtorAddressItem and shows that item's recent updates
 * in a dialog. Initialize is called once per row view to look up its controls and attach the
 * updates-button handler. Bind can then be called again and again as the row is reused, replacing
 * addressItem each time. UpdatesClicked reads whatever item the row was last bound to, so Bind
 * must run before the button is pressed. Tablet layouts are recognised by a marker text in the
 * address type view, read once on the first Bind; in that mode each value gets a label line above
 * it.
 */
using System;

using Android.Widget;
using Android.Views;
using Android.Content;
using Android.App;

namespace ZentaLor
{
    /// <summary>
    /// Adapts webservice returned DebtorAddresssItem for a RecyclerView Adapter
    /// </summary>
    class ViewHolderAddressListItem : Java.Lang.Object
    {
        private Context context;
        private TextView txtAddressType;
        private TextView txtAddressStreet;
        private TextView txtAddressCityState;
        private TextView txtAddressZip;
        private TextView txtAddressStatus;
        private TextView txtAddressRunLists;
        private TextView txtAssignmentIdentity;

        private TextView txtRunCount;

        private ImageView imgAddressTypeImage;
        private ImageView btnAddressUpdates;
        /// <summary>
        /// The device check runs only once per holder because the first Bind overwrites the marker
        /// text in txtAddressType; checking again would read an address type name and wrongly
        /// report false.
        /// </summary>
        private bool bDeviceChecked = false;
        private bool isTablet = false;

        //wire up controls and hand object to inflater
        public void Initialize(View view, Context pcontext)
        {
            context = pcontext; //we pass this so we can use it for modal dialogs in device this is only available when bound to an object

            txtAddressType = view.FindViewById(Resource.Id.txtAddressType) as TextView;
            txtAddressStreet = view.FindViewById(Resource.Id.txtAddressStreet) as TextView;
            txtAddressCityState = view.FindViewById(Resource.Id.txtAddressCityState) as TextView;
            txtAddressZip = view.FindViewById(Resource.Id.txtAddressZip) as TextView;
            txtAddressStatus = view.FindViewById(Resource.Id.txtAddressStatus) as TextView;
            txtAddressRunLists = view.FindViewById(Resource.Id.txtAddressRunLists) as TextView;
            txtAssignmentIdentity = view.FindViewById(Resource.Id.txtAssignmentIdentity) as TextView;  
            txtRunCount = view.FindViewById(Resource.Id.txtRunCount) as TextView;
            
            imgAddressTypeImage = view.FindViewById(Resource.Id.imgAddressTypeImage) as ImageView; //image to represent our debtor type
            btnAddressUpdates = view.FindViewById(Resource.Id.btnAddressUpdates) as ImageView;
            // The handler is attached once here rather than in Bind, so rebinding a reused row
            // adds no second subscription; it always acts on the currently bound item.
            btnAddressUpdates.Click += UpdatesClicked;

        }//end of initialize

        /// <summary>
        /// Holds the last bound item for UpdatesClicked; it stays null until the first Bind.
        /// </summary>
        private RepoMobileWS.DebtorAddressItem addressItem;

        //bind object to form controls
        public void Bind(RepoMobileWS.DebtorAddressItem item)
        {
            addressItem = item;

            //see is we are "tablet mode"
            if (!bDeviceChecked)
            {
                isTablet = (txtAddressType.Text == "DeviceIsTablet");
                bDeviceChecked = true;   
            }//end of checkdevicetype

            // On phones the labels are empty, so each value is shown alone; on a tablet, for
            // example, Address Type: and a line break come before the type name.
            string postAddressType = isTablet ? "Address Type:" + "\n" : "";
            string postAddress = isTablet ? "Address:" + "\n" : "";
            string postCity = isTablet ? "City:" + "\n" : "";
            string postZip = isTablet ? "Zip:" + "\n" : "";
            string postStatus = isTablet ? "Status:" + "\n" : "";
            string postRunLists = isTablet ? "Run Lists:" + "\n" : "";
            string postID = isTablet ? "ID:" + "\n" : "";

            txtAddressType.Text = postAddressType + item.AddressTypeName;
            txtAddressStreet.Text = postAddress + item.Address1 + " " + item.Address2;
            txtAddressCityState.Text = postCity + item.City;
            // With a non-blank state code the city line is rewritten: City Springfield and
            // StateCode IL give Springfield, IL, and on tablets the label becomes City, State:. A
            // null or blank code leaves just the city.
            if((item.StateCode != null) && (item.StateCode.Trim() != ""))
            {
                postCity = isTablet ? "City, State:" + "\n" : "";
                txtAddressCityState.Text = postCity + item.City + ", " + item.StateCode;
            }
            
            txtAddressZip.Text = postZip + item.Zipcode;
            txtAddressStatus.Text = postStatus + item.AddressStatusName;
            txtAddressRunLists.Text = postRunLists + item.CurrentRunLists;
            txtAssignmentIdentity.Text = postID + item.AssignmentIdentity;

            //apply image based of our pojo address type
            switch (item.AddressTypeID)
            {
                case 1: //Home
                    imgAddressTypeImage.SetImageResource(Resource.Drawable.runlistImageHome);
                    break;
                case 4: //Other
                    imgAddressTypeImage.SetImageResource(Resource.Drawable.runlistImageOther);
                    break;
                case 2: //Work
                    imgAddressTypeImage.SetImageResource(Resource.Drawable.runlistImageWork);
                    break;
                case 5: //Relative
                    imgAddressTypeImage.SetImageResource(Resource.Drawable.runlistImageRelative);
                    break;
                case 6: //Friend
                    imgAddressTypeImage.SetImageResource(Resource.Drawable.runlistImageFriend);
                    break;
                case 10: //Neighbor
                    imgAddressTypeImage.SetImageResource(Resource.Drawable.runlistImageNeighor);
                    break;
                case 7: //Goverment
                    imgAddressTypeImage.SetImageResource(Resource.Drawable.runlistImageGovernment);
                    break;
                case 3: //Employer
                    imgAddressTypeImage.SetImageResource(Resource.Drawable.runlistImageEmployer);
                    break;
                default:
                    imgAddressTypeImage.SetImageResource(Resource.Drawable.runlistImageEmployer);
                    break;
            }//end of switch

            // The button is hidden only when both update arrays are null; two empty arrays still
            // show it, with Run Count: 0.
            if (item.AddressUpdates == null && item.AssignmentUpdates == null)
            {
                btnAddressUpdates.Visibility = ViewStates.Gone;
                txtRunCount.Text = "";
            }
            else
            {
                // The count is the total length of both arrays: two address updates and a null
                // assignment list give Run Count: 2.
                int intCount = 0;
                btnAddressUpdates.Visibility = ViewStates.Visible;
                
                if (item.AddressUpdates != null) 
                    intCount = intCount + item.AddressUpdates.Length;
                if (item.AssignmentUpdates != null)
                    intCount = intCount + item.AssignmentUpdates.Length;

                // txtRunCount is cleared in the hidden branch, so a reused row does not keep an
                // earlier row's count.
                txtRunCount.Text = "Run Count: " + intCount.ToString();
            }
        }//end of bind

        /// <summary>
        /// Builds the dialog text from at most the first two entries of each update list, each
        /// showing its date, items and paragraph. A null list gets a NO ... UPDATES line, while an
        /// empty list gets only its section header.
        /// </summary>
        public void UpdatesClicked(Object sender, EventArgs e)
        {
            AlertDialog.Builder alertDiag = new AlertDialog.Builder(context);

            string strUpdates = "";

            strUpdates = strUpdates + "*****Address Updates*****" + "\n\n";

            if (addressItem.AddressUpdates == null)
            {
                strUpdates = strUpdates + "NO ADDRESS UPDATES" + "\n\n";
            }
            else 
            {
                if (addressItem.AddressUpdates.Length > 0)
                {
                    strUpdates = strUpdates + "Address Update 1" + "\n";
                    strUpdates = strUpdates + "Last Update: " + addressItem.AddressUpdates[0].LastUpdateDate + "\n";
                    strUpdates = strUpdates + "Update Items: " + addressItem.AddressUpdates[0].Item + "\n";
                    strUpdates = strUpdates + "Paragraph: " + addressItem.AddressUpdates[0].UpdateParagraph + "\n";
                    strUpdates = strUpdates + "\n";

                    if (addressItem.AddressUpdates.Length > 1)
                    {
                        strUpdates = strUpdates + "Address Update 2" + "\n";
                        strUpdates = strUpdates + "Last Update: " + addressItem.AddressUpdates[1].LastUpdateDate + "\n";
                        strUpdates = strUpdates + "Update Items: " + addressItem.AddressUpdates[1].Item + "\n";
                        strUpdates = strUpdates + "Paragraph: " + addressItem.AddressUpdates[1].UpdateParagraph + "\n";
                        strUpdates = strUpdates + "\n";
                    }
                }
            }

            strUpdates = strUpdates + "*****Assignment Updates*****" + "\n\n";

            if (addressItem.AssignmentUpdates == null)
            {
                strUpdates = strUpdates + "NO ASSIGNMENT UDPATES" + "\n\n";
            }
            else
            {
                if (addressItem.AssignmentUpdates.Length > 0)
                {
                    strUpdates = strUpdates + "Assignment Update 1" + "\n";
                    strUpdates = strUpdates + "Last Update: " + addressItem.AssignmentUpdates[0].LastUpdateDate + "\n";
                    strUpdates = strUpdates + "Update Items: " + addressItem.AssignmentUpdates[0].Item + "\n";
                    strUpdates = strUpdates + "Paragraph: " + addressItem.AssignmentUpdates[0].UpdateParagraph + "\n";
                    strUpdates = strUpdates + "\n";

                    if (addressItem.AssignmentUpdates.Length > 1)
                    {
                        strUpdates = strUpdates + "Assignment Update 2" + "\n";
                        strUpdates = strUpdates + "Last Update: " + addressItem.AssignmentUpdates[1].LastUpdateDate + "\n";
                        strUpdates = strUpdates + "Updates Items: " + addressItem.AssignmentUpdates[1].Item + "\n";
                        strUpdates = strUpdates + "Paragraph: " + addressItem.AssignmentUpdates[1].UpdateParagraph + "\n";
                        strUpdates = strUpdates + "\n";

                    }
                }
            }

            alertDiag.SetMessage(strUpdates);

            // The Close handler is empty; pressing a dialog's positive button dismisses the dialog
            // by default.
            alertDiag.SetPositiveButton("Close", (d, c) => { });

            alertDiag.Create();
            alertDiag.Show();
        }//end of update clicked
    }//end of class
}//end of namespace
