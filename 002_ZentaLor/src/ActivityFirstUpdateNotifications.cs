/*
 * Shows the user's first-update assignment notifications in a list and opens the detail screen for
 * a tapped row. OnCreate wires the list tap and subscribes to the web service's completion event
 * once. Each OnResume shows the inherited busy dialog and sends a new request, so the list reloads
 * whenever the screen returns to the foreground. The completion handler dismisses the busy dialog,
 * rebuilds the adapter from the returned items and reacts to the status code. The tap handler then
 * reads the assignment ID from that adapter.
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
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation)]
    public class ActivityFirstUpdateNotifications : ActivityZentaLor
    {
        //UI References
        private ListView notificationsList;
        private TextView txtMenuTitle;
        AlertDialog.Builder dialogBuilder;
        AlertDialog alertDialog;

        private FirstAssignmentNotificationListAdapter firstUpdateAssignmentNotificationsListAdapter;
        protected string selectedAssignmentID;
        //Activity Oninitialize
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Phones and tablets load the same layout; only the locked orientation differs,
            // landscape for tablets and portrait otherwise.
            if (isTablet(this))
            {
                RequestedOrientation = ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.FirstUpdateNotificationsList);
            }
            else
            {
                RequestedOrientation = ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.FirstUpdateNotificationsList);
            }

            //UI Reference Initialization
            txtMenuTitle = (TextView)FindViewById(Resource.Id.txtMenuTitle);
            notificationsList = FindViewById<ListView>(Resource.Id.notificationListView);
            //Global UI/Control Events Handlers
            notificationsList.ItemClick += notificationsList_ItemClick;
            //Webservice Event handlers
            ZentaLorWebService.GetFirstUpdateNotificationsListCompleted += GetFirstUpdateNotificaitonsList_Completed;
        }

        protected override void OnResume()
        {
            base.OnResume();

            isBusy.SetMessage("Getting Notifications...");
            isBusy.Show();
            getFirstUpdateNotificaitons();
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Clearing the title on pause keeps a stale status message from showing while the next
            // request from OnResume is in flight.
            txtMenuTitle.Text = "";
        }

        private void GetFirstUpdateNotificaitonsList_Completed(object sender, GetFirstUpdateNotificationsListCompletedEventArgs e)
        {
            // The busy dialog is dismissed before anything else so it goes away on every outcome,
            // including the exception path below.
            if (isBusy != null)
            {
                isBusy.Dismiss();
            }

            try
            {
                // Codes 0 and 2 both fill the list from the returned items, and 2 also shows a
                // truncation notice. Code 1 only reports the message and 3 ends the session. Any
                // other code leaves the screen as it was apart from the dismissed busy dialog.
                switch (e.Result.StatusCode)
                {
                    case 0:
                        txtMenuTitle.Text = e.Result.StatusMessage;
                        populateFirstUpdatesNotificaitons(e.Result.FirstUpdateNotificationItem);
                        break;
                    case 2:
                        txtMenuTitle.Text = e.Result.StatusMessage;
                        populateFirstUpdatesNotificaitons(e.Result.FirstUpdateNotificationItem);
                        dialogBuilder = new AlertDialog.Builder(this);
                        dialogBuilder.SetTitle("Results Truncated");
                        dialogBuilder.SetMessage("Your results have been limited to 200");
                        dialogBuilder.SetPositiveButton("Ok", AknowledgeTruncated_Click);
                        alertDialog = dialogBuilder.Create();
                        alertDialog.Show();
                        break;
                    case 1:
                        // For status 1 the title changes only when the message equals this exact
                        // text; any other message appears solely in the toast.
                        if (e.Result.StatusMessage == "0(First Updates)")
                        {
                            txtMenuTitle.Text = e.Result.StatusMessage;
                        }
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                // Any exception lands here, including the one raised when e.Result is read after a
                // failed or cancelled call. The toast tells a missing connection apart from a
                // server failure, and the screen then closes.
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                Finish();
            }
        }

        /// <summary>
        /// A new builder and dialog are created for each truncated result, so both are disposed
        /// once the user acknowledges.
        /// </summary>
        private void AknowledgeTruncated_Click(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            dialogBuilder.Dispose();
        }

        private void notificationsList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The adapter is assigned only by populateFirstUpdatesNotificaitons, so rows and taps
            // exist only after a status 0 or 2 response. The tapped position selects the adapter
            // item whose AssignmentID is passed on.
            selectedAssignmentID = firstUpdateAssignmentNotificationsListAdapter.GetItemAtPosition(e.Position).AssignmentID;
            Bundle assignDetail = new Bundle();
            assignDetail.PutString("AssignmentID", selectedAssignmentID);

            Intent activityAssignDetail = new Intent(this, (typeof(ActivityAssignmentDetail)));
            // With SingleTop, an ActivityAssignmentDetail already at the top of the stack is
            // reused instead of a second copy being created.
            activityAssignDetail.AddFlags(ActivityFlags.SingleTop);
            activityAssignDetail.PutExtras(assignDetail);
            StartActivity(activityAssignDetail);
            

        }
        //Populate notifications here
        private void populateFirstUpdatesNotificaitons(SearchItem[] plistOfFirstUpdateNotifications)
        {
            // A fresh adapter replaces the previous one on each response, so the list shows only
            // the latest result set.
            firstUpdateAssignmentNotificationsListAdapter = new FirstAssignmentNotificationListAdapter(this, plistOfFirstUpdateNotifications);
            notificationsList.Adapter = firstUpdateAssignmentNotificationsListAdapter;
        }
        private void getFirstUpdateNotificaitons()
        {
            FirstUpdateNotifications_Request findFirstUpdatesNotifications = new FirstUpdateNotifications_Request();
            findFirstUpdatesNotifications.CountOnly = 0;
            findFirstUpdatesNotifications.UsersID = SharedLibrary.intUserID;
            findFirstUpdatesNotifications.FindAssignmentAccessLevel = SharedLibrary.findAssignmentAccessLevel;
            // The request carries the shared user ID and access level, while the token and the
            // maximum result count are separate arguments. The reply arrives through
            // GetFirstUpdateNotificaitonsList_Completed.
            ZentaLorWebService.GetFirstUpdateNotificationsListAsync(SharedLibrary.strUserToken, findFirstUpdatesNotifications, SharedLibrary.intMaxNumberOfResults);
        }
    }
}
