/*
 * Shows the list of assignments with requested client updates and opens an assignment's detail
 * screen when one is tapped. OnCreate wires the list and subscribes to the service's completion
 * event. Each OnResume shows the busy dialog and requests the list again, so the list refreshes
 * whenever the screen returns to the foreground. The completion handler builds a fresh adapter
 * from the returned items, sets the title to the server's status message, and adds a notice when
 * results were truncated.
 */
using System;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Android.Content;

namespace ZentaLor
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden, Label = "")]			
	public class ActivityClientUpdateRequestNotifications : ActivityZentaLor
    {
        private ListView notificationsList;
        private TextView txtMenuTitle;

        private AlertDialog.Builder dialogBuilder;

        private AlertDialog alertDialog;

        private RequestedUpdateNotificaitonListAdapter requestedUpdatesNotificationListAdapter;

	    /// <summary>
	    /// Set on each tap from the adapter and passed on to the detail screen.
	    /// </summary>
	    protected string selectedAssignmentID;

		protected override void OnCreate (Bundle bundle)
        {
			base.OnCreate (bundle);

		    // Tablets are locked to landscape and phones to portrait; both branches load the same
		    // layout.
		    if (isTablet(this)) {
		    	RequestedOrientation = ScreenOrientation.Landscape;
		    	SetContentView (Resource.Layout.ActivityClientUpdateRequestNotifications);
		    }else {
		    	RequestedOrientation = ScreenOrientation.Portrait; 
		    	SetContentView (Resource.Layout.ActivityClientUpdateRequestNotifications);
		    }
		    txtMenuTitle =(TextView) FindViewById (Resource.Id.txtMenuTitle);
            
		    this.notificationsList = FindViewById<ListView>(Resource.Id.lvNotificationsList);

		    this.notificationsList.ItemClick += new EventHandler<Android.Widget.AdapterView.ItemClickEventArgs>(notificationsList_ItemClick);

		    ZentaLorWebService.GetRequestedUpdateNotificationsListCompleted += new RepoMobileWS.GetRequestedUpdateNotificationsListCompletedEventHandler(GetRequestedUpdateNotificationsList_Completed);
            
        }

		/// <summary>
		/// Runs on every return to the foreground, so each resume sends a new request and rebuilds
		/// the list.
		/// </summary>
		protected override void OnResume() {
		    base.OnResume();
            isBusy.SetMessage("Getting Notifications...");
            isBusy.Show();
		    
            getRequestedUpdateNotifications();

		}

		protected override void OnPause()
        {
			base.OnPause();
		    // Clears the title on pause; the next reply's StatusMessage fills it again.
		    txtMenuTitle.Text = "";
		}

        private void GetRequestedUpdateNotificationsList_Completed(object sender, RepoMobileWS.GetRequestedUpdateNotificationsListCompletedEventArgs e)
        {
            // Dismissed before anything else so the busy dialog closes even if reading the result
            // throws.
            if (isBusy != null) { isBusy.Dismiss(); }
		    try {
                switch (e.Result.StatusCode)
                {
                    case SUCCESS:
                        this.txtMenuTitle.Text = e.Result.StatusMessage;
                        populateRequestedUpdateNotifications(e.Result.RequestedUpdateNotificaitonItem);
                        break;
                        // Same as SUCCESS, plus a dialog telling the user the list was cut short.
                        case (int)SharedLibrary.WebServiceReturnCodes.SuccessfulTruncated:
                        this.txtMenuTitle.Text = e.Result.StatusMessage;
                        populateRequestedUpdateNotifications(e.Result.RequestedUpdateNotificaitonItem);
                        this.dialogBuilder = new AlertDialog.Builder(this);
                        this.dialogBuilder.SetTitle("Results Truncated");
                        this.dialogBuilder.SetMessage("Your results have been limited to 200");
                        this.dialogBuilder.SetPositiveButton("Ok", AknowledgeTruncated_Click);
                        this.alertDialog = dialogBuilder.Create();
                        alertDialog.Show();

                        break;

                    case FAILURE:
                        // Only this exact message replaces the title; any other failure message
                        // appears in the toast alone.
                        if (e.Result.StatusMessage == "0(Update Requests)") {
                            this.txtMenuTitle.Text = e.Result.StatusMessage;
                        }
                        Android.Widget.Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    // An invalid session token closes the application instead of showing the list.
                    case SharedLibrary.INVALID_SESSION:
                        CloseApplicatonInvalidSession();
                        break;
                }
		    }catch(Exception er) {
                if (internetEnabled())
                {
                    Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }else {
                    Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                   // Any exception, including a failed call, closes this screen after the message.
                   Finish();
            }
        }

        private void AknowledgeTruncated_Click(object sender, DialogClickEventArgs e)
        {
            // Releases the dialog and its builder; a later truncated reply creates new ones.
            this.alertDialog.Dismiss();
            this.alertDialog.Dispose();
            this.dialogBuilder.Dispose();
        }

        private void notificationsList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The position indexes into the adapter built from the latest reply.
            selectedAssignmentID = requestedUpdatesNotificationListAdapter.GetItemAtPosition(e.Position).AssignmentID;
            Bundle bundle = new Bundle();
            bundle.PutString("AssignmentID", selectedAssignmentID);
            Intent intent = new Intent(this, typeof(ActivityAssignmentDetail));
            // SingleTop reuses the detail activity if it is already on top instead of stacking
            // another copy.
            intent.AddFlags(ActivityFlags.SingleTop);
            intent.PutExtras(bundle);                            
            this.StartActivity(intent);
        }
		

        private void populateRequestedUpdateNotifications(RepoMobileWS.SearchItem[] plistOfRequestedUpdateNotifications)
        {
            // A new adapter replaces the old one on every reply, so the list shows only the latest
            // items.
            this.requestedUpdatesNotificationListAdapter = new RequestedUpdateNotificaitonListAdapter(this, plistOfRequestedUpdateNotifications);

            this.notificationsList.Adapter = this.requestedUpdatesNotificationListAdapter;
		}


		private void getRequestedUpdateNotifications()
		{
            RepoMobileWS.RequestedUpdatesNotifications_Request request = new RepoMobileWS.RequestedUpdatesNotifications_Request();
		    request.CountOnly = 0;
		    // The request carries the user's ID and find-assignment access level from
		    // SharedLibrary, and the result count is capped at intMaxNumberOfResults.
		    request.UsersID = SharedLibrary.intUserID;
            request.FindAssignmentAccessLevel = SharedLibrary.findAssignmentAccessLevel;
            ZentaLorWebService.GetRequestedUpdateNotificationsListAsync(SharedLibrary.strUserToken, request, SharedLibrary.intMaxNumberOfResults);
		}
	}
}
