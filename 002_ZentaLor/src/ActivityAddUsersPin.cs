/*
 * Collects a four-character PIN typed twice, checks it locally, sends it to the web service and,
 * on success, opens the login screen for the login ID this screen was started with. OnCreate reads
 * the "Login" extra and subscribes the completion handler. Submit runs validatePinInput, shows the
 * busy dialog and calls AddOrUpdateUserPinAsync. AddOrUpdateUserPin_Completed starts ActivityLogin
 * on success and always dismisses the busy dialog. Back press asks before closing, and confirming
 * clears the shared session flag.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using ZentaLor.RepoMobileWS;
using System;
using Android.Content.PM;

namespace ZentaLor
{
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation, WindowSoftInputMode = SoftInput.StateHidden)]
    public class ActivityAddUsersPin : ActivityZentaLor
    {
        EditText txtUserPin1;
        EditText txtUserPin2;
        Button btnSubmitPin;

        /// <summary>
        /// Holds the last validation message; an empty string means the input passed.
        /// validatePinInput both sets and returns it.
        /// </summary>
        string error = "";
        /// <summary>
        /// Read from the "Login" extra and handed on to ActivityLogin under the key "ID1".
        /// </summary>
        string strLoginID = "";
        string strPassword = "";

        // Menu Button
        TextView txtMenuTitle;

        /// <summary>
        /// Kept as fields so the dialog's button handlers can dismiss and dispose them.
        /// </summary>
        Android.App.AlertDialog.Builder closeProgramDialogBuilder;
        Android.App.AlertDialog closeProgramDialog;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if (isTablet(this))
            {
                RequestedOrientation = ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.Tablet_ActivityAddUsersPin);
            }
            else
            {
                RequestedOrientation = ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.Tablet_ActivityAddUsersPin);
            }

            strLoginID = Intent.GetStringExtra("Login");

            // Set a custom view for the app title bar
            txtMenuTitle = FindViewById<TextView>(Resource.Id.txtMenuTitle);
            txtMenuTitle.Text = "Input Pin";

            // Initialize the views
            txtUserPin1 = FindViewById<EditText>(Resource.Id.txtUserPin1);
            txtUserPin2 = FindViewById<EditText>(Resource.Id.txtUserPin2);
            btnSubmitPin = FindViewById<Button>(Resource.Id.btnSubmitPin);
            btnSubmitPin.Click += btnSubmitPin_Click;

            ZentaLorWebService.AddOrUpdateUserPinCompleted += new RepoMobileWS.AddOrUpdateUserPinCompletedEventHandler(AddOrUpdateUserPin_Completed);
        }

        protected override void OnPause()
        {
            base.OnPause();
        }
        

        private void btnSubmitPin_Click(object sender, EventArgs e)
        {
            error = validatePinInput();

            //If no validation errors submit the pin to the server
            if (error.Equals(""))
            {
                isBusy.SetMessage("Processing Pin...");
                isBusy.Show();
                // Only the first field is sent, since validation has already required both fields
                // to be equal.
                ZentaLorWebService.AddOrUpdateUserPinAsync(SharedLibrary.strUserToken, txtUserPin1.Text);
            }
            else
            {
                Toast.MakeText(Application, error, ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Runs four checks in order: empty, shorter than 4, longer than 4, mismatch. The first
        /// failure wins and clears both fields. For example, "123" and "12345" fail as too short.
        /// Only lengths and equality are checked.
        /// </summary>
        private string validatePinInput()
        {

            //Check for empty fields
            if (txtUserPin1.Text.Length < 1 || txtUserPin2.Text.Length < 1)
            {
                error = "Both fields must be filled in";
                txtUserPin1.Text = "";
                txtUserPin2.Text = "";
                return error;
            }
            //Check for Pin that is too short
            else if (txtUserPin1.Text.Length < 4 || txtUserPin2.Text.Length < 4)
            {
                error = "Pin is too short. Pin must be 4 numbers long";
                txtUserPin1.Text = "";
                txtUserPin2.Text = "";
                return error;
            }
            //Check for Pin that is too long
            else if (txtUserPin1.Text.Length > 4 || txtUserPin2.Text.Length > 4)
            {
                error = "Pin is too long. Pin must be 4 numbers long";
                txtUserPin1.Text = "";
                txtUserPin2.Text = "";
                return error;
            }
            //Compare pin entries to make sure they match
            else if (!txtUserPin1.Text.Equals(txtUserPin2.Text))
            {
                error = "Pins do not match";
                txtUserPin1.Text = "";
                txtUserPin2.Text = "";
                return error;
            }
            else
            {
                error = "";
                return error;
            }
        }

        private void AddOrUpdateUserPin_Completed(object sender, AddOrUpdateUserPinCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result rethrows any error from the async call into the catch.
                // CODE_ERROR leaves the screen open for another try.
                switch (e.Result.StatusCode)
                {
                    case StatusCode.SUCCESS:
                        Bundle user = new Bundle();
                        // ActivityLogin receives the login ID under "ID1", not under the "Login"
                        // key this screen read it from.
                        user.PutString("ID1", this.strLoginID);

                        Intent Login = new Intent(this, typeof(ActivityLogin));
                        Login.PutExtras(user);
                        this.StartActivity(Login);

                        Finish();
                        break;

                    case StatusCode.CODE_ERROR:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;

                    case StatusCode.INVALID_SESSION:
                        CloseApplicatonInvalidSession();
                        break;
                }

            }
            catch (Exception)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
            }
            finally
            {
                // Runs on every path, including success after ActivityLogin has started, so the
                // busy dialog never stays up.
                if (isBusy != null) isBusy.Dismiss();
            }
        }

        //close app event handlers ------------------------------------------------------------
        public override void OnBackPressed()
        {
            // Base OnBackPressed is not called, so back opens this dialog instead of closing the
            // screen.
            closeProgramDialogBuilder = new Android.App.AlertDialog.Builder(this);
            closeProgramDialogBuilder.SetTitle("Exit Application");
            closeProgramDialogBuilder.SetNegativeButton("Cancel", this.CancelCloseProgramAction_Clicked);
            closeProgramDialogBuilder.SetPositiveButton("Close Program", this.CloseProgramAction_Clicked);
            closeProgramDialog = closeProgramDialogBuilder.Create();
            closeProgramDialog.Show();
        }

        private void CloseProgramAction_Clicked(object sender, DialogClickEventArgs e)
        {
            closeProgramDialog.Dismiss();
            closeProgramDialog.Dispose();
            closeProgramDialogBuilder.Dispose();
            // The shared session flag is cleared before this screen finishes.
            SharedLibrary.isValidSession = false;
            Finish();
        }

        private void CancelCloseProgramAction_Clicked(object sender, DialogClickEventArgs e)
        {
            // Cancel only closes the dialog, and the screen stays as it was.
            closeProgramDialog.Dismiss();
            closeProgramDialog.Dispose();
            closeProgramDialogBuilder.Dispose();
        }
    }
}
