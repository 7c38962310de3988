/*
 * Collects a hold reason for one assignment and asks the web service to put that assignment on
 * hold. OnCreate reads the assignment ID and identity from the starting intent, fills in the
 * labels and subscribes to HoldAssignmentCompleted. The hold button validates the note, sends the
 * request with the user token and shows the inherited busy dialog. The completion handler
 * dismisses that dialog and, on success, closes the form so the calling screen returns.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation, WindowSoftInputMode = Android.Views.SoftInput.StateHidden)]

    public class ActivityHoldAssignment : ActivityZentaLor
    {
        //UI References
        private TextView txtWarningLabel;
        private TextView txtHoldReasonLabel;
        private EditText txtHoldReasonNote;
        private String strAssignmentID;
        private Int32 intAssignmentIdentity;
        private TextView txtMenuTitle;
        private ImageView buttonHoldAssignment_imgview;
        //Activity Oninitialize
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Both branches load the same form; only the locked orientation differs.
            if (isTablet(this))
            {
                RequestedOrientation = ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.HoldAssignmentForm);
            }
            else
            {
                RequestedOrientation = ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.HoldAssignmentForm);
            }

            //UI Reference Initialization
            buttonHoldAssignment_imgview = (ImageView)FindViewById(Resource.Id.btnHoldAssign);
            //Global UI/Control Events Handlers
            buttonHoldAssignment_imgview.Click += btnHoldAssignment_Click;

            txtMenuTitle = (TextView)FindViewById(Resource.Id.txtMenuTitle);
            txtMenuTitle.Text = "Hold Assign";

            // strAssignmentID is what the request sends. intAssignmentIdentity appears only in the
            // warning text and shows 0 when the extra is absent.
            strAssignmentID = Intent.GetStringExtra("AssignmentID");
            intAssignmentIdentity = Intent.GetIntExtra("AssignmentIdentity", 0);

            txtWarningLabel = (TextView)FindViewById(Resource.Id.txtWarningLabel);
            txtWarningLabel.Text = "The status of Assignment ID " + intAssignmentIdentity.ToString() + " will be set to Hold. Please enter a note indicating the reason for this action.";

            txtHoldReasonLabel = (TextView)FindViewById(Resource.Id.txtHoldReasonLabel);
            txtHoldReasonLabel.Text = "Hold Reason: ";

            txtHoldReasonNote = (EditText)FindViewById(Resource.Id.txtHoldReasonNote);

            //Webservice Event handlers
            ZentaLorWebService.HoldAssignmentCompleted += HoldAssignment_Completed;
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        private void btnHoldAssignment_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless the note passes validation, and the busy dialog is shown only
            // after the asynchronous call has started.
            if (isValidHoldReason())
            {
                HoldAssignment_Request holdAssignmentRequest = new HoldAssignment_Request();
                holdAssignmentRequest.AssignmentID = strAssignmentID;
                holdAssignmentRequest.HoldReason = txtHoldReasonNote.Text;

                ZentaLorWebService.HoldAssignmentAsync(SharedLibrary.strUserToken, holdAssignmentRequest);

                if (isBusy != null)
                {
                    isBusy.SetMessage("Processing assignment hold...");
                    isBusy.Show();
                }
            }
        }

        private Boolean isValidHoldReason()
        {
            // Length counts every character, spaces included: "abcde" is rejected, while "abcdef"
            // or six spaces are accepted.
            if (txtHoldReasonNote.Text.Length < 6)
            {
                Toast.MakeText(Application, "Hold reason must be at least six characters long.", ToastLength.Long).Show();
                return false;
            }
            return true;
        }

        private void HoldAssignment_Completed(object sender, HoldAssignmentCompletedEventArgs e)
        {
            if (isBusy != null)
            {
                isBusy.Dismiss();
            }

            try
            {
                // Status 0 confirms and closes the form. Status 1 shows the server's message and
                // keeps the form open with its note so the user can retry. Status 3 ends the
                // invalid session, and any other code changes nothing visible.
                switch (e.Result.StatusCode)
                {
                    case 0:
                        Toast.MakeText(Application, "Assignment Placed on Hold", ToastLength.Short).Show();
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
            catch (Exception)
            {
                // Reached by any exception, including reading e.Result after a failed call. Both
                // branches show a toast and the form closes.
                if (internetEnabled())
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
    }
}
