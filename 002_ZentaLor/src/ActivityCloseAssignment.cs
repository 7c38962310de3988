/*
 * Closes an assignment on the server once the user enters a reason. OnCreate reads the
 * AssignmentID and AssignmentIdentity extras, shows the identity in the warning text, and
 * subscribes to the close-completion event. The button checks the reason and sends the request
 * behind a busy dialog. CloseAssignment_Completed finishes the screen on success or on an
 * exception, and keeps it open on a failure so the reason can be edited.
 */
using System;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content.PM;

namespace ZentaLor
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden, WindowSoftInputMode = SoftInput.AdjustPan, Label = "")]			
    public class ActivityCloseAssignment : ActivityZentaLor  {

		private TextView txtWarningLabel;
		private TextView txtCloseReasonLabel;
		private EditText txtCloseReasonNote;
		/// <summary>
		/// Sent as the ID of the assignment to close.
		/// </summary>
		private string strAssignmentID;
			
		/// <summary>
		/// Defaults to 0 when the AssignmentIdentity extra is absent; used only in the warning
		/// text.
		/// </summary>
		private int intAssignmentIdentity;
		private TextView txtMenuTitle;
        private ImageView buttonCloseAssignment_imgview;

		protected override void OnCreate(Bundle bundle)		{
				base.OnCreate(bundle);
				// Tablets are locked to landscape and phones to portrait; both branches load the
				// same layout.
				if(isTablet(this)){
					RequestedOrientation=ScreenOrientation.Landscape;
					SetContentView(Resource.Layout.ActivityCloseAssignment);
				}else{
					RequestedOrientation=ScreenOrientation.Portrait; 
					SetContentView(Resource.Layout.ActivityCloseAssignment);
				}
			    this.buttonCloseAssignment_imgview = FindViewById<ImageView>(Resource.Id.btnCloseAssignment_imgview);
			    this.buttonCloseAssignment_imgview.Click += btnCloseAssignment_Click;

			    txtMenuTitle = (TextView) this.FindViewById(Resource.Id.txtMenuTitle);
			    txtMenuTitle.Text = "Close Assign";

				strAssignmentID = this.Intent.GetStringExtra("AssignmentID");
				intAssignmentIdentity = this.Intent.GetIntExtra("AssignmentIdentity", 0);

				this.txtWarningLabel = (TextView) FindViewById(Resource.Id.txtCloseReasonTitle);   
                this.txtWarningLabel.Text = "The status of " + intAssignmentIdentity.ToString() + " will be set to Closed. Please enter a note indicating the reason for this action.";      
          
				this.txtCloseReasonLabel = (TextView) FindViewById(Resource.Id.txtCloseReasonLabel);           
				this.txtCloseReasonLabel.Text = "Close Reason: ";

				this.txtCloseReasonNote = (EditText) FindViewById(Resource.Id.txtCloseReasonNote); 
                
                ZentaLorWebService.CloseAssignmentCompleted += new RepoMobileWS.CloseAssignmentCompletedEventHandler(CloseAssignment_Completed);
			
		}

		protected override void OnPause()		{
			base.OnPause();
        }

		private void btnCloseAssignment_Click(object sender, EventArgs e)
		{
			// Nothing is sent unless the reason passes isValidCloseReason.
			if(isValidCloseReason()){
				RepoMobileWS.CloseAssignment_Request request = new RepoMobileWS.CloseAssignment_Request();
				request.AssignmentID = strAssignmentID;
				request.CloseReason = txtCloseReasonNote.Text; 
				ZentaLorWebService.CloseAssignmentAsync(SharedLibrary.strUserToken, request);
				// The busy dialog is shown after the request starts; the completion handler
				// dismisses it.
				if (isBusy != null) { 
					isBusy.SetMessage("Processing assignment close...");
					isBusy.Show();
				}
			}
		}

        private bool isValidCloseReason() {
            // Example: "damage" (6 characters) passes, while "moved" (5) fails with a toast;
            // spaces count toward the length.
            if (txtCloseReasonNote.Text.Length < 6)
            {
                Toast.MakeText(this.Application, "Close reason must be at least six characters long.", ToastLength.Long).Show();
                return false;
            }
            return true;
        }
		
		private void CloseAssignment_Completed(object sender, RepoMobileWS.CloseAssignmentCompletedEventArgs e)
		{
            // Dismissed first so the dialog closes on every outcome, including an exception below.
            if (isBusy != null)
            { isBusy.Dismiss(); }
			try{
				switch(e.Result.StatusCode){
					case SUCCESS:
						Toast.MakeText(this.Application, "Assignment Closed", ToastLength.Short).Show();
						this.Finish();
						break;

					// The screen stays open on failure so the user can change the reason and
					// retry.
					case FAILURE:
						Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
						break;
                    case SharedLibrary.INVALID_SESSION:
                        CloseApplicatonInvalidSession();
                        break;
				}
			}catch(Exception er) {
                // Whichever message is shown, the screen is closed afterwards.
                if (internetEnabled())
                {
                    Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    this.Finish();
                }else {
                    Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();
            } 
		}
    }
}
