/*
 * Shows a menu of up to five notification categories, each with a button, a count label and a
 * progress bar, and displays only those the user's role permits. On each resume the permitted menu
 * items are fetched, the matching controls are shown and the rest are set to Gone. One count-only
 * web service request is then sent for each permitted category. Each request's completion handler
 * writes that category's count, or "(Err)", into its label, hides its progress bar and re-enables
 * the refresh button. Category buttons open that category's full list screen. The refresh button
 * repeats the visibility pass and the count requests.
 */
namespace ZentaLor
{
	using System;
    
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Runtime;
    using Android.Views;
    using Android.Widget;

    using ZentaLor.RepoMobileWS;

    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden, WindowSoftInputMode = Android.Views.SoftInput.StateHidden)]
    public class ActivityNotificationsMenu : ActivityZentaLor
    {
        TextView txtMenuTitle;
        /// <summary>
        /// Permission items from the latest resume; refresh reuses them rather than fetching them
        /// again.
        /// </summary>
        MenuItem[] ListOfNotificationsPermissionItems;

        /// <summary>
        /// Each category has the same trio of controls plus a permission flag. A change to one
        /// category must be made alike in OnCreate, the visibility method, getNotificationsCounts
        /// and that category's completion handler.
        /// </summary>
        ImageButton btnNewAssignments;
        TextView txtNewAssignmentsCount;
        ProgressBar progbarNewAssignments;
        /// <summary>
        /// Each flag starts false and is only ever set to true, in
        /// SetVisibilityOfNotificaitonsForUsersPermissions. It decides both whether the category is
        /// visible and whether getNotificationsCounts sends its request.
        /// </summary>
        bool permissionForNewAssignments = false;

        ImageButton btnFirstUpdate;
        TextView txtFirstUpdateCount;
        ProgressBar progbarFirstUpdate;
        bool permissionForFirstUpdate = false;

        ImageButton btnRequestedUpdates;
        TextView txtRequestedUpdatesCount;
        ProgressBar progbarRequestedUpdates;
        bool permissionForRequestedUpdates = false;

        ImageButton btnOverdueAssignments;
        TextView txtOverdueAssignmentsCount;
        ProgressBar progbarOverdueAssignments;
        bool permissionForOverdueAssignments = false;

        ImageButton btnUrgentNotes;
        TextView txtUrgentNotesCount;
        ProgressBar progbarUrgentNotes;
        bool permissionForUrgentNotes = false;

        /// <summary>
        /// Disabled while counts load; the first completion handler to run enables it again.
        /// </summary>
        ImageButton btnRefresh;
    
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Both branches load the same layout; only the locked orientation differs.
            if (isTablet(this))
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.NotificationsMenu);
            }
            else
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.NotificationsMenu);
            }

            // The title is fixed text here, unlike the list screens, which take theirs from server
            // status messages.
            txtMenuTitle = FindViewById<TextView>(Resource.Id.txtMenuTitle);
            txtMenuTitle.Text = "Notifications Menu";
            //Get All Notiifications Controls
            btnNewAssignments = FindViewById<ImageButton>(Resource.Id.btnNewAssignmentsNotificationsMenu);
            btnNewAssignments.Click += btnNewAssignments_Click;
            txtNewAssignmentsCount = FindViewById<TextView>(Resource.Id.txtNewAssignmentsCount);
            progbarNewAssignments = FindViewById<ProgressBar>(Resource.Id.progbarNewAssignments);

            btnFirstUpdate = FindViewById<ImageButton>(Resource.Id.btnFirstUpdateNotificationsMenu);
            btnFirstUpdate.Click += btnFirstUpdate_Click;
            txtFirstUpdateCount = FindViewById<TextView>(Resource.Id.txtFirstUpdateCount);
            progbarFirstUpdate = FindViewById<ProgressBar>(Resource.Id.progbarFirstUpdate);

            btnRequestedUpdates = FindViewById<ImageButton>(Resource.Id.btnRequestedUpdatesNotificationsMenu);
            btnRequestedUpdates.Click += btnRequestedUpdates_Click;
            txtRequestedUpdatesCount = FindViewById<TextView>(Resource.Id.txtRequestedUpdatesCount);
            progbarRequestedUpdates = FindViewById<ProgressBar>(Resource.Id.progbarRequestedUpdates);

            btnOverdueAssignments = FindViewById<ImageButton>(Resource.Id.btnOverdueAssignmentsNotificationsMenu);
            btnOverdueAssignments.Click += btnOverdueAssignments_Click;
            txtOverdueAssignmentsCount = FindViewById<TextView>(Resource.Id.txtOverdueAssignmentsCount);
            progbarOverdueAssignments = FindViewById<ProgressBar>(Resource.Id.progbarOverdueAssignments);

            btnUrgentNotes = FindViewById<ImageButton>(Resource.Id.btnUrgentNotesAssignmentsNotificationsMenu);
            btnUrgentNotes.Click += btnUrgentNotes_Click;
            txtUrgentNotesCount = FindViewById<TextView>(Resource.Id.txtUrgentNotesCount);
            progbarUrgentNotes = FindViewById<ProgressBar>(Resource.Id.progbarUrgentNotes);

            btnRefresh = FindViewById<ImageButton>(Resource.Id.notificationsMenuMenuRefreshButton);
            btnRefresh.Click += btnRefresh_Click;
            

            //Event Handlers
            ZentaLorWebService.GetFirstUpdateNotificationsListCompleted += new ZentaLor.RepoMobileWS.GetFirstUpdateNotificationsListCompletedEventHandler(this.GetFirstUpdateNotificationsList_Completed);
            // Attached once per activity instance. Each of the five request kinds has its own
            // handler, so each reply updates only its own category's controls.
            ZentaLorWebService.GetNewAssignmentNotificaitonsListCompleted += new ZentaLor.RepoMobileWS.GetNewAssignmentNotificaitonsListCompletedEventHandler(this.GetNewAssignmentNotificationsList_Completed);
            ZentaLorWebService.GetOverdueAssignmentNotificationsListCompleted += new ZentaLor.RepoMobileWS.GetOverdueAssignmentNotificationsListCompletedEventHandler(this.GetOverdueAssignmentNotificaitonsListCompleted);
            ZentaLorWebService.GetRequestedUpdateNotificationsListCompleted += new ZentaLor.RepoMobileWS.GetRequestedUpdateNotificationsListCompletedEventHandler(this.GetRequestUpdateNotificaitonsListCompleted);
            ZentaLorWebService.GetUrgentNoteNotificationsListCompleted += new ZentaLor.RepoMobileWS.GetUrgentNoteNotificationsListCompletedEventHandler(this.GetUrgentNoteNotificationsListCompleted);
        }

        protected override void OnResume()
        {
            base.OnResume();
            
            //Get the Menu Items for the Current Users Permission Levels
            ListOfNotificationsPermissionItems = null;
            // Fetched again on every resume, so a change in the user's permissions shows up when
            // returning to the menu. Visibility must be set before counts are requested, because
            // getNotificationsCounts reads the flags that this step sets.
            ListOfNotificationsPermissionItems = GetPermissionBasedMenuItems((int)Collections.PermissionGroup.NotificationsMenu);
            SetVisibilityOfNotificaitonsForUsersPermissions(ListOfNotificationsPermissionItems);
            //Call methods to build the screen that are needed
            getNotificationsCounts();
        }

        //Method can be used when Navigating between pages and leaving page to destroy references/objects/etc.
        protected override void OnPause()
        {
            base.OnPause();
        }

        private void SetVisibilityOfNotificaitonsForUsersPermissions(MenuItem[] permissionItems)
        {
            // With no items the activity is told to finish. Finish does not leave this method, so
            // the loop and hiding below still run; with an empty array no flag is newly set, and
            // every category without an earlier flag is hidden.
            if (permissionItems.Length == 0)
            {
                Toast.MakeText(Application, "Logged in user's role(s) do not have notificaitons permissions setup. Contact your manager or administrator for access.", ToastLength.Long).Show();
                this.Finish();
            }

            // Items whose MenuItemID matches none of the five cases are ignored. The progress bar
            // is shown rather than the count, so it spins until that category's reply arrives.
            foreach (MenuItem mi in permissionItems)
            {
                //Show Notification
                switch (mi.MenuItemID)
                {
                    case (int)FormBrivanoSpecificNotificationsMenuItems.FirstUpdateNotifications:
                        {
                            btnFirstUpdate.Visibility = ViewStates.Visible;
                                 progbarFirstUpdate.Visibility = ViewStates.Visible;
                            permissionForFirstUpdate = true;
                                 break;
                        }
                    case (int)FormBrivanoSpecificNotificationsMenuItems.NewAssignmentNotifications:
                        {
                            btnNewAssignments.Visibility = ViewStates.Visible;
                            progbarNewAssignments.Visibility = ViewStates.Visible;
                            permissionForNewAssignments = true;
                            break;
                        }
                    case (int)FormBrivanoSpecificNotificationsMenuItems.OverdueAssignmentNotifications:
                        {
                            btnOverdueAssignments.Visibility = ViewStates.Visible;
                            progbarOverdueAssignments.Visibility = ViewStates.Visible;
                            permissionForOverdueAssignments = true;
                            break;
                        }
                    case (int)FormBrivanoSpecificNotificationsMenuItems.RequestedUpdatesNotifications:
                        {
                            btnRequestedUpdates.Visibility = ViewStates.Visible;
                            progbarRequestedUpdates.Visibility = ViewStates.Visible;
                            permissionForRequestedUpdates = true;
                            break;
                        }
                    case (int)FormBrivanoSpecificNotificationsMenuItems.UrgentNoteNotifications:
                        {
                            btnUrgentNotes.Visibility = ViewStates.Visible;
                            progbarUrgentNotes.Visibility = ViewStates.Visible;
                            permissionForUrgentNotes = true;
                            break;
                        }
                }
            }

            //HIDE controlls with no permissions
            if (!permissionForFirstUpdate)
            {
                btnFirstUpdate.Visibility = ViewStates.Gone;
                progbarFirstUpdate.Visibility = ViewStates.Gone;
                txtFirstUpdateCount.Visibility = ViewStates.Gone;
            }
            if (!permissionForNewAssignments)
            {
                btnNewAssignments.Visibility = ViewStates.Gone;
                progbarNewAssignments.Visibility = ViewStates.Gone;
                txtNewAssignmentsCount.Visibility = ViewStates.Gone;
            }
            if (!permissionForOverdueAssignments)
            {
                btnOverdueAssignments.Visibility = ViewStates.Gone;
                progbarOverdueAssignments.Visibility = ViewStates.Gone;
                txtOverdueAssignmentsCount.Visibility = ViewStates.Gone;
            }
            if (!permissionForRequestedUpdates)
            {
                btnRequestedUpdates.Visibility = ViewStates.Gone;
                progbarRequestedUpdates.Visibility = ViewStates.Gone;
                txtRequestedUpdatesCount.Visibility = ViewStates.Gone;
            }
            if (!permissionForUrgentNotes)
            {
                btnUrgentNotes.Visibility = ViewStates.Gone;
                progbarUrgentNotes.Visibility = ViewStates.Gone;
                txtUrgentNotesCount.Visibility = ViewStates.Gone;
            }            
        }

        /// <summary>
        /// Each category button opens its list screen with no extras. For example, the
        /// new-assignments screen starts at its today option.
        /// </summary>
        private void btnNewAssignments_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(ActivityNewAssignmentsNotificaitons));
            this.StartActivity(intent);
        }

        private void btnFirstUpdate_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(ActivityFirstUpdateNotifications));
            this.StartActivity(intent);
        }

        private void btnRequestedUpdates_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(ActivityClientUpdateRequestNotifications));
            this.StartActivity(intent);
        }

        private void btnOverdueAssignments_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(ActivityOverdueAssignmentNotifications));
            this.StartActivity(intent);
        }

        private void btnUrgentNotes_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(ActivityUrgentNotesNotifications));
            this.StartActivity(intent);
        }
                 
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Stays disabled until a reply arrives. Any single completion handler turns it back
            // on, even while other replies are still pending.
            btnRefresh.Enabled = false;
            // The visibility pass shows the progress bars again for permitted categories. Count
            // labels already shown stay visible with their old text until new replies replace it.
            SetVisibilityOfNotificaitonsForUsersPermissions(ListOfNotificationsPermissionItems);
            getNotificationsCounts();
        }

        /// <summary>
        /// Sends one request per permitted category, one after another without waiting. Replies may
        /// arrive in any order, and each goes to its own handler. Every request sets CountOnly to
        /// 1, and on success the handler shows the reply's StatusMessage as the count.
        /// </summary>
        private void getNotificationsCounts()
        {
            //Call Webservice for First Update Count
            if (permissionForFirstUpdate)
            {
                FirstUpdateNotifications_Request request = new FirstUpdateNotifications_Request();
                request.CountOnly = 1;  //Boolean indicating count only request
                request.UsersID = SharedLibrary.intUserID;
                request.FindAssignmentAccessLevel = SharedLibrary.findAssignmentAccessLevel;

                ZentaLorWebService.GetFirstUpdateNotificationsListAsync(SharedLibrary.strUserToken, request, SharedLibrary.intMaxNumberOfResults);
            }

            //Call Webservice for New Assignment Count
            if (permissionForNewAssignments)
            {
                NewAssignmentNotifications_Request request = new NewAssignmentNotifications_Request();
                request.CountOnly = 1;  //Boolean indicating count only request
                // Type 1 is the same value as the first spinner option on the new-assignments
                // screen, so this count covers the range that screen shows first.
                request.NewAssignmentListType = 1;   //Today(1 = today, 2 = 24 hours, 3 = 1 week, 4 = 1 month)
                request.TimeZoneOffSet = SharedLibrary.intTimeZoneOffSet;        //Integer of timezone localized  
                request.UsersID = SharedLibrary.intUserID;
                request.FindAssignmentAccessLevel = SharedLibrary.findAssignmentAccessLevel;

                ZentaLorWebService.GetNewAssignmentNotificaitonsListAsync(SharedLibrary.strUserToken, request, SharedLibrary.intMaxNumberOfResults);
            }

            //Call Webservice for Overdue Assignment Count
            if (permissionForOverdueAssignments)
            {
                // The device's local time is sent as the user's current date, along with the time
                // zone offset.
                DateTime usersCurrentDateTime = System.DateTime.Now;
                OverdueAssignmentsNotifications_Request request = new OverdueAssignmentsNotifications_Request();
                request.CountOnly = 1;  //Boolean indicating count only request
                request.TimeZoneOffSet = SharedLibrary.intTimeZoneOffSet;        //Integer of timezone localized  
                request.UsersID = SharedLibrary.intUserID;
                request.UsersCurrentDate = usersCurrentDateTime;
                request.FindAssignmentAccessLevel = SharedLibrary.findAssignmentAccessLevel;

                ZentaLorWebService.GetOverdueAssignmentNotificationsListAsync(SharedLibrary.strUserToken, request, SharedLibrary.intMaxNumberOfResults);
            }
            
            //Call Webservice for Client Update Request Count
            if (permissionForRequestedUpdates)
            {
                // Only the user ID and access level go with this request; of the five, only the
                // new and overdue assignment requests send a time zone offset.
                RequestedUpdatesNotifications_Request request = new RequestedUpdatesNotifications_Request();
                request.CountOnly = 1;  //Boolean indicating count only request
                request.UsersID = SharedLibrary.intUserID;
                request.FindAssignmentAccessLevel = SharedLibrary.findAssignmentAccessLevel;

                ZentaLorWebService.GetRequestedUpdateNotificationsListAsync(SharedLibrary.strUserToken, request, SharedLibrary.intMaxNumberOfResults);
            }
            
            //Call Webservice for Urgent Note Count
            if (permissionForUrgentNotes)
            {
                UrgentNoteNotifications_Request request = new UrgentNoteNotifications_Request();
                request.CountOnly = 1;  //Boolean indicating count only request
                request.UsersID = SharedLibrary.intUserID;
                request.FindAssignmentAccessLevel = SharedLibrary.findAssignmentAccessLevel;

                ZentaLorWebService.GetUrgentNoteNotificationsListAsync(SharedLibrary.strUserToken, request, SharedLibrary.intMaxNumberOfResults);
            }
        }

        /// <summary>
        /// All five completion handlers follow one pattern. Successful writes the status message as
        /// the count, UnSuccessful writes "(Err)", and in both cases the label appears and the
        /// progress bar becomes Invisible, which keeps its space. An invalid session closes the
        /// application and leaves the bar running.
        /// </summary>
        private void GetFirstUpdateNotificationsList_Completed(System.Object sender, RepoMobileWS.GetFirstUpdateNotificationsListCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result after a failed call throws in this async pattern. Network
                // errors therefore reach the catch block, which shows "(Err)" and toasts the
                // exception message.
                switch (e.Result.StatusCode)
                {
                    case (int)SharedLibrary.WebServiceReturnCodes.Successful:
                        {
                            txtFirstUpdateCount.Text = e.Result.StatusMessage;
                            txtFirstUpdateCount.Visibility = ViewStates.Visible;
                            progbarFirstUpdate.Visibility = ViewStates.Invisible;
                            break;
                        }
                    case (int)SharedLibrary.WebServiceReturnCodes.UnSuccessful:
                        {
                            txtFirstUpdateCount.Text = "(Err)";
                            txtFirstUpdateCount.Visibility = ViewStates.Visible;
                            progbarFirstUpdate.Visibility = ViewStates.Invisible;
                            break;
                        }
                    case (int)SharedLibrary.WebServiceReturnCodes.InValidSesssion:
                        {
                            CloseApplicatonInvalidSession();
                            break;
                        }
                }
            }
            catch (Exception exc)
            {
                txtFirstUpdateCount.Text = "(Err)";
                txtFirstUpdateCount.Visibility = ViewStates.Visible;
                progbarFirstUpdate.Visibility = ViewStates.Invisible;
                Toast.MakeText(Application, exc.Message, ToastLength.Long).Show();
            }

            // Placed after the try/catch, so refresh is re-enabled after every outcome, including
            // unmatched status codes and caught exceptions.
            btnRefresh.Enabled = true;
        }

        /// <summary>
        /// Counts today's new assignments, from the request sent with NewAssignmentListType 1.
        /// </summary>
        private void GetNewAssignmentNotificationsList_Completed(System.Object sender, RepoMobileWS.GetNewAssignmentNotificaitonsListCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case (int)SharedLibrary.WebServiceReturnCodes.Successful:
                        {
                            // Example: a Successful reply with status message "7" sets the label
                            // to 7 and hides the bar.
                            txtNewAssignmentsCount.Text = e.Result.StatusMessage;
                            txtNewAssignmentsCount.Visibility = ViewStates.Visible;
                            progbarNewAssignments.Visibility = ViewStates.Invisible;
                            break;
                        }
                    case (int)SharedLibrary.WebServiceReturnCodes.UnSuccessful:
                        {
                            txtNewAssignmentsCount.Text = "(Err)";
                            txtNewAssignmentsCount.Visibility = ViewStates.Visible;
                            progbarNewAssignments.Visibility = ViewStates.Invisible;
                            break;
                        }
                    case (int)SharedLibrary.WebServiceReturnCodes.InValidSesssion:
                        {
                            CloseApplicatonInvalidSession();
                            break;
                        }
                }
            }
            catch (Exception exc)
            {
                txtNewAssignmentsCount.Text = "(Err)";
                    txtNewAssignmentsCount.Visibility = ViewStates.Visible;
                    progbarNewAssignments.Visibility = ViewStates.Invisible;
                Toast.MakeText(Application, exc.Message, ToastLength.Long).Show();
            }

            btnRefresh.Enabled = true;
        }

        /// <summary>
        /// Same pattern as the first-update handler, applied to the overdue assignment controls.
        /// </summary>
        private void GetOverdueAssignmentNotificaitonsListCompleted(System.Object sender, RepoMobileWS.GetOverdueAssignmentNotificationsListCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case (int)SharedLibrary.WebServiceReturnCodes.Successful:
                        {
                            txtOverdueAssignmentsCount.Text = e.Result.StatusMessage;
                            txtOverdueAssignmentsCount.Visibility = ViewStates.Visible;
                            progbarOverdueAssignments.Visibility = ViewStates.Invisible;
                            break;
                        }
                    case (int)SharedLibrary.WebServiceReturnCodes.UnSuccessful:
                        {
                            txtOverdueAssignmentsCount.Text = "(Err)";
                            txtOverdueAssignmentsCount.Visibility = ViewStates.Visible;
                            progbarOverdueAssignments.Visibility = ViewStates.Invisible;
                            break;
                        }
                    case (int)SharedLibrary.WebServiceReturnCodes.InValidSesssion:
                        {
                            CloseApplicatonInvalidSession();
                            break;
                        }
                }
            }
            catch (Exception exc)
            {
                txtOverdueAssignmentsCount.Text = "(Err)";
                txtOverdueAssignmentsCount.Visibility = ViewStates.Visible;
                progbarOverdueAssignments.Visibility = ViewStates.Invisible;
                Toast.MakeText(Application, exc.Message, ToastLength.Long).Show();
            }

            btnRefresh.Enabled = true;
        }

        /// <summary>
        /// Same pattern, applied to the client update request controls.
        /// </summary>
        private void GetRequestUpdateNotificaitonsListCompleted(System.Object sender, RepoMobileWS.GetRequestedUpdateNotificationsListCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case (int)SharedLibrary.WebServiceReturnCodes.Successful:
                        {
                            txtRequestedUpdatesCount.Text = e.Result.StatusMessage;
                            txtRequestedUpdatesCount.Visibility = ViewStates.Visible;
                            progbarRequestedUpdates.Visibility = ViewStates.Invisible;
                            break;
                        }
                    case (int)SharedLibrary.WebServiceReturnCodes.UnSuccessful:
                        {
                            txtRequestedUpdatesCount.Text = "(Err)";
                            txtRequestedUpdatesCount.Visibility = ViewStates.Visible;
                            progbarRequestedUpdates.Visibility = ViewStates.Invisible;
                            break;
                        }
                    case (int)SharedLibrary.WebServiceReturnCodes.InValidSesssion:
                        {
                            CloseApplicatonInvalidSession();
                            break;
                        }
                }
            }
            catch (Exception exc)
            {
                txtRequestedUpdatesCount.Text = "(Err)";
                txtRequestedUpdatesCount.Visibility = ViewStates.Visible;
                progbarRequestedUpdates.Visibility = ViewStates.Invisible;
                Toast.MakeText(Application, exc.Message, ToastLength.Long).Show();
            }

            btnRefresh.Enabled = true;
        }

        /// <summary>
        /// Same pattern, applied to the urgent note controls. Whichever of the five handlers runs
        /// first re-enables refresh.
        /// </summary>
        private void GetUrgentNoteNotificationsListCompleted(System.Object sender, RepoMobileWS.GetUrgentNoteNotificationsListCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case (int)SharedLibrary.WebServiceReturnCodes.Successful:
                        {
                            txtUrgentNotesCount.Text = e.Result.StatusMessage;
                            txtUrgentNotesCount.Visibility = ViewStates.Visible;
                            progbarUrgentNotes.Visibility = ViewStates.Invisible;
                            break;
                        }
                    case (int)SharedLibrary.WebServiceReturnCodes.UnSuccessful:
                        {
                            txtUrgentNotesCount.Text = "(Err)";
                            txtUrgentNotesCount.Visibility = ViewStates.Visible;
                            progbarUrgentNotes.Visibility = ViewStates.Invisible;
                            break;
                        }
                    case (int)SharedLibrary.WebServiceReturnCodes.InValidSesssion:
                        {
                            CloseApplicatonInvalidSession();
                            break;
                        }
                }
            }
            catch (Exception exc)
            {
                txtUrgentNotesCount.Text = "(Err)";
                txtUrgentNotesCount.Visibility = ViewStates.Visible;
                progbarUrgentNotes.Visibility = ViewStates.Invisible;
                Toast.MakeText(Application, exc.Message, ToastLength.Long).Show();
            }

            btnRefresh.Enabled = true;
        }
	}
}
