/*
 * Agreement acceptance screen. The user can open the agreement URL in a browser, and ticking the
 * checkbox toggles the Complete button. Complete sends the AgreementID to the service. On a status
 * 0 result, ActivityLogin starts with the login ID from the launching intent, passed on as "ID",
 * and this screen finishes. Back stops services, calls Dispose on Application and finishes.
 */
using System;
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Views.InputMethods;
using Android.Views;
using Android.Content;
using Android.Content.PM;
using Android.Util;
using Java.Security;
using Android.Telephony;

namespace ZentaLor
{
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, WindowSoftInputMode = SoftInput.StateHidden)]
    public class ActivityEULA : ActivityZentaLor
    {
        #region AndroidControls
        //Controls
        private TextView txtMenuTitle;
        private Button btnTermsAndConditions;
        private Button btnComplete;
        private CheckBox chkIAccept;
        #endregion

        #region ObjectRepresentation
        /// <summary>
        /// Login ID taken from the launching intent, passed on to ActivityLogin once the agreement
        /// is accepted.
        /// </summary>
        string strLoginID;
        string strPassword;
        /// <summary>
        /// AgreementID extra, 0 when the intent lacks it. It is sent to the service as a string.
        /// </summary>
        int intAgreementID;
        /// <summary>
        /// Address opened by the Terms and Conditions button through an ActionView intent.
        /// </summary>
        string strAgreementsURL;
        #endregion

        #region Android Life Cycle methods and eventandlers

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            //the orientation depends on whether the device is a tablet
            if (isTablet(this))
            {
                RequestedOrientation = ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.eula);
            }
            else
            {
                RequestedOrientation = ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.eula);
            }
            txtMenuTitle = FindViewById<TextView>(Resource.Id.textTitle);
            txtMenuTitle.Text = "EULA";

            strLoginID = Intent.GetStringExtra("OktaUserID");
            intAgreementID = Intent.GetIntExtra("AgreementID", 0);
            strAgreementsURL = Intent.GetStringExtra("URL");

            btnTermsAndConditions = FindViewById<Button>(Resource.Id.btnTermsAndConditions);
            btnComplete = FindViewById<Button>(Resource.Id.btnComplete);
            chkIAccept = FindViewById<CheckBox>(Resource.Id.chkIAccept);
          
            btnTermsAndConditions.Click += new EventHandler(btnTermsAndConditions_Click);
            btnComplete.Click += new EventHandler(btnComplete_Click);
            // Only chkIAccept_Click changes btnComplete.Enabled; Complete does not check the box
            // again when pressed.
            chkIAccept.CheckedChange += new EventHandler<CompoundButton.CheckedChangeEventArgs>(chkIAccept_Click);
            ZentaLorWebService.Accept_User_AgreementCompleted += new RepoMobileWS.Accept_User_AgreementCompletedEventHandler(Accept_User_Agreement_Completed);
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        void btnTermsAndConditions_Click(object sender, EventArgs e)
        {
            // The URL is handed to whichever app handles ActionView for it.
            Intent browserIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(strAgreementsURL));
            StartActivity(browserIntent);
        }
        void btnComplete_Click(object sender, EventArgs e)
        {
            // Accept_User_Agreement_Completed dismisses the busy dialog shown here.
            isBusy.SetMessage("Processing...");
            isBusy.Show();
            ZentaLorWebService.Accept_User_AgreementAsync(SharedLibrary.strUserToken, intAgreementID.ToString());
        }
        void chkIAccept_Click(object sender, EventArgs e)
        {
            // Enabled tracks Checked: ticking enables Complete, unticking disables it.
            if (chkIAccept.Checked == true)
            {
                btnComplete.Enabled = true;
            }
            else
            {
                btnComplete.Enabled = false;
            }
        }
        
        private void Accept_User_Agreement_Completed(object sender, RepoMobileWS.Accept_User_AgreementCompletedEventArgs e)
        {
            if (isBusy != null)
            {
                isBusy.Dismiss();
            }
            try
            {
                // Status 0 starts ActivityLogin with the ID extra and finishes this screen. Status
                // 1 shows the server's message and stays here so the user can retry. Status 3 ends
                // the session.
                switch (e.Result.StatusCode)
                {
                    case 0:
                        Bundle b = new Bundle();
                        b.PutString("ID", strLoginID);
                        Intent intent = new Intent(this, typeof(ActivityLogin));
                        intent.PutExtras(b);
                        this.StartActivity(intent);
                        Finish();
                        break;
                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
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
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    Finish();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                Finish();
            }
        }

        public override void OnBackPressed()
        {
            // Back does not return to an earlier screen. It stops services, calls Dispose on
            // Application and finishes.
            stopServices();
            Application.Dispose();
            Finish();
        }
        #endregion
    }
}
