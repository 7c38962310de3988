/*
 * Shows the signed-in user's new-assignment notifications, filtered by a time frame picked from a
 * spinner. Each resume rebuilds the four-option spinner, resets the choice to its first entry,
 * shows the busy dialog and sends an asynchronous list request. The completion handler fills the
 * list, sets the title from the server's status message, or handles failure. The chosen spinner
 * item is kept in a field, so resume and later spinner changes send the same kind of request.
 * Tapping a row opens the assignment detail screen for that row's assignment.
 */
namespace ZentaLor
{
    using System;
    using System.Linq;
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Runtime;
    using Android.Views;
    using Android.Widget;
    using Android.Content.Res;

    using ZentaLor.RepoMobileWS;

    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden)]
    public class ActivityNewAssignmentsNotificaitons : ActivityZentaLor
    {
        private ListView notificationsList;
        private TextView txtMenuTitle;

        private Spinner spinnerNewAssignmentNotificationsType;
        /// <summary>
        /// Current time-frame choice; its ID becomes NewAssignmentListType in every request. It is
        /// first set by populateNewAssignNotificaitonsDropDown in OnResume, before any request
        /// reads it.
        /// </summary>
        private DropDownItem newAssignmentTypeCategorySelected;
        /// <summary>
        /// The builder and dialog are created anew for each truncated response and disposed when
        /// the user acknowledges it.
        /// </summary>
        private AlertDialog.Builder dialogBuilder;
        private AlertDialog alertDialog;

        /// <summary>
        /// Replaced on every result. notificationsList_ItemClick reads rows through it, so it
        /// always matches the rows the list is showing.
        /// </summary>
        private NewAssignmentNotificationsListAdapter newAssignNotificaitonsListAdapter;
        private ListAdapterDropDownItems newAssignmentTypeDropDownListAdapter;

        protected string selectedAssignmentID;
      
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Both branches load the same layout; only the locked orientation differs, landscape
            // on tablets and portrait otherwise.
            if (isTablet(this))
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.NewAssignmentsNotifications);
            }
            else
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.NewAssignmentsNotifications);
            }

            txtMenuTitle = FindViewById<TextView>(Resource.Id.txtMenuTitleNew);
            notificationsList = FindViewById<ListView>(Resource.Id.notificationsListNew);
            spinnerNewAssignmentNotificationsType = FindViewById<Spinner>(Resource.Id.spinnerNewAssignmentNotificationsType);

            //EVENT HANDLERS
            spinnerNewAssignmentNotificationsType.ItemSelected += spinnerNewAssignmentNotificationsType_ItemSelected;
            notificationsList.ItemClick += notificationsList_ItemClick;
            // Attached once per activity instance. Replies to requests sent from OnResume and from
            // spinner changes both arrive at GetNewAssignmentNotificationsList_Completed.
            ZentaLorWebService.GetNewAssignmentNotificaitonsListCompleted += 
                new ZentaLor.RepoMobileWS.GetNewAssignmentNotificaitonsListCompletedEventHandler(GetNewAssignmentNotificationsList_Completed);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // The busy dialog stays up until the completion handler dismisses it.
            this.isBusy.SetMessage("Getting Notifications...");
            this.isBusy.Show();

            // The spinner is rebuilt first because that sets newAssignmentTypeCategorySelected to
            // the first option, which the request below reads. A time frame chosen before a pause
            // is therefore not kept across resumes.
            populateNewAssignNotificaitonsDropDown();
            GetNewAssignmentNotificaitons(this.newAssignmentTypeCategorySelected);
        }

        //Method can be used when Navigating between pages and leaving page to destroy references/objects/etc.
        protected override void OnPause()
        {
            base.OnPause();
            // The title is blank while away from the screen; the next successful response writes
            // it again.
            txtMenuTitle.Text = "";
        }

        protected void GetNewAssignmentNotificationsList_Completed(System.Object sender, RepoMobileWS.GetNewAssignmentNotificaitonsListCompletedEventArgs e)
        {
            // Dismissed before anything else, so the busy dialog closes even when reading the
            // result throws.
            if (isBusy != null)
            {
                isBusy.Dismiss();
            }

            try
            {
                // In this event-based async pattern, reading e.Result after a call that ended in
                // error throws, which sends control to the catch block. A status code that matches
                // none of the cases leaves the screen unchanged.
                switch (e.Result.StatusCode)
                {
                    case (int)SharedLibrary.WebServiceReturnCodes.Successful:
                        {

                            txtMenuTitle.Text = e.Result.StatusMessage;
                            populateNewAssignmentNotificationsList(e.Result.NewAssignmentNotificaitonItem);
                            break;
                        }
                    // Same as success, but only part of the results came back, so a dialog tells
                    // the user; its Ok button runs AknowledgeTruncated_Click.
                    case (int)SharedLibrary.WebServiceReturnCodes.SuccessfulTruncated:
                        {
                            txtMenuTitle.Text = e.Result.StatusMessage;
                            populateNewAssignmentNotificationsList(e.Result.NewAssignmentNotificaitonItem);
                            dialogBuilder = new AlertDialog.Builder(this);
                            dialogBuilder.SetTitle("Results Truncated");
                            dialogBuilder.SetMessage("Your results have been limited to 200");
                            dialogBuilder.SetPositiveButton("Ok", AknowledgeTruncated_Click);
                            alertDialog = dialogBuilder.Create();
                            alertDialog.Show();
                            break;
                        }
                    case (int)SharedLibrary.WebServiceReturnCodes.UnSuccessful:
                        {
                            // The list empties. The title changes only for this exact status text;
                            // any other failure message appears only as a toast.
                            if (e.Result.StatusMessage == "0(New Assign)")
                            {
                                txtMenuTitle.Text = e.Result.StatusMessage;
                            }
                            // An empty array rather than null, so the adapter gets zero rows and
                            // any earlier rows are cleared.
                            populateNewAssignmentNotificationsList(new RepoMobileWS.SearchItem[0]);
                            Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                            break;
                        }
                    case (int)SharedLibrary.WebServiceReturnCodes.InValidSesssion:
                        {
                            CloseApplicatonInvalidSession();
                            break;
                        }
                }
            }
            catch (Exception)
            {
                // The toast wording depends on whether the device has a connection; either way the
                // activity closes.
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();
            }
        }

        private void AknowledgeTruncated_Click(Object sender, DialogClickEventArgs e)
        {
            // Dismisses the dialog, then releases it and its builder. The fields keep the disposed
            // objects until the next truncated response replaces them.
            this.alertDialog.Dismiss();
            this.alertDialog.Dispose();
            this.dialogBuilder.Dispose();
        }

        //Populate the notificaitons list
        private void populateNewAssignmentNotificationsList(RepoMobileWS.SearchItem[] plistOfNewAssignNotificaitons)
        {
            // A new adapter is built for every result rather than updating the old one; assigning
            // it to the ListView redraws the rows.
            this.newAssignNotificaitonsListAdapter = new NewAssignmentNotificationsListAdapter(this, plistOfNewAssignNotificaitons);
            notificationsList.Adapter = newAssignNotificaitonsListAdapter;
        }

        //Method Handles the creation when User clicks a list Item
        private void notificationsList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The position indexes the current adapter. For example, tapping the third row reads
            // item 2 and sends its AssignmentID under the key "AssignmentID".
            this.selectedAssignmentID = newAssignNotificaitonsListAdapter.GetItemAtPosition(e.Position).AssignmentID;
            Bundle bundle = new Bundle();
            bundle.PutString("AssignmentID", selectedAssignmentID);
            Intent intent = new Intent(this, typeof(ActivityAssignmentDetail));
            // SingleTop reuses an ActivityAssignmentDetail that is already at the top of the task
            // instead of stacking another copy.
            intent.AddFlags(ActivityFlags.SingleTop);
            intent.PutExtras(bundle);
            this.StartActivity(intent);
        }

        //Populate the New Assignment Notificaitons DropDown to determine time frame for assignments to pull back
        private void populateNewAssignNotificaitonsDropDown()
        {
            // The IDs, not the names, are sent to the server as NewAssignmentListType: 1 today, 2
            // the last 24 hours, 3 a week, 4 a month, in spinner order.
            DropDownItem[] newAssignCategoryOptions = new DropDownItem[4];
            DropDownItem item = new DropDownItem();
            item = null;
            item = new DropDownItem();
            item.ID = 1;
            item.Name = "Today's Assign";
            newAssignCategoryOptions[0] = item;
            item = null;
            item = new DropDownItem();
            item.ID = 2;
            item.Name = "24 Hours of New Assign";
            newAssignCategoryOptions[1] = item;
            item = null;
            item = new DropDownItem();
            item.ID = 3;
            item.Name = "Week of New Assign";
            newAssignCategoryOptions[2] = item;
            item = null;
            item = new DropDownItem();
            item.ID = 4;
            item.Name = "Month of New Assign";
            newAssignCategoryOptions[3] = item;
            newAssignmentTypeDropDownListAdapter = new ListAdapterDropDownItems(this, newAssignCategoryOptions);
            spinnerNewAssignmentNotificationsType.Adapter = newAssignmentTypeDropDownListAdapter;
            // Position 0, the today option, is the default on every resume.
            newAssignmentTypeCategorySelected = newAssignmentTypeDropDownListAdapter.GetItemAtPosition(0);
        }

        //Method when used when User Select and Item from the Dropdown
        private void spinnerNewAssignmentNotificationsType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Example: picking "Week of New Assign" at position 2 gives ID 3, and a request with
            // NewAssignmentListType 3 is sent at once. The busy dialog is not shown for these
            // requests.
            newAssignmentTypeCategorySelected = newAssignmentTypeDropDownListAdapter.GetItemAtPosition(e.Position);
            GetNewAssignmentNotificaitons(this.newAssignmentTypeCategorySelected);
        }

        //Gets the Assignments based upon the criteria the user set.
        private void GetNewAssignmentNotificaitons(DropDownItem pSelectedNewAssignCategory)
        {
            ZentaLor.RepoMobileWS.NewAssignmentNotifications_Request newAssignmentNotificaitonsRequest =
                new ZentaLor.RepoMobileWS.NewAssignmentNotifications_Request();
            newAssignmentNotificaitonsRequest.UsersID = ZentaLor.SharedLibrary.intUserID;
            newAssignmentNotificaitonsRequest.TimeZoneOffSet = ZentaLor.SharedLibrary.intTimeZoneOffSet;
            // CountOnly 0 asks for the full item list, unlike the menu screen's count requests,
            // which send 1.
            newAssignmentNotificaitonsRequest.CountOnly = 0;
            newAssignmentNotificaitonsRequest.NewAssignmentListType = pSelectedNewAssignCategory.ID;
            newAssignmentNotificaitonsRequest.FindAssignmentAccessLevel = SharedLibrary.findAssignmentAccessLevel;

            // Returns at once; the reply arrives later through
            // GetNewAssignmentNotificationsList_Completed. The last argument is the shared result
            // limit that every request passes.
            ZentaLorWebService.GetNewAssignmentNotificaitonsListAsync(ZentaLor.SharedLibrary.strUserToken, newAssignmentNotificaitonsRequest, SharedLibrary.intMaxNumberOfResults);
        }

    }
}
