/*
 * Lets the user reactivate an assignment. OnCreate reads the assignment ID and identity number
 * from the starting intent, shows a warning that names the identity, and subscribes a completion
 * handler to the web service. A button tap checks that the typed reason has at least six
 * characters, sends it with the user token to the asynchronous reactivate call, and shows the busy
 * dialog. ReactivateAssignment_Completed dismisses the dialog and acts on the returned status
 * code: success closes the screen, and a failure while reading the result also closes it after a
 * toast that depends on internet availability.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
    /// <summary>
    /// Keyboard and orientation changes are declared as handled by the activity itself, so they do
    /// not recreate it and run OnCreate and its event subscription again; the soft keyboard starts
    /// hidden.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation, WindowSoftInputMode = Android.Views.SoftInput.StateHidden)]
    public class ActivityReactivateAssignment : ActivityZentaLor
    {
        TextView txtWarningLabel;
        TextView txtReactivateReasonLabel;
        EditText txtReactivateReasonNote;

        /// <summary>
        /// Sent to the server as the request's AssignmentID; null when the intent has no
        /// "AssignmentID" extra.
        /// </summary>
        string strAssignmentID;
        /// <summary>
        /// Used only in the warning text; it is 0 when the intent lacks an "AssignmentIdentity" int
        /// extra.
        /// </summary>
        int intAssignmentIdentity;
        TextView txtMenuTitle;

        ImageView buttonReactivateAssignment_imgview;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Both branches load the same layout; only the locked orientation differs.
            if (isTablet(this))
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.ReactivateAssignmentPage);
            }
            else
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.ReactivateAssignmentPage);
            }

            buttonReactivateAssignment_imgview = FindViewById<ImageView>(Resource.Id.buttonReactivateAssignment);
            buttonReactivateAssignment_imgview.Click += btnReactivateAssignment_Click;

            txtMenuTitle = FindViewById<TextView>(Resource.Id.menutitle);
            txtMenuTitle.Text = "Reactivate Assign";

            strAssignmentID = Intent.GetStringExtra("AssignmentID");

            intAssignmentIdentity = Intent.GetIntExtra("AssignmentIdentity", 0);

            txtWarningLabel = FindViewById<TextView>(Resource.Id.lblWarningLabel);
            txtWarningLabel.Text = "The status of " + intAssignmentIdentity + " will be set to new. Please enter a note indicating the reason for this action.";

            txtReactivateReasonLabel = FindViewById<TextView>(Resource.Id.lblReactivateReasonLabel);
            txtReactivateReasonLabel.Text = "Reactivate Reason: ";

            txtReactivateReasonNote = FindViewById<EditText>(Resource.Id.txtReactivateReasonNote);

            // The click handler only starts the call, and all result handling happens in the
            // handler attached here.
            ZentaLorWebService.ReactivateAssignmentCompleted += this.ReactivateAssignment_Completed;
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// Nothing is sent when validation fails; otherwise the busy dialog is shown after the
        /// async call starts and is dismissed in the completion handler.
        /// </summary>
        private void btnReactivateAssignment_Click(object sender, EventArgs e)
        {
            if (isValidReactivateReason() == true)
            {
                ReactivateAssignment_Request objReactivateAssignment_Request = new ReactivateAssignment_Request();
                objReactivateAssignment_Request.AssignmentID = strAssignmentID;
                objReactivateAssignment_Request.ReactivateNote = txtReactivateReasonNote.Text;
                ZentaLorWebService.ReactivateAssignmentAsync(SharedLibrary.strUserToken, objReactivateAssignment_Request);

                if (isBusy != null)
                {
                    isBusy.SetMessage("Processing assignment reactivation...");
                    isBusy.Show();
                }
            }
        }

        private bool isValidReactivateReason()
        {
            // Counts raw characters, spaces included, so "  ab  " (6 characters) passes while
            // "hello" (5) fails with a toast.
            if (txtReactivateReasonNote.Text.Length < 6)
            {
                Toast.MakeText(Application, "Reactivate reason must be at least six characters long.", ToastLength.Long).Show();
                return false;
            }
            else
            {
                return true;
            }
        }

        private void ReactivateAssignment_Completed(object sender, ReactivateAssignmentCompletedEventArgs e)
        {
            // The dialog is dismissed before the result is inspected, so every outcome below
            // leaves it closed.
            if (isBusy != null)
            {
                isBusy.Dismiss();
            }

            try
            {
                // With event-based async proxies, reading e.Result throws when the call failed or
                // was cancelled, and that lands in the catch block.
                switch (e.Result.StatusCode)
                {
                    case 0://sucess
                        Toast.MakeText(Application, "Assignment Reactivated", ToastLength.Short).Show();
                        this.Finish();
                        break;
                    case 1://failed compleatly
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    // Status 3 hands off to CloseApplicatonInvalidSession; any other unlisted code
                    // is ignored and leaves the screen open.
                    case 3://Closs app token expired
                        CloseApplicatonInvalidSession();
                        break;
                    default: break;//failed with code we don't know yet

                }


            }
            catch (Exception)//error
            {
                // internetEnabled only picks which toast is shown; the Finish after the if closes
                // the activity either way.
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    this.Finish();//close activity
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();//close activity
            }
        }
    }
}
