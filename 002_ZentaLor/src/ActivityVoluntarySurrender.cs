/*
 * Shows a voluntary surrender form for one assignment, fills it from intent extras and three web
 * service lookups, then captures a signature and saves both the form and the signature image.
 * OnCreate reads the extras, binds the views and attaches the completion handlers, and OnResume
 * starts the debtor address, company and rep phone lookups unless all three have already reported.
 * Each lookup handler sets its own flag before anything can throw, and whichever handler finishes
 * last dismisses the busy dialog. Submitting shows a statement dialog and then opens signature
 * capture, after which OnActivityResult sends the form. The signature is uploaded as an attachment
 * only after the form save reports success.
 */
using System;
using System.IO;
using System.Timers;
using System.Linq;
using System.Net.Mail;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Graphics;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;

using ZXing.Mobile;
using ZXing;
using Result = Android.App.Result;

using SignaturePad;

using Nito;

using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
    /// <summary>
    /// ConfigurationChanges tells Android the activity handles rotation and keyboard changes
    /// itself, so it is not recreated and the loaded views and flags survive; StateHidden keeps the
    /// soft keyboard closed when the screen opens.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden, WindowSoftInputMode = Android.Views.SoftInput.StateHidden)]
    public class ActivityVoluntarySurrender : ActivityZentaLor
    {
        /// <summary>
        /// These views hold both what the user sees and the values later sent in the save request,
        /// so any text written into them, placeholders included, ends up in the submitted form.
        /// </summary>
        TextView txtMenuTitle;
        TextView txtRecoveryCompanyName;
        TextView txtRecoveryCompanyAddress;
        TextView txtRecoveryCompanyCityStateZip;
        TextView txtRecoveryCompanyBusinessPhone;
        TextView txtRecoveryCompanyFaxPhone;
        TextView txtClientName;
        TextView txtClientAddress;
        TextView txtClientCityStateZip;
        TextView txtDebtorName;
        TextView txtDebtorAddress;
        TextView txtDebtorCityStateZip;
        TextView txtClientRepName;
        TextView txtClientRepPhoneNumber;
        TextView txtAssetVIN;
        TextView txtAssetYearMakeModel;
        EditText txtVoluntarySurrenderNotes;
        ImageView buttonSubmitVolSurrender;
        TextView txtClientAccountNumber;

        /// <summary>
        /// Identifiers read from the intent extras in OnCreate; the strings feed the lookups and
        /// the save, and the int IDs are 0 when their extra is absent.
        /// </summary>
        string strAssignmentID;
        string strAssetID;
        string strDebtorID;
        int intRepUserID;
        int intRecoveryCompanyID;
        int intRecoveryCompanyLocationID;

        /// <summary>
        /// Builder and dialog for the surrender statement; whichever dialog button is pressed
        /// dismisses and disposes both, and each submit creates new ones.
        /// </summary>
        Android.App.AlertDialog.Builder dialogBuilder;
        Android.App.AlertDialog alertDialog;

        /// <summary>
        /// JPEG bytes of the captured signature, set in OnActivityResult and uploaded only after
        /// the form save reports status 0.
        /// </summary>
        byte[] arySignatureImage;

        /// <summary>
        /// Optional debtor email; an empty box is sent as an empty string.
        /// </summary>
        EditText txtDebtorEmail;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Tablets are locked to landscape and other devices to portrait; both load the same
            // layout.
            if (isTablet(this))
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;

                // Set our view from the "main" layout resource
                SetContentView(Resource.Layout.LayoutVoluntarySurrender);
            }
            else
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;

                // Set our view from the "main" layout resource
                SetContentView(Resource.Layout.LayoutVoluntarySurrender);
            }

            strAssignmentID = Intent.GetStringExtra("AssignmentID");
            strAssetID = Intent.GetStringExtra("AssetID");
            strDebtorID = Intent.GetStringExtra("DebtorID");
            intRepUserID = Intent.GetIntExtra("RepUserID", 0);
            intRecoveryCompanyID = Intent.GetIntExtra("RecoveryCompanyID", 0);
            // Read under the key "RecoverCompanyLocationID"; an extra stored under any other key
            // leaves this at 0.
            intRecoveryCompanyLocationID = Intent.GetIntExtra("RecoverCompanyLocationID", 0);

            txtMenuTitle = FindViewById<TextView>(Resource.Id.textMenuTitle);
            txtMenuTitle.Text = "Vol Surrender";

            txtRecoveryCompanyName = FindViewById<TextView>(Resource.Id.textRecoveryCompanyName);
            txtRecoveryCompanyName.Text = Intent.GetStringExtra("RecoveryCompanyName");

            // The recovery company address, city line, phone and fax views keep their layout text
            // until GetCompany_Completed fills them.
            txtRecoveryCompanyAddress = FindViewById<TextView>(Resource.Id.textRecoveryCompanyAddress);

            txtRecoveryCompanyCityStateZip = FindViewById<TextView>(Resource.Id.textRecoveryCompanyCityStateZip);

            txtRecoveryCompanyBusinessPhone = FindViewById<TextView>(Resource.Id.textRecoveryCompanyBusinessPhone);

            txtRecoveryCompanyFaxPhone = FindViewById<TextView>(Resource.Id.textRecoveryCompanyFaxPhone);

            txtClientName = FindViewById<TextView>(Resource.Id.textClientName);
            txtClientName.Text = Intent.GetStringExtra("ClientName");

            txtClientAddress = FindViewById<TextView>(Resource.Id.textClientAddress);
            // A missing extra concatenates as empty, so Address1 "Main St" with no Address2 gives
            // "Main St " with a trailing space.
            txtClientAddress.Text = Intent.GetStringExtra("ClientAddress1") + " " + Intent.GetStringExtra("ClientAddress2");

            txtClientCityStateZip = FindViewById<TextView>(Resource.Id.textClientCityStateZip);
            // For example city "Springfield", state "IL" and zip "62701" give "Springfield, IL
            // 62701".
            txtClientCityStateZip.Text = Intent.GetStringExtra("ClientCity") + ", " + Intent.GetStringExtra("ClientState") + " " + Intent.GetStringExtra("ClientZip");

            txtDebtorName = FindViewById<TextView>(Resource.Id.textDebtorName);
            txtDebtorName.Text = Intent.GetStringExtra("DebtorFullName");

            // The debtor address and city line are filled later by GetDebtorAddresses_Completed.
            txtDebtorAddress = FindViewById<TextView>(Resource.Id.textDebtorAddress);

            txtDebtorCityStateZip = FindViewById<TextView>(Resource.Id.textDebtorCityStateZip);

            txtClientRepName = FindViewById<TextView>(Resource.Id.textClientRepName);
            txtClientRepName.Text = Intent.GetStringExtra("RepName");

            // Filled later by GetUsersPhoneNumbers_Completed.
            txtClientRepPhoneNumber = FindViewById<TextView>(Resource.Id.textClientRepPhoneNumber);

            txtClientAccountNumber = FindViewById<TextView>(Resource.Id.textClientAccountNum);
            txtClientAccountNumber.Text = Intent.GetStringExtra("AccountNumber");

            txtAssetVIN = FindViewById<TextView>(Resource.Id.textAssetVIN);
            txtAssetVIN.Text = Intent.GetStringExtra("AssetVIN");

            txtAssetYearMakeModel = FindViewById<TextView>(Resource.Id.textAssetYearMakeModel);
            txtAssetYearMakeModel.Text = Intent.GetStringExtra("AssetYear") + " " + Intent.GetStringExtra("AssetMake") + " " + Intent.GetStringExtra("AssetModel");

            txtVoluntarySurrenderNotes = FindViewById<EditText>(Resource.Id.textVoluntarySurrenderStatement);

            buttonSubmitVolSurrender = FindViewById<ImageView>(Resource.Id.buttonSubmitVolSurrender);
            // Tapping the image starts the submit sequence: statement dialog, signature capture,
            // form save, then signature upload.
            buttonSubmitVolSurrender.Click += new EventHandler(buttonVolSurrenderSubmit_Click);

            txtDebtorEmail = FindViewById<EditText>(Resource.Id.textDebtorEmail);

            //Setup our Async EvenHandlers
            ZentaLorWebService.GetDebtorAddressesCompleted += new RepoMobileWS.GetDebtorAddressesCompletedEventHandler(GetDebtorAddresses_Completed);
            // The handlers are added on each OnCreate and removed when the activity is
            // destroyed.
            ZentaLorWebService.GetCompanyCompleted += new RepoMobileWS.GetCompanyCompletedEventHandler(GetCompany_Completed);
            ZentaLorWebService.GetUserPhoneNumbersCompleted += new RepoMobileWS.GetUserPhoneNumbersCompletedEventHandler(GetUsersPhoneNumbers_Completed);
            ZentaLorWebService.Save_Attachment_To_ArchiveCompleted += new RepoMobileWS.Save_Attachment_To_ArchiveCompletedEventHandler(SaveAttachmentToArchiveAsync_Completed);
            // SaveVoluntarySurrenderForm_Completed starts the upload whose result arrives in
            // SaveAttachmentToArchiveAsync_Completed, so both save handlers must be attached
            // before the form is submitted.
            ZentaLorWebService.SaveVoluntarySurrenderFormCompleted += new RepoMobileWS.SaveVoluntarySurrenderFormCompletedEventHandler(SaveVoluntarySurrenderForm_Completed);
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// Runs on every resume. Once all three lookups have reported back they are not sent again,
        /// so the return from signature capture leaves the saving dialog alone.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            if (AllWebServicesLoaded())
            {
                return;
            }

            //Lets populate the information on the screen here
            isBusy.SetMessage("Loading...");
            // The dialog stays up until the last of the three completion handlers sees every flag
            // set.
            isBusy.Show();

            //Call our web service
            RepoMobileWS.DebtorAddresses_Request debtorAddressRequest = new RepoMobileWS.DebtorAddresses_Request();
            // Asks for every address type; the completion handler then picks the one to display.
            debtorAddressRequest.AddressType = ZentaLor.Collections.AddressType.All.ToString();
            debtorAddressRequest.AssignmentID = strAssignmentID;
            debtorAddressRequest.DebtorID = strDebtorID;
            // The three requests are sent without waiting on one another, so their completions can
            // arrive in any order.
            ZentaLorWebService.GetDebtorAddressesAsync(SharedLibrary.strUserToken, debtorAddressRequest);
            //End Debtor Address

            //Call our  Recovery Company async service
            RepoMobileWS.Company_Request companyRequest = new RepoMobileWS.Company_Request();
            companyRequest.CompanyID = intRecoveryCompanyID;
            ZentaLorWebService.GetCompanyAsync(SharedLibrary.strUserToken, companyRequest);
            ////End Recovery Company

            //Call our user phone number async service
            ZentaLorWebService.GetUserPhoneNumbersAsync(SharedLibrary.strUserToken, intRepUserID);
            //End User Phone Number
        }

        /// <summary>
        /// Each is set to true by its completion handler even on a failure status or an exception,
        /// so they mean the call has reported back, not that it succeeded; nothing here resets
        /// them.
        /// </summary>
        private bool boolUsersPhoneNumberComplete = false;
        private bool boolGetCompanyComplete = false;
        private bool boolGetAddressesComplete = false;

        /// <summary>
        /// Shows the statement naming the client and the vehicle text currently on screen; nothing
        /// is sent to the server until a signature comes back.
        /// </summary>
        private void buttonVolSurrenderSubmit_Click(object sender, EventArgs e)
        {
            //Show the confirmation statement for the Client
            dialogBuilder = new Android.App.AlertDialog.Builder(this);
            dialogBuilder.SetTitle("Statement to " + txtClientName.Text);
            dialogBuilder.SetMessage("I am unable to pay the payments as scheduled on my Contract with respect to the " + txtAssetYearMakeModel.Text + ". I, therefore, voluntarily surrender the vehicle to you for disposition and authorize you to sell the vehicle (together with all parts and accessories theron) by either public or private sale, whichever you determine to be commercially reasonable." + System.Environment.NewLine + System.Environment.NewLine + "I acknowledge no personal property has been left in the vehicle at the time of surrender." + System.Environment.NewLine + System.Environment.NewLine + "By signing this statement neither party gives up any of its rights.");
            dialogBuilder.SetPositiveButton("Continue to Signing", VolSurrenderContinueToSigning_CLICK);
            dialogBuilder.SetNegativeButton("Cancel", VolSurrenderCancel_CLICK);

            alertDialog = dialogBuilder.Create();
            alertDialog.Show();
        }

        private void VolSurrenderContinueToSigning_CLICK(object sender, DialogClickEventArgs e)
        {
            // The dialog is dismissed before disposal; the builder is disposed too, since a later
            // submit builds a fresh one.
            alertDialog.Dismiss();

            alertDialog.Dispose();
            dialogBuilder.Dispose();

            //Go to the signature capture activity next to get the signature of the Client who would normally be the debtor
            var ActivityVolSurrenderSignature = new Intent(this, typeof(ActivitySignatureCapture));
            StartActivityForResult(ActivityVolSurrenderSignature, (int)Collections.ActivityForResultRequestCode.SignatureCapture); //We use the same request code for all signature activities 
        }

        private void VolSurrenderCancel_CLICK(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();

            alertDialog.Dispose();
            dialogBuilder.Dispose();
        }

        /// <summary>
        /// Only resultCode is checked, not requestCode, so any result of Ok is treated as a
        /// captured signature; any other result shows a toast and nothing is saved.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (resultCode == Result.Ok)
            {
                MemoryStream msSignature;

                //Get the signature image and save to memory stream 
                msSignature = new System.IO.MemoryStream();
                // Quality 100 is the highest JPEG quality setting; SharedLibrary.bmpSignature must
                // be non-null at this point.
                SharedLibrary.bmpSignature.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 100, msSignature);

                arySignatureImage = msSignature.ToArray();

                //Create our Vol Surrender Item
                RepoMobileWS.AssetVoluntarySurrenderItem volSurrenderItem = new RepoMobileWS.AssetVoluntarySurrenderItem();
                volSurrenderItem.AssetID = strAssetID;
                // lOCID and lOLID receive the recovery company ID and location ID taken from the
                // extras.
                volSurrenderItem.lOCID = intRecoveryCompanyID;
                volSurrenderItem.lOLID = intRecoveryCompanyLocationID;
                volSurrenderItem.VSCNote = txtVoluntarySurrenderNotes.Text;
                volSurrenderItem.VSCOther = "";
                volSurrenderItem.AssignmentID = this.strAssignmentID;
                volSurrenderItem.RecoveryCompanyAddress = txtRecoveryCompanyAddress.Text;
                volSurrenderItem.RecoveryCompanyBusinessPhone = txtRecoveryCompanyBusinessPhone.Text;
                volSurrenderItem.RecoveryCompanyCityStateZip = txtRecoveryCompanyCityStateZip.Text;
                volSurrenderItem.RecoveryCompanyFaxPhone = txtRecoveryCompanyFaxPhone.Text;
                volSurrenderItem.RecoveryCompanyName = txtRecoveryCompanyName.Text;
                volSurrenderItem.ClientAddress = txtClientAddress.Text;
                volSurrenderItem.ClientCityStateZip = txtClientCityStateZip.Text;
                volSurrenderItem.ClientName = txtClientName.Text;
                volSurrenderItem.DebtorName = txtDebtorName.Text;
                volSurrenderItem.DebtorAddress = txtDebtorAddress.Text;
                volSurrenderItem.DebtorCityStateZip = txtDebtorCityStateZip.Text;
                volSurrenderItem.VIN = txtAssetVIN.Text;
                volSurrenderItem.AssetYearMakeModel = txtAssetYearMakeModel.Text;
                volSurrenderItem.AccountNumber = txtClientAccountNumber.Text;
                volSurrenderItem.ClientRepresentativeName = txtClientRepName.Text;
                volSurrenderItem.ClientRepPhoneNumber = txtClientRepPhoneNumber.Text;

                if (txtDebtorEmail.Text.Length > 0)
                {
                    volSurrenderItem.DebtorEmail = txtDebtorEmail.Text;
                }
                    
                else
                {
                    volSurrenderItem.DebtorEmail = "";
                }

                // The busy dialog is created after the async call is issued; the form handler
                // dismisses it on failure, otherwise the attachment handler dismisses it once the
                // upload reports.
                ZentaLorWebService.SaveVoluntarySurrenderFormAsync(SharedLibrary.strUserToken, volSurrenderItem);
                isBusy = new ProgressDialog(this);
                isBusy.SetMessage("Saving...");
                isBusy.Show();
            }
            else
            {
                Toast.MakeText(Application, "Error: Capturing Signature", ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// True only when all three lookup flags are set; the order in which they became true does
        /// not matter.
        /// </summary>
        private  bool AllWebServicesLoaded()
        {
            if (!boolGetAddressesComplete)
            {
                return false;
            }
            else if (!boolGetCompanyComplete)
            {
                return false;
            }
            else if (!boolUsersPhoneNumberComplete)
            {
                return false;
            }

            return true;
        }

        #region "RESTful Service Collection"
        
        /// <summary>
        /// Returns our debtor addresses to the UI
        /// </summary>
        void GetDebtorAddresses_Completed(object sender, RepoMobileWS.GetDebtorAddressesCompletedEventArgs e)
        {
            try
            {
                // Set before reading the result, so a failure status or a thrown exception still
                // counts toward dismissing the busy dialog.
                boolGetAddressesComplete = true;

                // Status 0 fills the address, 1 shows a placeholder and 3 ends the session; any
                // other code leaves the views unchanged. Reading e.Result throws when the call
                // itself failed, which lands in the catch block.
                switch (e.Result.StatusCode)
                {
                    case 0: //Success

                        // Picks the first entry with AddressTypeID 1 and AddressStatusID 1; the
                        // inner break leaves the foreach, so later matches are ignored, and with
                        // no match the debtor views keep their earlier text.
                        foreach (DebtorAddressItem aryResult in e.Result.RPMDebtorAddressItem)
                        {
                            //Populate our content with data returned here
                            if (aryResult.AddressTypeID == 1)
                            {
                                if (aryResult.AddressStatusID == 1) //This means the address is A+ and most desirable
                                {
                                    txtDebtorAddress.Text = aryResult.Address1 + " " + aryResult.Address2;
                                    txtDebtorCityStateZip.Text = aryResult.City + ", " + aryResult.StateCode + " " + aryResult.Zipcode;
                                    break;
                                }
                            }
                        }

                        break;
                    case 1: //Failure

                        // This placeholder is also what the form will submit as the debtor
                        // address.
                        txtDebtorAddress.Text = "Address Not Available";
                        txtDebtorCityStateZip.Text = "";

                        break;
                    case 3://Invalid token

                        CloseApplicatonInvalidSession();

                        break;
                }
            }
            catch (Exception ex)
            {
                // The toast depends on whether the device reports a connection, and either way the
                // catch ends by finishing the activity.
                if (internetEnabled() == true)
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Short).Show();
                    Finish(); //Lets go back so the user doesn't get stuck here
                }
                else
                {
                    //No internet so let the user know
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Short).Show();
                }

                Finish();
            }
            finally
            {
                // Because each handler checks all three flags after setting its own, only the
                // handler that completes last hides the dialog.
                if(AllWebServicesLoaded() == true)
                {
                     isBusy.Dismiss(); //Hide the progress dialog
                }                
            }
        }

        void GetCompany_Completed(object sender, RepoMobileWS.GetCompanyCompletedEventArgs e)
        {
            try
            {
                // Set before reading the result, for the same reason as in the address handler.
                boolGetCompanyComplete = true;

                switch (e.Result.StatusCode)
                {
                    case 0: //Success

                        // Only the first company item is used; an empty array throws and is
                        // handled by the catch block.
                        txtRecoveryCompanyAddress.Text =  e.Result.RPMCompanyItem[0].Address1 + " " + e.Result.RPMCompanyItem[0].Address2;
                        txtRecoveryCompanyCityStateZip.Text = e.Result.RPMCompanyItem[0].City + ", " + e.Result.RPMCompanyItem[0].StateCode + " " + e.Result.RPMCompanyItem[0].Zipcode;
                        // Insert(3, "-") splits the number after three characters: area code 555
                        // and number 1234567 give "Business (555)123-4567"; a number shorter than
                        // three characters throws.
                        txtRecoveryCompanyBusinessPhone.Text = "Business" + " " + "(" + e.Result.RPMCompanyItem[0].MainAreaCode + ")" + e.Result.RPMCompanyItem[0].MainPhoneNumber.Insert(3, "-");
                        // The fax line is left blank when no fax number is present; otherwise it
                        // is formatted like the business phone with a "Fax" prefix.
                        txtRecoveryCompanyFaxPhone.Text = string.IsNullOrEmpty(e.Result.RPMCompanyItem[0].FaxPhoneNumber) ? "" : "Fax" + " " +"(" + e.Result.RPMCompanyItem[0].FaxAreaCode + ")" + e.Result.RPMCompanyItem[0].FaxPhoneNumber.Insert(3, "-");

                        break;
                    case 1: //Failure

                        txtRecoveryCompanyAddress.Text = "Address Not Available";
                        txtRecoveryCompanyCityStateZip.Text = "";
                        txtRecoveryCompanyBusinessPhone.Text = "";
                        txtRecoveryCompanyFaxPhone.Text = "";

                        break;

                    case 3://Invalid token

                        CloseApplicatonInvalidSession();

                        break;
                }
            }
            catch (Exception ex)
            {
                if (internetEnabled() == true)
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Short).Show();
                    Finish(); //Lets go back so the user doesn't get stuck here
                }
                else
                {
                    //No internet so let the user know
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Short).Show();
                }

                Finish();
            }
            finally
            {
                if (AllWebServicesLoaded() == true)
                {
                    isBusy.Dismiss(); //Hide the progress dialog
                }
            }
        }

        void GetUsersPhoneNumbers_Completed(object sender, RepoMobileWS.GetUserPhoneNumbersCompletedEventArgs e)
        {
            try
            {
                // Set before reading the result so failures still count toward closing the busy
                // dialog.
                boolUsersPhoneNumberComplete = true;

                switch (e.Result.StatusCode)
                {
                    case 0: //Success

                        // Each type-1 entry overwrites the previous one, so the last type-1 number
                        // in the array is shown, prefixed with its type name, e.g. "Mobile
                        // (555)123-4567".
                        foreach (UserPhoneNumberItem item in e.Result.RPMUserPhoneNumberItems)
                        {
                            if (item.PhoneNumberTypeID == 1)
                            {
                                txtClientRepPhoneNumber.Text = item.PhoneNumberTypeName + " (" + item.AreaCode + ")" + item.PhoneNumber.Insert(3, "-");
                            }
                                                        
                        }

                        //If we have a blank status so check if exists a phone number for Work or Fax
                        if (txtClientRepPhoneNumber.Text.Length == 0)
                        {
                            // Runs only when no type-1 number was written; again the last type-3
                            // entry wins, and with neither type present the view keeps its earlier
                            // text.
                            foreach (UserPhoneNumberItem item in e.Result.RPMUserPhoneNumberItems)
                            {
                                if (item.PhoneNumberTypeID == 3)
                                {
                                    txtClientRepPhoneNumber.Text = item.PhoneNumberTypeName + " (" + item.AreaCode + ")" + item.PhoneNumber.Insert(3, "-");
                                }

                            }
                        }

                        break;
                    case 1: //Failure

                        // This placeholder is what the form will submit as the rep's phone number.
                        txtClientRepPhoneNumber.Text = "Rep Phone Number Not Available";

                        break;
                    case 3://Invalid token

                        CloseApplicatonInvalidSession();

                        break;
                }
            }
            catch (Exception ex)
            {
                if (internetEnabled() == true)
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Short).Show();
                    Finish(); //Lets go back so the user doesn't get stuck here
                }
                else
                {
                    //No internet so let the user know
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Short).Show();
                }

                Finish();
            }
            finally
            {
                if (AllWebServicesLoaded() == true)
                {
                    isBusy.Dismiss(); //Hide the progress dialog
                }
            }
        }

        /// <summary>
        /// Final step of saving: status 0 closes the screen, while status 1 keeps it open, and a
        /// new submit then repeats both the form save and the upload.
        /// </summary>
        void SaveAttachmentToArchiveAsync_Completed(object sender, RepoMobileWS.Save_Attachment_To_ArchiveCompletedEventArgs e)
        {                        
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:

                        Toast.MakeText(Application, "Succsess: Voluntary Surrender Complete", ToastLength.Short).Show();
                        Finish();

                        break;
                    case 1:

                        Toast.MakeText(Application, "Error: Saving Vol Surrender Signature", ToastLength.Short).Show();

                        break;
                    case 3:

                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception ex)
            {
                if (internetEnabled() == true)
                {
                    //WebService issue
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Short).Show();

                    Finish();
                }
                else
                {
                    //No internet so let the user know
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Short).Show();
                }
            }
            finally
            {
                // Runs for every status and for exceptions, so the busy dialog kept up through the
                // form save is always closed here.
                isBusy.Dismiss();
            }
        }

        /// <summary>
        /// On success the busy dialog stays up and the signature upload begins; status 1 and the
        /// catch block dismiss it here instead.
        /// </summary>
        void SaveVoluntarySurrenderForm_Completed(object sender, RepoMobileWS.SaveVoluntarySurrenderFormCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:

                        Random rndNumber = new Random();
                        // Next(1000000, 3000000) returns 1000000 to 2999999, giving file names
                        // such as "VolSurrenderSignature1234567.jpg".
                        int intRandomNumber = rndNumber.Next(1000000, 3000000);
                        // Sends the JPEG bytes captured in OnActivityResult, stored under the
                        // current assignment ID.
                        ZentaLorWebService.Save_Attachment_To_ArchiveAsync(SharedLibrary.strUserToken, strAssignmentID, "VolSurrenderSignature" + intRandomNumber + ".jpg", arySignatureImage, 1009);

                        break;
                    case 1:

                        Toast.MakeText(Application, "Error: Saving Vol Surrender Form", ToastLength.Short).Show();
                        isBusy.Dismiss();

                        break;
                    case 3:

                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception ex)
            {
                if (internetEnabled() == true)
                {
                    //WebService issue
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Short).Show();
                    Finish(); //Lets go back so the user doesn't get stuck here
                }
                else
                {
                    //No internet so let the user know
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Short).Show();
                }

                isBusy.Dismiss();
            }
        }

        #endregion
    }
}
