/*
 * Lists the current user's urgent-note notifications and lets the user mark one as read. OnCreate
 * subscribes to two completion events: one for the list and one for the mark-as-read call. Every
 * OnResume shows the busy dialog and calls getUrgentNoteNotifications, which builds a request from
 * the user ID and access level stored in SharedLibrary. A row tap stores the row's notification ID
 * and asks for confirmation. Yes sends the mark-as-read call, and a successful reply reloads the
 * list through the same request method. The dialogBuilder and alertDialog fields are shared by the
 * truncation and confirmation dialogs, and every button handler disposes both objects.
 */
using Android.App;
using Android.OS;
using Android.Content;
using Android.Widget;
using Android.Views;
using System;
using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
    /// <summary>
    /// These configuration changes do not recreate the activity, so the event subscriptions in
    /// OnCreate are made once per instance.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation)]
    public class ActivityUrgentNotesNotifications : ActivityZentaLor
    {
        private ListView notificationsList;
        private TextView txtMenuTitle;
        private AlertDialog.Builder dialogBuilder;
        private AlertDialog alertDialog;

        /// <summary>
        /// Replaced whenever the list is repopulated, including with an empty array.
        /// </summary>
        private UrgentNoteNotificationListAdapter urgentNotesNotificationsListAdapter;
        /// <summary>
        /// Written by a row tap and read later by the Yes handler. It must therefore hold the
        /// tapped row's ID before the confirmation dialog is shown.
        /// </summary>
        private string strSelectedUrgentNoteID;

        /// <summary>
        /// Method overrides activities oncreate method and assigns initial object and methods
        /// before the UI is initialized
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Both branches load the same layout; only the locked orientation differs.
            if (isTablet(this))
            {
                this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.LinearListView);
            }
            else
            {
                this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.LinearListView);
            }

            this.txtMenuTitle = (TextView)FindViewById(Resource.Id.txtPageTitle);
            this.notificationsList = FindViewById<ListView>(Resource.Id.Main_ListView);

            notificationsList.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(notificationsList_ItemClick);

            // Each handler runs for every completion of its call raised by ZentaLorWebService.
            ZentaLorWebService.GetUrgentNoteNotificationsListCompleted += new RepoMobileWS.GetUrgentNoteNotificationsListCompletedEventHandler(GetUrgentNotesNotificationsList_Completed);
            ZentaLorWebService.FlagUrgentNoteAsReadCompleted += new RepoMobileWS.FlagUrgentNoteAsReadCompletedEventHandler(FlagUrgentNoteAsRead_Completed);

        }

        /// <summary>
        /// Method overrides activities onresume method and initializes get notifications call
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            // Shown on every resume, because the list is always fetched again here.
            this.isBusy.SetMessage("Getting Notifications...");
            this.isBusy.Show();

            getUrgentNoteNotifications();
        }

        /// <summary>
        /// Method overrides activities onpause method and clears the page title.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();
            this.txtMenuTitle.Text = "";
        }

        #region WebService get notifications and Mark notifications as read
        /// <summary>
        /// Void method called asyncronously when getUrgentNotifications method is invoked
        /// </summary>
        private void GetUrgentNotesNotificationsList_Completed(object sender, GetUrgentNoteNotificationsListCompletedEventArgs e)
        {
            // Dismissed before e.Result is read, so the dialog closes even when reading the result
            // throws.
            if (isBusy != null)
            {
                isBusy.Dismiss();
            }

            try
            {
                // 0 and 2 return notes, 2 meaning the list was capped; 1 is a message and an empty
                // list; 3 ends the invalid session.
                switch (e.Result.StatusCode)
                {
                    // Only codes 0 and 2 set the title unconditionally.
                    case 0:
                        txtMenuTitle.Text = e.Result.StatusMessage;
                        populateUrgentNoteNotifications(e.Result.UrgentNoteNotificaitonItem);
                        break;
                    case 2:
                        txtMenuTitle.Text = e.Result.StatusMessage;
                        populateUrgentNoteNotifications(e.Result.UrgentNoteNotificaitonItem);

                        // This dialog shares fields with the confirmation dialog. Both use the
                        // same dismiss-and-dispose pattern, so only one should be open at a time.
                        dialogBuilder = new AlertDialog.Builder(this);
                        dialogBuilder.SetTitle("Results Truncated");
                        dialogBuilder.SetMessage("Your results have been limited to 200");
                        dialogBuilder.SetPositiveButton("Ok", AknowledgeTruncated_Click);
                        alertDialog = dialogBuilder.Create();
                        alertDialog.Show();
                        break;
                    case 1:
                        // The title changes only when the message exactly equals "0(Urgent
                        // Notes)". For any other message, the title keeps its current text, which
                        // is empty after a pause and resume.
                        if (e.Result.StatusMessage == "0(Urgent Notes)")
                        {
                            txtMenuTitle.Text = e.Result.StatusMessage;
                        }
                        // An empty array still replaces the adapter, so stale rows (such as a note
                        // just marked read) are cleared.
                        populateUrgentNoteNotifications(new UrgentNoteItem[0]);

                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (System.Exception err)
            {
                // Reading e.Result throws when the call itself failed. The connectivity check only
                // chooses which toast to show before the activity finishes.
                if (internetEnabled())
                {
                    Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }

                Finish();
            }
        }

        /// <summary>
        /// Frees both truncation dialog objects; a later dialog creates new ones.
        /// </summary>
        private void AknowledgeTruncated_Click(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            dialogBuilder.Dispose();
        }

        /// <summary>
        /// Method to handle click event for listview item on screen
        /// </summary>
        private void notificationsList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Needs the adapter from a completed list fetch, because e.Position indexes into its
            // items.
            this.strSelectedUrgentNoteID = urgentNotesNotificationsListAdapter.GetItemAtPosition(e.Position).AssignmentNotificationID;

            dialogBuilder = new AlertDialog.Builder(this);
            dialogBuilder.SetMessage("Mark urgent note as read?");
            dialogBuilder.SetPositiveButton("Yes", MarkNoteReadYES_Click);
            dialogBuilder.SetNegativeButton("No", MarkNoteReadNO_Click);
            alertDialog = dialogBuilder.Create();
            alertDialog.Show();
        }

        /// <summary>
        /// Method to handle yes dialog method and initialize the mark read web service call
        /// </summary>
        private void MarkNoteReadYES_Click(object sender, DialogClickEventArgs e)
        {
            // Disposed before the request is sent. No busy dialog is shown for the mark-as-read
            // call.
            alertDialog.Dismiss();
            alertDialog.Dispose();
            dialogBuilder.Dispose();

            // The reply arrives in FlagUrgentNoteAsRead_Completed.
            ZentaLorWebService.FlagUrgentNoteAsReadAsync(SharedLibrary.strUserToken, this.strSelectedUrgentNoteID);
        }

        /// <summary>
        /// Method to clear dialog if a no option is clicked by the user
        /// </summary>
        private void MarkNoteReadNO_Click(object sender, DialogClickEventArgs e)
        {
            // No request is sent; strSelectedUrgentNoteID keeps its value until the next tap.
            alertDialog.Dismiss();
            alertDialog.Dispose();
            dialogBuilder.Dispose();
        }

        /// <summary>
        /// Method populates notifications list view objet
        /// </summary>
        /// <param name="plistOfUrgentNoteNotifications"></param>
        private void populateUrgentNoteNotifications(UrgentNoteItem[] plistOfUrgentNoteNotifications)
        {
            // Each call builds a new adapter over the given array and binds it in place of the old
            // one.
            urgentNotesNotificationsListAdapter = new UrgentNoteNotificationListAdapter(this, plistOfUrgentNoteNotifications);
            this.notificationsList.Adapter = urgentNotesNotificationsListAdapter;
        }

        /// <summary>
        /// Method to pull list of notifications from web service through the urgentNoteNotificationsRequest object
        /// </summary>
        private void getUrgentNoteNotifications()
        {
            // Builds a fresh request from SharedLibrary values on each call, so both OnResume and
            // a successful mark-as-read reload the same way.
            UrgentNoteNotifications_Request urgentNoteNotificationsRequest = new UrgentNoteNotifications_Request();

            urgentNoteNotificationsRequest.CountOnly = 0;
            urgentNoteNotificationsRequest.UsersID = SharedLibrary.intUserID;
            urgentNoteNotificationsRequest.FindAssignmentAccessLevel = SharedLibrary.findAssignmentAccessLevel;

            // The result count is capped by SharedLibrary.intMaxNumberOfResults; the reply goes to
            // GetUrgentNotesNotificationsList_Completed.
            ZentaLorWebService.GetUrgentNoteNotificationsListAsync(SharedLibrary.strUserToken, urgentNoteNotificationsRequest, SharedLibrary.intMaxNumberOfResults);
        }

        /// <summary>
        /// Method called from the web service to reset urgent note notifications after user clicks yes
        /// </summary>
        private void FlagUrgentNoteAsRead_Completed(object sender, FlagUrgentNoteAsReadCompletedEventArgs e)
        {
            // No busy dialog was shown for this call, so there is nothing to dismiss.
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        // On success, the handler shows a toast and refetches the list without a
                        // busy dialog. The list then updates when that second call completes.
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        getUrgentNoteNotifications();
                        break;
                    // The list is left as it was, with the note still shown.
                    case 1:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (System.Exception err)
            {
                // A failure here also finishes the activity, just as a failed list fetch does.
                if (internetEnabled())
                {
                    Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }


                Finish();
            }
        }
        #endregion
    }
}
