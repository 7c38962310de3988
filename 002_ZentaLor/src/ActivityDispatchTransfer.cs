/*
 * Drives a screen that either dispatches an assignment to a chosen branch location, adjuster and
 * CSR, or rejects it with a typed reason. On resume it asks the web service for branch locations
 * and the current balance. Choosing a branch requests that branch's users for the adjuster
 * spinner, and choosing an adjuster requests the CSR list, so each lower spinner is enabled only
 * after its list has arrived. Every request is asynchronous and answered by a Completed handler
 * subscribed once in OnCreate. Dispatch sends the selected IDs plus two warning flags; when the
 * server answers with a named warning, a dialog sets the matching flag and resends the request.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace ZentaLor
{
    /// <summary>
    /// Orientation and keyboard changes are declared as handled by the activity itself, so rotating
    /// does not recreate it and lose the loaded lists and selections; the soft keyboard starts
    /// hidden.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden, WindowSoftInputMode = SoftInput.StateHidden)]
    public class ActivityDispatchTransfer : ActivityZentaLor
    {
        private TextView txtMenuTitle = null;

        private TextView txtCurrentBalanceLabel;
        private TextView txtCurrentBalance;

        private Spinner spinnerBranchLocation = null;
        private Spinner spinnerAdjuster = null;
        private Spinner spinnerCSR = null;

        /// <summary>
        /// Read from the launching intent and sent unchanged with both accept and reject requests;
        /// it is null when the caller passed no such extra.
        /// </summary>
        private string strAssignmentID;
        /// <summary>
        /// These mirror the spinners. -100 is the ID of each spinner's placeholder entry and is
        /// written to the adjuster and CSR IDs whenever the branch changes; before any selection
        /// they stay 0.
        /// </summary>
        private int intSelectedAdjusterUserID = 0;
        private int intSelectedCSRUserID = 0;
        private int intSelectedBranchLocationID = 0;

        private EditText txtRejectReason;

        /// <summary>
        /// Sent with every accept request. Both start at 0; a warning dialog sets one to 1 (Ok) or,
        /// for the status warning, 2 (Cancel), and the value persists across later retries on this
        /// screen instance.
        /// </summary>
        private int intAcceptInvoiceServiceFeeWarning = 0;
        private int intAcceptReturnToNewWarning = 0;

        /// <summary>
        /// Each adapter holds its spinner's items with the placeholder at position 0, so a spinner
        /// position maps straight to an adapter position when the chosen ID is read.
        /// </summary>
        private ListAdapterDropDownItems branchLocationListAdapter;
        private ZentaLor.DropDownItem[] branchLocations;

        private ListAdapterDropDownItems adjusterListAdapter;
        private ZentaLor.DropDownItem[] adjusters;

        private ListAdapterDropDownItems csrListAdapter;
        private ZentaLor.DropDownItem[] csrs;

        /// <summary>
        /// The branch bar is hidden when the branch list arrives; the adjuster and CSR bars are
        /// shown only while their own request runs.
        /// </summary>
        private ProgressBar progbarBranchLocations;
        private ProgressBar progbarAdjusters;
        private ProgressBar progbarCSRs;

        /// <summary>
        /// Static, so it is shared by every instance; it is the view ID given to the reject reason
        /// box and used to find that box again in OnPrepareDialog.
        /// </summary>
        private static int intTextID = 0;

        /// <summary>
        /// One builder and dialog pair is reused by the reject dialog and both accept warnings.
        /// Each button handler dismisses and disposes whatever the fields hold when clicked, so
        /// only one of these dialogs should be open at a time.
        /// </summary>
        private Android.App.AlertDialog.Builder dialogBuilder;
        private Android.App.AlertDialog alertDialog;

        private ImageView buttonDispatchDispatch_imgview;
        private ImageView buttonDispatchReject_imgview;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Both branches load the same layout; only the locked orientation differs.
            if (isTablet(this))
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.dispatch_layout);
            }
            else
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.dispatch_layout);
            }

            buttonDispatchDispatch_imgview = FindViewById<ImageView>(Resource.Id.buttonDispatchDispatch);
            buttonDispatchDispatch_imgview.Click += btnDispatch_Click;

            buttonDispatchReject_imgview = FindViewById<ImageView>(Resource.Id.buttonDispatchReject);
            buttonDispatchReject_imgview.Click += btnReject_Click;

            txtMenuTitle = FindViewById<TextView>(Resource.Id.txtMenuTitle);

            txtMenuTitle.Text = "Dispatch/Transfer";

            strAssignmentID = Intent.GetStringExtra("AssignmentID");

            txtCurrentBalanceLabel = FindViewById<TextView>(Resource.Id.txtCurrentBalanceLabel);
            txtCurrentBalance = FindViewById<TextView>(Resource.Id.txtCurrentBalance);

            spinnerBranchLocation = FindViewById<Spinner>(Resource.Id.spinnerBranchLocation);
            spinnerBranchLocation.ItemSelected += new System.EventHandler<Android.Widget.AdapterView.ItemSelectedEventArgs>(spinnerBranchLocation_ItemSelected);
            progbarBranchLocations = FindViewById<ProgressBar>(Resource.Id.progbarBranchLocations);

            // The adjuster and CSR spinners start disabled and are enabled only by their Completed
            // handlers after a successful list load.
            spinnerAdjuster = FindViewById<Spinner>(Resource.Id.spinnerAdjuster);
            spinnerAdjuster.ItemSelected += new System.EventHandler<Android.Widget.AdapterView.ItemSelectedEventArgs>(spinnerAdjuster_ItemSelected);
            spinnerAdjuster.Enabled = false;
            progbarAdjusters = FindViewById<ProgressBar>(Resource.Id.progbarAdjusters);

            spinnerCSR = FindViewById<Spinner>(Resource.Id.spinnerCSR);
            spinnerCSR.ItemSelected += new System.EventHandler<Android.Widget.AdapterView.ItemSelectedEventArgs>(spinnerCSR_ItemSelected);
            spinnerCSR.Enabled = false;
            progbarCSRs = FindViewById<ProgressBar>(Resource.Id.progbarCSRs);

            // Handlers are attached once here while requests start in OnResume, so a resumed
            // screen reuses the same subscriptions. The accept handler also receives the answers
            // to retries sent from the warning dialogs.
            this.ZentaLorWebService.GetBranchLocationsCompleted += new RepoMobileWS.GetBranchLocationsCompletedEventHandler(GetBranchLocations_Completed);
            this.ZentaLorWebService.GetBranchUserListCompleted += new RepoMobileWS.GetBranchUserListCompletedEventHandler(GetBranchUserList_Completed);
            this.ZentaLorWebService.GetBranchCSRListCompleted += new RepoMobileWS.GetBranchCSRListCompletedEventHandler(GetBranchCSRList_Completed);
            this.ZentaLorWebService.GetCurrentBalanceCompleted += new RepoMobileWS.GetCurrentBalanceCompletedEventHandler(GetCurrentBalance_Completed);
            this.ZentaLorWebService.AcceptAssignmentCompleted += new RepoMobileWS.AcceptAssignmentCompletedEventHandler(AcceptOrDispatchAssignment_Completed);
            this.ZentaLorWebService.RejectAssignmentCompleted += new RepoMobileWS.RejectAssignmentCompletedEventHandler(RejectAssignment_Completed);
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Runs on every resume, so the branch list and balance are fetched again whenever the
            // screen returns to the foreground. The busy dialog is closed by the branch locations
            // handler, not by the balance handler.
            isBusy.SetMessage("Preparing to Dispatch/Reject...");
            isBusy.Show();


            this.ZentaLorWebService.GetBranchLocationsAsync(SharedLibrary.strUserToken);
            this.ZentaLorWebService.GetCurrentBalanceAsync(SharedLibrary.strUserToken);

        }


        /// <summary>
        /// The request carries the IDs as they stand, which can still be -100 or 0 when a spinner
        /// was never chosen; the reply, including any warning, is handled in
        /// AcceptOrDispatchAssignment_Completed.
        /// </summary>
        private void btnDispatch_Click(object sender, System.EventArgs e)
        {
            isBusy.SetMessage("Dispatching / Accepting assignment..");
            isBusy.Show();
            ZentaLor.RepoMobileWS.AcceptAssignment_Request acceptRequest = new ZentaLor.RepoMobileWS.AcceptAssignment_Request();
            acceptRequest.AdjusterUserID = intSelectedAdjusterUserID;
            acceptRequest.AssignmentID = strAssignmentID;
            acceptRequest.AdjustersBranchLocationID = intSelectedBranchLocationID;
            acceptRequest.CSRAdjusterUserID = intSelectedCSRUserID;
            acceptRequest.InvoiceServiceFeeWarningAccepted = intAcceptInvoiceServiceFeeWarning;
            acceptRequest.TransferredAssignmentsReturnToNewWarning = intAcceptReturnToNewWarning;
            this.ZentaLorWebService.AcceptAssignmentAsync(SharedLibrary.strUserToken, acceptRequest);
        }

        /// <summary>
        /// A fresh EditText and builder are made on each click, so an earlier reason never carries
        /// over; the text is read only when Reject is pressed.
        /// </summary>
        private void btnReject_Click(object sender, System.EventArgs e)
        {
            this.dialogBuilder = new AlertDialog.Builder(this);
            this.dialogBuilder.SetTitle("Reject Assignment");
            this.dialogBuilder.SetMessage("Add reject reason: ");

            this.txtRejectReason = new Android.Widget.EditText(this);

            this.txtRejectReason.Id = intTextID;

            this.dialogBuilder.SetView(this.txtRejectReason);

            this.dialogBuilder.SetPositiveButton("Reject", RejectConfirm_Click);
            this.dialogBuilder.SetNegativeButton("Cancel", RejectCancel_Click);
            this.alertDialog = this.dialogBuilder.Create();
            this.alertDialog.Show();
        }

        /// <summary>
        /// Finds the reason box inside the given dialog by the shared intTextID, rebinds
        /// txtRejectReason to it and empties its text.
        /// </summary>
        protected override void OnPrepareDialog(int id, Android.App.Dialog dialog)
        {
            base.OnPrepareDialog(id, dialog);

            this.txtRejectReason = (EditText)dialog.FindViewById(intTextID);

            this.txtRejectReason.Text = "";
        }

        /// <summary>
        /// Reads the reason before the dialog is dismissed and disposed, since the EditText belongs
        /// to it; an empty reason is sent as is. The reply arrives in RejectAssignment_Completed.
        /// </summary>
        private void RejectConfirm_Click(object sender, Android.Content.DialogClickEventArgs e)
        {
            isBusy.SetMessage("Rejecting Assignment....");
            isBusy.Show();


            ZentaLor.RepoMobileWS.RejectAssignment_Request reject_assignment_request = new ZentaLor.RepoMobileWS.RejectAssignment_Request();
            reject_assignment_request.AssignmentID = strAssignmentID;
            reject_assignment_request.RejectReason = this.txtRejectReason.Text;
            this.ZentaLorWebService.RejectAssignmentAsync(SharedLibrary.strUserToken, reject_assignment_request);

            // Both the dialog and its builder are disposed, so the next Reject click builds a new
            // pair.
            this.alertDialog.Dismiss();
            alertDialog.Dispose();
            this.dialogBuilder.Dispose();
        }

        private void RejectCancel_Click(object sender, Android.Content.DialogClickEventArgs e)
        {
            this.alertDialog.Dismiss();
            alertDialog.Dispose();
            this.dialogBuilder.Dispose();
        }

        /// <summary>
        /// Handlers here share one shape: the status code chooses success, a server message shown
        /// as a toast, or CloseApplicatonInvalidSession for an invalid token, and any other code
        /// does nothing. Reading e.Result throws when the call itself failed, which lands in the
        /// catch: a toast chosen by whether the device has internet, then the screen closes.
        /// </summary>
        private void GetBranchLocations_Completed(object sender, ZentaLor.RepoMobileWS.GetBranchLocationsCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case ((int)SharedLibrary.SharedLibraryReturn.Success):
                        populateBranchLocation(e.Result.RPMBranchLocations);
                        break;
                    case ((int)SharedLibrary.SharedLibraryReturn.DisplayableError):
                        Android.Widget.Toast.MakeText(this.Application, e.Result.StatusMessage, Android.Widget.ToastLength.Short).Show();
                        break;
                    case ((int)SharedLibrary.SharedLibraryReturn.TokenInvalid):
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (this.internetEnabled())
                {
                    Android.Widget.Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", Android.Widget.ToastLength.Long).Show();
                    this.Finish();
                }
                else
                {
                    Android.Widget.Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", Android.Widget.ToastLength.Long).Show();
                }
                this.Finish();
            }
            finally
            {
                // The busy dialog opened in OnResume closes here on every outcome, even if the
                // balance request is still outstanding.
                if (this.isBusy != null)
                    this.isBusy.Dismiss();
                if (this.progbarBranchLocations != null)
                    this.progbarBranchLocations.Visibility = ViewStates.Invisible;
            }
        }

        /// <summary>
        /// Builds an array one longer than the server list: index 0 is the "Select Branch Location"
        /// placeholder with ID -100, then each location in server order. Example: 3 locations give
        /// 4 items, the third location at position 3.
        /// </summary>
        private void populateBranchLocation(ZentaLor.RepoMobileWS.BranchLocationItem[] pBranchLocationItems)
        {
            int intCounter2 = 1;
            ZentaLor.DropDownItem[] pBranchLocations = new ZentaLor.DropDownItem[pBranchLocationItems.Length + 1];
            ZentaLor.DropDownItem tempBranchLocationItem = new ZentaLor.DropDownItem();
            tempBranchLocationItem.ID = -100;
            tempBranchLocationItem.Name = "Select Branch Location";
            pBranchLocations[0] = tempBranchLocationItem;

            foreach (RepoMobileWS.BranchLocationItem branchLocationItem in pBranchLocationItems)
            {
                tempBranchLocationItem = new ZentaLor.DropDownItem();
                tempBranchLocationItem.ID = branchLocationItem.BranchLocationID;
                tempBranchLocationItem.Name = branchLocationItem.BranchLocationName;
                pBranchLocations[intCounter2] = tempBranchLocationItem;
                intCounter2++;
            }

            this.branchLocationListAdapter = new ListAdapterDropDownItems(this, pBranchLocations);

            this.spinnerBranchLocation.Adapter = this.branchLocationListAdapter;

            int i = 0;

            // Selects the item whose ID equals the shared location ID; with duplicate IDs the last
            // match wins, and with no match no selection is made here.
            foreach (ZentaLor.DropDownItem item in this.branchLocationListAdapter.dropDownItems)
            {
                if (item.ID == SharedLibrary.intLocationID)
                {
                    this.spinnerBranchLocation.SetSelection(i);
                }
                i++;
            }

            // Set from the shared location ID whether or not a match was found; any later
            // selection event on the spinner replaces it with the ID of the shown item.
            this.intSelectedBranchLocationID = SharedLibrary.intLocationID;
        }

        /// <summary>
        /// Reads the chosen branch ID by position and resets the adjuster and CSR IDs to -100,
        /// since those lists belonged to the old branch. A real branch starts the user list request
        /// and locks both lower spinners until it returns; the placeholder locks them and moves
        /// them back to position 0.
        /// </summary>
        private void spinnerBranchLocation_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            this.intSelectedBranchLocationID = this.branchLocationListAdapter.GetItemAtPosition(e.Position).ID;
            this.intSelectedAdjusterUserID = -100;
            this.intSelectedCSRUserID = -100;

            if (this.intSelectedBranchLocationID != -100)
            {
                // Page size and page number come from shared constants rather than from this
                // screen.
                this.ZentaLorWebService.GetBranchUserListAsync(SharedLibrary.strUserToken, this.intSelectedBranchLocationID, SharedLibrary.GENERIC_USERS_FILTER_MAXROWS, SharedLibrary.GENERIC_USERS_FILTER_PAGENUM);
                this.spinnerCSR.Enabled = false;
                this.spinnerAdjuster.Enabled = false;
                this.progbarAdjusters.Visibility = ViewStates.Visible;
            }
            else
            {
                this.spinnerCSR.Enabled = false;
                this.spinnerCSR.SetSelection(0);
                this.spinnerAdjuster.Enabled = false;
                this.spinnerAdjuster.SetSelection(0);
            }
        }

        /// <summary>
        /// On success the adjuster spinner is filled and enabled; the CSR spinner stays disabled
        /// until an adjuster is chosen. The finally hides only the adjuster progress bar.
        /// </summary>
        private void GetBranchUserList_Completed(object sender, ZentaLor.RepoMobileWS.GetBranchUserListCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case ((int)SharedLibrary.SharedLibraryReturn.Success):
                        populateBranchUserList(e.Result.Users);
                        this.spinnerAdjuster.Enabled = true;
                        break;
                    case ((int)SharedLibrary.SharedLibraryReturn.DisplayableError):
                        Android.Widget.Toast.MakeText(this.Application, e.Result.StatusMessage, Android.Widget.ToastLength.Short).Show();
                        break;
                    case ((int)SharedLibrary.SharedLibraryReturn.TokenInvalid):
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (this.internetEnabled())
                {
                    Android.Widget.Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", Android.Widget.ToastLength.Long).Show();
                    this.Finish();
                }
                else
                {
                    Android.Widget.Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", Android.Widget.ToastLength.Long).Show();
                }
                this.Finish();
            }
            finally
            {
                if (this.progbarAdjusters != null)
                    this.progbarAdjusters.Visibility = ViewStates.Invisible;
            }
        }

        /// <summary>
        /// Same layout as the branch list: the "Select Adjuster" placeholder with ID -100 at
        /// position 0, then users in server order, so two users give three items. Replacing the
        /// adapter drops the previous branch's users.
        /// </summary>
        private void populateBranchUserList(ZentaLor.RepoMobileWS.UserInfo[] pUserInfo)
        {
            int counter = 1;
            ZentaLor.DropDownItem[] pUsers = new ZentaLor.DropDownItem[pUserInfo.Length + 1];
            ZentaLor.DropDownItem tempUserItem = new ZentaLor.DropDownItem();
            tempUserItem.ID = -100;
            tempUserItem.Name = "Select Adjuster";
            pUsers[0] = tempUserItem;
            foreach (ZentaLor.RepoMobileWS.UserInfo userItem in pUserInfo)
            {
                tempUserItem = new ZentaLor.DropDownItem();
                tempUserItem.ID = userItem.UsersID;
                tempUserItem.Name = userItem.UsersName;
                pUsers[counter] = tempUserItem;
                counter++;
            }

            this.adjusterListAdapter = new ListAdapterDropDownItems(this, pUsers);
            this.spinnerAdjuster.Adapter = this.adjusterListAdapter;
        }

        /// <summary>
        /// A real adjuster requests CSRs for the current branch, passing the adjuster's ID too; the
        /// placeholder instead disables the CSR spinner, resets it to position 0 and hides its
        /// progress bar.
        /// </summary>
        private void spinnerAdjuster_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {

            this.intSelectedAdjusterUserID = this.adjusterListAdapter.GetItemAtPosition(e.Position).ID;

            if (this.intSelectedAdjusterUserID != -100)
            {
                this.ZentaLorWebService.GetBranchCSRListAsync(SharedLibrary.strUserToken, this.intSelectedBranchLocationID, SharedLibrary.GENERIC_USERS_FILTER_MAXROWS, SharedLibrary.GENERIC_USERS_FILTER_PAGENUM, this.intSelectedAdjusterUserID);
                this.spinnerCSR.Enabled = false;
                this.progbarCSRs.Visibility = ViewStates.Visible;
            }
            else
            {
                this.spinnerCSR.Enabled = false;
                this.spinnerCSR.SetSelection(0);
                this.progbarCSRs.Visibility = ViewStates.Invisible;
            }

        }

        /// <summary>
        /// Unlike the other list handlers, a displayable error here also closes the screen after
        /// its toast.
        /// </summary>
        private void GetBranchCSRList_Completed(object sender, ZentaLor.RepoMobileWS.GetBranchCSRListCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case ((int)SharedLibrary.SharedLibraryReturn.Success):
                        populateBranchCSRList(e.Result.Users);
                        this.spinnerCSR.Enabled = true;
                        break;
                    case ((int)SharedLibrary.SharedLibraryReturn.DisplayableError):
                        Android.Widget.Toast.MakeText(this.Application, e.Result.StatusMessage, Android.Widget.ToastLength.Short).Show();
                        this.Finish();
                        break;
                    case ((int)SharedLibrary.SharedLibraryReturn.TokenInvalid):
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (this.internetEnabled())
                {
                    Android.Widget.Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", Android.Widget.ToastLength.Long).Show();
                    this.Finish();
                }
                else
                {
                    Android.Widget.Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", Android.Widget.ToastLength.Long).Show();
                }
                this.Finish();
            }
            finally
            {
                if (this.progbarCSRs != null)
                    this.progbarCSRs.Visibility = ViewStates.Invisible;
            }
        }

        /// <summary>
        /// The "Select CSR" placeholder with ID -100 sits at position 0, followed by the returned
        /// users in order.
        /// </summary>
        private void populateBranchCSRList(ZentaLor.RepoMobileWS.UserInfo[] pUserInfo)
        {
            int counter = 1;
            ZentaLor.DropDownItem[] pUsers = new ZentaLor.DropDownItem[pUserInfo.Length + 1];
            ZentaLor.DropDownItem tempUserItem = new ZentaLor.DropDownItem();
            tempUserItem.ID = -100;
            tempUserItem.Name = "Select CSR";
            pUsers[0] = tempUserItem;
            foreach (ZentaLor.RepoMobileWS.UserInfo userItem in pUserInfo)
            {
                tempUserItem = new ZentaLor.DropDownItem();
                tempUserItem.ID = userItem.UsersID;
                tempUserItem.Name = userItem.UsersName;
                pUsers[counter] = tempUserItem;
                counter++;
            }

            this.csrListAdapter = new ListAdapterDropDownItems(this, pUsers);
            this.spinnerCSR.Adapter = this.csrListAdapter;
        }

        /// <summary>
        /// Only records the choice; the CSR is the last level, so no further request follows.
        /// </summary>
        private void spinnerCSR_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            this.intSelectedCSRUserID = this.csrListAdapter.GetItemAtPosition(e.Position).ID;
        }

        /// <summary>
        /// Shows only the first entry of the returned balance array; an empty array throws, which
        /// the catch treats like a failed call and closes the screen. With no finally, this handler
        /// never touches the busy dialog.
        /// </summary>
        private void GetCurrentBalance_Completed(object sender, ZentaLor.RepoMobileWS.GetCurrentBalanceCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case ((int)SharedLibrary.SharedLibraryReturn.Success):
                        // "{0:C}" formats with the device's current culture currency, for example
                        // 12.5 shows as $12.50 under en-US.
                        this.txtCurrentBalance.Text = string.Format("{0:C}", e.Result.CurrentBalance[0].CurrentBalance1);

                        // Zero counts as non-negative and shows green; only amounts below zero
                        // show red.
                        if (e.Result.CurrentBalance[0].CurrentBalance1 >= 0)
                        {
                            txtCurrentBalance.SetTextColor(Android.Graphics.Color.Green);
                        }
                        else
                        {
                            txtCurrentBalance.SetTextColor(Android.Graphics.Color.Red);
                        }

                        break;
                    case ((int)SharedLibrary.SharedLibraryReturn.DisplayableError):
                        Android.Widget.Toast.MakeText(this.Application, e.Result.StatusMessage, Android.Widget.ToastLength.Short).Show();
                        break;
                    case ((int)SharedLibrary.SharedLibraryReturn.TokenInvalid):
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (this.internetEnabled())
                {
                    Android.Widget.Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", Android.Widget.ToastLength.Long).Show();
                    this.Finish();
                }
                else
                {
                    Android.Widget.Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", Android.Widget.ToastLength.Long).Show();
                }
                this.Finish();
            }
        }

        /// <summary>
        /// The busy dialog is dismissed first, outside the try, so it closes on every outcome and
        /// before any warning dialog appears. Success closes the screen. A displayable error whose
        /// message is one of two known keys opens a warning dialog instead of a toast, and any
        /// other message is shown as a long toast.
        /// </summary>
        private void AcceptOrDispatchAssignment_Completed(object sender, ZentaLor.RepoMobileWS.AcceptAssignmentCompletedEventArgs e)
        {
            if (this.isBusy != null)
                this.isBusy.Dismiss();

            try
            {
                switch (e.Result.StatusCode)
                {
                    case ((int)SharedLibrary.SharedLibraryReturn.Success):
                        Android.Widget.Toast.MakeText(this.Application, "Assignment Dispatched/Accepted", Android.Widget.ToastLength.Long).Show();
                        this.Finish();
                        break;
                    case ((int)SharedLibrary.SharedLibraryReturn.DisplayableError):
                        switch (e.Result.StatusMessage)
                        {
                            // The dialog asks whether to keep the assignment active; both of its
                            // buttons resend the request, and the answer travels back as the
                            // return-to-new flag.
                            case "StatusToNew":
                                this.dialogBuilder = new AlertDialog.Builder(this);
                                this.dialogBuilder.SetTitle("Status to New Warning");
                                this.dialogBuilder.SetMessage("By Default Transfered Assignments Return To NEW Status.Do You Wish To Keep The Assignment Status Active?");
                                this.dialogBuilder.SetNegativeButton("Cancel", AssignmentToNewWarningCancel_Click);
                                this.dialogBuilder.SetPositiveButton("Ok", AssignmentToNewWarningAccept_Click);
                                this.alertDialog = this.dialogBuilder.Create();
                                this.alertDialog.Show();
                                break;
                            // For this warning only Ok resends, with the invoice flag set to 1;
                            // Cancel just closes the dialog.
                            case "InvoiceServiceFeeWarning":
                                this.dialogBuilder = new AlertDialog.Builder(this);
                                this.dialogBuilder.SetTitle("No Invoice Service Fees Warning");
                                this.dialogBuilder.SetMessage("The client for this assignment does not have any invoice service fees. Are you sure you wish to dispatch this assignment?");
                                this.dialogBuilder.SetNegativeButton("Cancel", ServiceFeeWarningCancel_Click);
                                this.dialogBuilder.SetPositiveButton("Ok", ServiceFeeWarningAccept_Click);
                                this.alertDialog = this.dialogBuilder.Create();
                                this.alertDialog.Show();
                                break;
                            default:
                                Android.Widget.Toast.MakeText(this.Application, e.Result.StatusMessage, Android.Widget.ToastLength.Long).Show();
                                break;
                        }
                        break;
                    case ((int)SharedLibrary.SharedLibraryReturn.TokenInvalid):
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (this.internetEnabled())
                {
                    Android.Widget.Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", Android.Widget.ToastLength.Long).Show();
                    this.Finish();
                }
                else
                {
                    Android.Widget.Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", Android.Widget.ToastLength.Long).Show();
                }
                this.Finish();
            }
        }

        /// <summary>
        /// Nothing is sent and the screen stays open, so the user can change the choices and press
        /// dispatch again; the invoice flag keeps its earlier value.
        /// </summary>
        private void ServiceFeeWarningCancel_Click(object sender, Android.Content.DialogClickEventArgs e)
        {
            this.alertDialog.Dismiss();
            alertDialog.Dispose();
            this.dialogBuilder.Dispose();
        }

        /// <summary>
        /// The accept request is rebuilt from the current fields, so any spinner change since the
        /// first attempt is included. Example: if the status warning was answered Cancel earlier,
        /// this retry carries an invoice flag of 1 and a return-to-new flag of 2.
        /// </summary>
        private void ServiceFeeWarningAccept_Click(object sender, Android.Content.DialogClickEventArgs e)
        {
            this.alertDialog.Dismiss();
            alertDialog.Dispose();
            this.dialogBuilder.Dispose();

            this.intAcceptInvoiceServiceFeeWarning = 1;

            isBusy.SetMessage("Dispatching / Accepting assignment..");
            isBusy.Show();

            ZentaLor.RepoMobileWS.AcceptAssignment_Request acceptRequest = new ZentaLor.RepoMobileWS.AcceptAssignment_Request();
            acceptRequest.AssignmentID = strAssignmentID;
            acceptRequest.AdjustersBranchLocationID = intSelectedBranchLocationID;
            acceptRequest.AdjusterUserID = intSelectedAdjusterUserID;
            acceptRequest.CSRAdjusterUserID = intSelectedCSRUserID;
            acceptRequest.InvoiceServiceFeeWarningAccepted = intAcceptInvoiceServiceFeeWarning;
            acceptRequest.TransferredAssignmentsReturnToNewWarning = intAcceptReturnToNewWarning;
            this.ZentaLorWebService.AcceptAssignmentAsync(SharedLibrary.strUserToken, acceptRequest);
        }

        /// <summary>
        /// Cancel here still resends the request; it differs from Ok only in setting the
        /// return-to-new flag to 2 instead of 1.
        /// </summary>
        private void AssignmentToNewWarningCancel_Click(object sender, Android.Content.DialogClickEventArgs e)
        {
            this.alertDialog.Dismiss();
            alertDialog.Dispose();
            this.dialogBuilder.Dispose();

            this.intAcceptReturnToNewWarning = 2;

            isBusy.SetMessage("Dispatching / Accepting assignment..");
            isBusy.Show();

            ZentaLor.RepoMobileWS.AcceptAssignment_Request acceptRequest = new ZentaLor.RepoMobileWS.AcceptAssignment_Request();
            acceptRequest.AssignmentID = strAssignmentID;
            acceptRequest.AdjustersBranchLocationID = intSelectedBranchLocationID;
            acceptRequest.AdjusterUserID = intSelectedAdjusterUserID;
            acceptRequest.CSRAdjusterUserID = intSelectedCSRUserID;
            acceptRequest.InvoiceServiceFeeWarningAccepted = intAcceptInvoiceServiceFeeWarning;
            acceptRequest.TransferredAssignmentsReturnToNewWarning = intAcceptReturnToNewWarning;
            this.ZentaLorWebService.AcceptAssignmentAsync(SharedLibrary.strUserToken, acceptRequest);
        }

        /// <summary>
        /// Ok sets the flag to 1 and resends; the invoice flag keeps whatever an earlier fee
        /// warning set, so if the server then raises the fee warning, the next retry carries both
        /// answers.
        /// </summary>
        private void AssignmentToNewWarningAccept_Click(object sender, Android.Content.DialogClickEventArgs e)
        {
            this.alertDialog.Dismiss();
            alertDialog.Dispose();
            this.dialogBuilder.Dispose();
            this.intAcceptReturnToNewWarning = 1;

            isBusy.SetMessage("Dispatching / Accepting assignment..");
            isBusy.Show();

            ZentaLor.RepoMobileWS.AcceptAssignment_Request acceptRequest = new ZentaLor.RepoMobileWS.AcceptAssignment_Request();
            acceptRequest.AssignmentID = strAssignmentID;
            acceptRequest.AdjustersBranchLocationID = intSelectedBranchLocationID;
            acceptRequest.AdjusterUserID = intSelectedAdjusterUserID;
            acceptRequest.CSRAdjusterUserID = intSelectedCSRUserID;
            acceptRequest.InvoiceServiceFeeWarningAccepted = intAcceptInvoiceServiceFeeWarning;
            acceptRequest.TransferredAssignmentsReturnToNewWarning = intAcceptReturnToNewWarning;
            this.ZentaLorWebService.AcceptAssignmentAsync(SharedLibrary.strUserToken, acceptRequest);
        }

        /// <summary>
        /// Success shows a toast and closes the screen; a displayable error leaves it open so the
        /// user can reject again with another reason. The busy dialog opened on confirm closes in
        /// the finally on every outcome.
        /// </summary>
        private void RejectAssignment_Completed(object sender, ZentaLor.RepoMobileWS.RejectAssignmentCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case ((int)SharedLibrary.SharedLibraryReturn.Success):
                        Android.Widget.Toast.MakeText(this.Application, "Assignment Rejected", Android.Widget.ToastLength.Long).Show();
                        this.Finish();
                        break;
                    case ((int)SharedLibrary.SharedLibraryReturn.DisplayableError):
                        Android.Widget.Toast.MakeText(this.Application, e.Result.StatusMessage, Android.Widget.ToastLength.Long).Show();
                        break;
                    case ((int)SharedLibrary.SharedLibraryReturn.TokenInvalid):
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (this.internetEnabled())
                {
                    Android.Widget.Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", Android.Widget.ToastLength.Long).Show();
                    this.Finish();
                }
                else
                {
                    Android.Widget.Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", Android.Widget.ToastLength.Long).Show();
                }
                this.Finish();
            }
            finally
            {
                if (this.isBusy != null)
                    this.isBusy.Dismiss();
            }
        }
    }
}
