/*
 * Shows a form for finding assignments and turns what is entered into a search request for
 * ActivitySearchResults. On resume it either searches at once for an assignment identity left in
 * SharedLibrary by a push, or asks the web service for branch locations, assignment statuses and
 * assignment types, and keeps a busy dialog up until all three completion handlers have run. Each
 * completion handler fills a spinner through a ListAdapterDropDownItems whose first rows are
 * placeholders with negative IDs, and the ItemSelected handlers record the chosen row. Choosing a
 * real branch fetches that branch's users for the adjuster spinner. Every field left empty or at
 * ID -100 is left out of the request, which is stored in SharedLibrary.searchRequest before the
 * results activity starts.
 */
using System;

using Android.App;
using Android.Util;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

using ZXing;
using ZXing.Mobile;
using Result = Android.App.Result;

namespace ZentaLor
{
	/// <summary>
	/// Orientation and keyboard changes are declared as handled here, so Android does not recreate
	/// the activity for them and the typed fields and loaded spinners keep their state; StateHidden
	/// keeps the soft keyboard closed when the form opens.
	/// </summary>
	[Activity (Label = "", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden, WindowSoftInputMode = SoftInput.StateHidden)]			
	public class ActivitySearch : ActivityZentaLor
	{
        private TextView txtMenuTitle;
        private EditText txtVinSearch;
        private EditText txtAssignmentIdentity;
        private EditText txtClientAccountNumber;
        private Spinner spinnerAssignmentStatus;
        private Spinner spinnerBranchLocation;
        /// <summary>
        /// Rows the user picked on the three service-filled spinners. An ID of -100 marks an "All"
        /// or blank placeholder, which buildSearchCriteriaAndStartSearch treats as no filter.
        /// </summary>
        private DropDownItem selectedAssignmentStatus;
        private DropDownItem selectedBranchLocation;
        private DropDownItem selectedAssignmentType;
        /// <summary>
        /// Replaced each time the service returns data; the ItemSelected handlers resolve positions
        /// through whichever adapter is current.
        /// </summary>
        private ListAdapterDropDownItems ValidAssignStatusItemsListAdapter;
        private ListAdapterDropDownItems BranchLocationsListAdapter;
        private ListAdapterDropDownItems ValidAssignmentTypeItemsListAdapter;
        private Spinner spinnerAdjuster;
        /// <summary>
        /// Only the adjuster's ID is kept, not the whole row; -100 means the placeholder row.
        /// </summary>
        private int intSelectedAdjusterUserID;
        private ListAdapterDropDownItems adjusterListAdapter;
        private DropDownItem[] adjusters;
        private ProgressBar progbarAdjusters;
        private EditText txtLicenseNumber;
        private Spinner spinnerAssignmentType;
        private EditText txtDebtorLastName;
        private ImageView imgClear;
        private ImageView imgSearch;
        private ImageView imgQrcode;
        /// <summary>
        /// The busy dialog closes only when all three are true. Each completion handler sets its
        /// own flag in finally, whatever the outcome, and then checks the other two, so whichever
        /// handler finishes last closes the dialog.
        /// </summary>
        private bool StatusesLoaded = false;
        private bool BranchLocationsLoaded = false;
        private bool AssignmentTypesLoaded = false;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

            Console.WriteLine("ActivitySearch::OnCreate() called");

            // Both branches load the same layout; the only difference is that tablets are locked
            // to landscape and other devices to portrait.
            if (isTablet(this))
            {
                this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.main_search);
            }
            else
            {
                this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.main_search);
            }

            imgClear = (ImageView)FindViewById(Resource.Id.imgClear);
            imgSearch = (ImageView)FindViewById(Resource.Id.imgSearch);
            imgQrcode = (ImageView)FindViewById(Resource.Id.imgQrcode);
            imgClear.Click += Clear_Click;
            imgSearch.Click += Search_Click;
            imgQrcode.Click += VINQRReader_Click;
            
            txtMenuTitle = (TextView)FindViewById(Resource.Id.txtMenuTitle);
            txtMenuTitle.Text = "Find Assignment";

            txtDebtorLastName = (EditText)FindViewById(Resource.Id.txtDebtorLastName);
            txtVinSearch = (EditText)FindViewById(Resource.Id.txtVinSearch);
            txtAssignmentIdentity = (EditText)FindViewById(Resource.Id.txtAssignmentIdentity);
            txtClientAccountNumber = (EditText)FindViewById(Resource.Id.txtClientAccountNumber);
            spinnerAssignmentStatus = (Spinner)FindViewById(Resource.Id.spinnerAssignmentStatus);
            spinnerBranchLocation = (Spinner)FindViewById(Resource.Id.spinnerBranchLocation);
            // The branch spinner stays hidden unless populateBranchLocation finds Admin access.
            // The adjuster spinner stays hidden and disabled until Mgr or Admin access shows it
            // and a user list enables it.
            spinnerBranchLocation.Visibility = ViewStates.Invisible;
            spinnerAdjuster = (Spinner)FindViewById(Resource.Id.spinnerAdjuster);
            spinnerAdjuster.Enabled = false;
            spinnerAdjuster.Visibility = ViewStates.Invisible;
            progbarAdjusters = (ProgressBar)FindViewById(Resource.Id.progbarAdjusters);
            progbarAdjusters.Visibility = ViewStates.Invisible;
            txtLicenseNumber = (EditText)FindViewById(Resource.Id.txtLicenseNumber);
            spinnerAssignmentType = (Spinner)FindViewById(Resource.Id.spinnerAssignmentType);
            
            //Assign Client Portal WebService Event Handlers
            ZentaLorWebService.GetValidAssignmentStatusesCompleted += GetValidAssignmentStatuses_Completed;
            ZentaLorWebService.GetBranchLocationsCompleted += GetBranchLocations_Completed;
            ZentaLorWebService.GetBranchUserListCompleted += GetBranchUserList_Completed;
            ZentaLorWebService.GetValidAssignmentTypesCompleted += GetValidAssignmentTypes_Completed;
            // These handlers read through adapters that exist only after the matching service call
            // has filled the spinner; a spinner has no rows to select before that.
            spinnerAssignmentStatus.ItemSelected += spinnerAssignmentStatus_ItemSelected;
            spinnerBranchLocation.ItemSelected += spinnerBranchLocation_ItemSelected;
            spinnerAdjuster.ItemSelected += spinnerAdjuster_ItemSelected;
            spinnerAssignmentType.ItemSelected += spinnerAssignmentType_ItemSelected;
        }

        protected override void OnResume()
        {
            base.OnResume();
            Console.WriteLine("ActivitySearch::OnResume() called");

            // A push hands over an assignment identity through this shared string. It is cleared
            // after being copied, so the next resume loads the dropdowns instead of repeating the
            // same search.
            if (!String.IsNullOrEmpty(SharedLibrary.str_AssignmentIdentityFromPush))
            {
                txtAssignmentIdentity.Text = SharedLibrary.str_AssignmentIdentityFromPush;
                SharedLibrary.str_AssignmentIdentityFromPush = "";
                // Passing true skips input validation and the spinner selections, which are not
                // loaded on this path.
                buildSearchCriteriaAndStartSearch(true);
            }
            else
            {
                // Shown before the three requests start; see the flags above for how it is
                // dismissed.
                isBusy.SetMessage("Loading...");
                isBusy.Show();

                // The three requests run at the same time and may complete in any order, which is
                // why loading is tracked with three separate flags.
                ZentaLorWebService.GetBranchLocationsAsync(SharedLibrary.strUserToken);
                ZentaLorWebService.GetValidAssignmentStatusesAsync(SharedLibrary.strUserToken);
                ZentaLorWebService.GetValidAssignmentTypesAsync(SharedLibrary.strUserToken);
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// Position 0 in every spinner list is its -100 placeholder row, so this removes every
        /// filter the user can see.
        /// </summary>
        protected void Clear_Click(object sender, EventArgs e)
        {
            txtClientAccountNumber.Text = "";
            txtAssignmentIdentity.Text = "";
            txtVinSearch.Text = "";
            txtLicenseNumber.Text = "";
            txtDebtorLastName.Text = "";
            spinnerAssignmentStatus.SetSelection(0);
            spinnerAssignmentType.SetSelection(0);

            // Hidden spinners are skipped, so the branch and adjuster that populateBranchLocation
            // and populateBranchUserList preselect for lower access levels stay in the criteria.
            if (spinnerAdjuster.Visibility == ViewStates.Visible) { spinnerAdjuster.SetSelection(0); }
            if (spinnerBranchLocation.Visibility == ViewStates.Visible) { spinnerBranchLocation.SetSelection(0); }
        }

        protected void Search_Click(object sender, EventArgs e)
        {
            buildSearchCriteriaAndStartSearch(false);
        }

        /// <summary>
        /// Launches an external scanner app through an implicit intent limited to its package, in
        /// QR mode. Request code 0 matches the check in OnActivityResult. If no installed app
        /// answers the intent, StartActivityForResult throws and the catch shows a toast about the
        /// missing scanner instead.
        /// </summary>
        protected void VINQRReader_Click(object sender, EventArgs e)
        {
            try
            {
                Intent intent = new Intent("com.google.zxing.client.android.SCAN");
                intent.SetPackage("com.google.zxing.client.android");
                intent.PutExtra("SCAN_MODE", "QR_CODE_MODE");				
                StartActivityForResult(intent, 0);
            }
            catch (Exception)
            {
                Toast.MakeText(this.Application, "This feature requires the ZXING BAR CODE SCANNER which can be downloaded for free from the Google Play Store.", ToastLength.Long).Show();
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Only request code 0, the scanner launched by VINQRReader_Click, is handled here.
            if (requestCode == 0)
            {
                // Handle barcode camera results
                if (resultCode == Android.App.Result.Ok)
                {
                    // The scanned text fills the assignment identity field and a normal validated
                    // search runs at once, so any other fields and spinner choices already set are
                    // applied as well.
                    txtAssignmentIdentity.Text = data.GetStringExtra("SCAN_RESULT");
                    buildSearchCriteriaAndStartSearch(false);
                }
                else if (resultCode == Android.App.Result.Canceled)
                {
                    // Canceled also covers the user backing out of the scanner without scanning.
                    Toast.MakeText(this.Application, "Error: QR Scan Failed to return a result", ToastLength.Long).Show();
                }
            }
        }

        /// <summary>
        /// Checks the four free-text fields other than debtor last name and shows a toast on the
        /// first rule broken. An empty VIN passes, but a VIN of 1 to 5 characters fails; for
        /// example "1HG4" has length 4, so the call returns false. The joined text is then searched
        /// for each listed character. Characters not in the list, such as '-', '.' or a space, pass
        /// even though the message says only 0-9 and A-Z.
        /// </summary>
        protected bool ValidateSearchInput()
        {
            string strSearchFields = (txtAssignmentIdentity.Text.ToString() + txtClientAccountNumber.Text.ToString() + txtLicenseNumber.Text.ToString() + txtVinSearch.Text.ToString());

            if (txtVinSearch.Text.ToString().Length > 0 && txtVinSearch.Text.ToString().Length < 6)
            {
                Toast.MakeText(this.Application, "VIN search criteria must be at least 6 characters in length.", ToastLength.Short).Show();
                return false;
            }
            else if (strSearchFields.Contains("#") || 
                     strSearchFields.Contains("@") ||
                     strSearchFields.Contains("$") ||
                     strSearchFields.Contains("%") ||
                     strSearchFields.Contains("&") ||
                     strSearchFields.Contains("*") ||
                     strSearchFields.Contains("!") ||
                     strSearchFields.Contains("/") ||
                     strSearchFields.Contains("+") ||
                     strSearchFields.Contains("?") ||
                     strSearchFields.Contains(":") ||
                     strSearchFields.Contains("<") ||
                     strSearchFields.Contains(">") ||
                     strSearchFields.Contains("^") ||
                     strSearchFields.Contains("|") ||
                     strSearchFields.Contains("'") ||
                     strSearchFields.Contains("{") ||
                     strSearchFields.Contains("}") ||
                     strSearchFields.Contains("(") ||
                     strSearchFields.Contains(")") ||
                     strSearchFields.Contains(";") ||
                     strSearchFields.Contains("=") ||
                     strSearchFields.Contains("_") )
            {
                Toast.MakeText(this.Application, "Search input contains invalid characters please use only 0-9 and A-Z", ToastLength.Long).Show();
                return false;
            }
            else
            {
                return true;
            }
        }

        private void GetValidAssignmentStatuses_Completed(object sender, ZentaLor.RepoMobileWS.GetValidAssignmentStatusesCompletedEventArgs e)
        {
            try
            {
                // Code 0 is success, 1 carries a message for the user, and 3 means the session is
                // no longer valid. Any other code falls through with no action except the finally
                // block.
                switch (e.Result.StatusCode)
                {
                    case 0:
                        populateValidStatuses(e.Result.RPMValidAssignmentStatuses);
                        StatusesLoaded = true;
                        break;
                    case 1:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                // Reading e.Result or filling the spinner can throw. The message shown depends on
                // whether the device has a network connection, and the activity is finished in
                // either case.
                if (internetEnabled())
                {
                    Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    Finish();
                }
                else
                {
                    Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }

                Finish();
            }
            finally
            {
                // Set even after a failure, so the busy dialog can still be dismissed once the
                // other two loads report in.
                StatusesLoaded = true;
                if (BranchLocationsLoaded && AssignmentTypesLoaded)
                    if (isBusy != null) { isBusy.Dismiss(); }
             }
        }

        /// <summary>
        /// Builds five fixed rows with IDs -100 to -500, then one row per status from the service,
        /// in the order the service sent them; the array is sized to the service count plus 5. For
        /// example, 3 statuses give 8 rows, with the service statuses at positions 5, 6 and 7.
        /// </summary>
        private void populateValidStatuses(RepoMobileWS.AssignmentStatusItem[] pValidAssignmentStatuses)
        {
            int counter = 0;
            DropDownItem[] spinnerArray = new DropDownItem[pValidAssignmentStatuses.Length + 5];
            DropDownItem item;

            // Add the default row to the list.
            item = new DropDownItem();
            item.ID = -100;
            item.Name = "All Statuses";
            spinnerArray[0] = item;
            counter += 1;

            // Add the default row to the list.
            item = new DropDownItem();
            // Only -100 is skipped when the request is built, so picking this row or the next
            // three sends its negative ID as the status, for example "-200".
            item.ID = -200;
            item.Name = "All Active";
            spinnerArray[1] = item;
            counter += 1;

            // Add the default row to the list.
            item = new DropDownItem();
            item.ID = -300;
            item.Name = "Rec Pending";
            spinnerArray[2] = item;
            counter += 1;

            // Add the default row to the list.
            item = new DropDownItem();
            item.ID = -400;
            item.Name = "Close Pending";
            spinnerArray[3] = item;
            counter += 1;

            // Add the default row to the list.
            item = new DropDownItem();
            item.ID = -500;
            item.Name = "Client Hold";
            spinnerArray[4] = item;
            counter += 1;

            // counter is 5 here, after the five fixed rows.
            foreach (RepoMobileWS.AssignmentStatusItem status in pValidAssignmentStatuses)
            {
                item = new DropDownItem();
                item.ID = status.AssignmentStatusID;
                item.Name = status.AssignmentStatusName;
                spinnerArray[counter] = item;
                counter += 1;
            }

            // Map the drop downs to their data sources.
            ValidAssignStatusItemsListAdapter = new ListAdapterDropDownItems(this, spinnerArray);
            spinnerAssignmentStatus.Adapter = ValidAssignStatusItemsListAdapter;
        }

        private void spinnerAssignmentStatus_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // The stored row is read unchecked by buildSearchCriteriaAndStartSearch, so a
            // validated search expects this spinner to have been loaded and to have reported a
            // selection.
            selectedAssignmentStatus = ValidAssignStatusItemsListAdapter.GetItemAtPosition(e.Position);
        }

        /// <summary>
        /// Follows the same code 0, 1 and 3 handling and the same catch and finally pattern as
        /// GetValidAssignmentStatuses_Completed, using its own loaded flag.
        /// </summary>
        private void GetBranchLocations_Completed(object sender, ZentaLor.RepoMobileWS.GetBranchLocationsCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        populateBranchLocation(e.Result.RPMBranchLocations);
                        BranchLocationsLoaded = true;
                        break;
                    case 1:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    Finish();
                }
                else
                {
                    Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }

                Finish();
            }
            finally
            {
                BranchLocationsLoaded = true;
                if (StatusesLoaded && AssignmentTypesLoaded)
                    if (isBusy != null) { isBusy.Dismiss(); }
            }
        }

        /// <summary>
        /// Row 0 is the "All Branches" placeholder and the service's branches follow from position
        /// 1; for example, 4 branches give a 5-row array.
        /// </summary>
        private void populateBranchLocation(RepoMobileWS.BranchLocationItem[] pBranchLocationItems)
        {
            int counter = 1;
            DropDownItem[] spinnerArray = new DropDownItem[pBranchLocationItems.Length + 1];
            DropDownItem item;

            // Add the default row to the list.
            item = new DropDownItem();
            item.ID = -100;
            item.Name = "All Branches";
            spinnerArray[0] = item;

            // Add the branch locations that came back from the service
            foreach (RepoMobileWS.BranchLocationItem status in pBranchLocationItems)
            {
                item = new DropDownItem();
                item.ID = status.BranchLocationID;
                item.Name = status.BranchLocationName;
                spinnerArray[counter] = item;
                counter += 1;
            }

            // Map the drop downs to their data sources.
            BranchLocationsListAdapter = new ListAdapterDropDownItems(this, spinnerArray);
            spinnerBranchLocation.Adapter = BranchLocationsListAdapter;

            // Select the default branch location on the drop down list.
            switch (SharedLibrary.findAssignmentAccessLevel)
            {
                case RepoMobileWS.FindAssignmentAccessLevelEnum.AgentSelf:
                    int locationCounter = 0;
                    foreach (DropDownItem statusDDI in BranchLocationsListAdapter.dropDownItems)
                    {
                        if (statusDDI.ID == SharedLibrary.intLocationID)
                        {
                            // Changing the selection here goes through
                            // spinnerBranchLocation_ItemSelected, which requests that branch's
                            // users for the adjuster spinner.
                            spinnerBranchLocation.SetSelection(locationCounter);
                            break;
                        }
                        locationCounter += 1;
                    }
                    break;
                case RepoMobileWS.FindAssignmentAccessLevelEnum.Mgr:
                    int counter2 = 0;
                    foreach (DropDownItem statusDDI in BranchLocationsListAdapter.dropDownItems)
                    {
                        if (statusDDI.ID == SharedLibrary.intLocationID)
                        {
                            spinnerBranchLocation.SetSelection(counter2);
                            break;
                        }
                        counter2 += 1;
                    }
                    spinnerAdjuster.Visibility = ViewStates.Visible;
                    break;
                case RepoMobileWS.FindAssignmentAccessLevelEnum.Admin:
                    spinnerAdjuster.Visibility = ViewStates.Visible;
                    spinnerBranchLocation.Visibility = ViewStates.Visible;
                    spinnerBranchLocation.SetSelection (0);
                    break;
            }
        }

        private void spinnerBranchLocation_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // A real branch starts a fetch of its users and disables the adjuster spinner until
            // GetBranchUserList_Completed fills and enables it. The progress bar appears only when
            // the adjuster spinner is visible for Mgr or Admin.
            selectedBranchLocation = BranchLocationsListAdapter.GetItemAtPosition(e.Position);

            if (selectedBranchLocation.ID != -100)
            {
                ZentaLorWebService.GetBranchUserListAsync(SharedLibrary.strUserToken, selectedBranchLocation.ID, SharedLibrary.GENERIC_USERS_FILTER_MAXROWS, SharedLibrary.GENERIC_USERS_FILTER_PAGENUM);
                spinnerAdjuster.Enabled = false;

                if ((SharedLibrary.findAssignmentAccessLevel == RepoMobileWS.FindAssignmentAccessLevelEnum.Mgr || SharedLibrary.findAssignmentAccessLevel == RepoMobileWS.FindAssignmentAccessLevelEnum.Admin) && spinnerAdjuster.Visibility == ViewStates.Visible)
                {
                    progbarAdjusters.Visibility = ViewStates.Visible;
                }
            }
            else
            {
                // For "All Branches" the adjuster list becomes one blank row with ID -100 and
                // stays disabled, so no adjuster filter can be sent without a branch.
                DropDownItem[] spinnerArray = new DropDownItem[1];
                DropDownItem item;

                // Add the default row to the list.
                item = new DropDownItem();
                item.ID = -100;
                item.Name = "";
                spinnerArray[0] = item;

                // Map the drop downs to their data sources.
                adjusterListAdapter = new ListAdapterDropDownItems(this, spinnerArray);
                spinnerAdjuster.Adapter = adjusterListAdapter;
                spinnerAdjuster.SetSelection(0);
                spinnerAdjuster.Enabled = false;
            }
        }

        /// <summary>
        /// On success the adjuster spinner is enabled. The code-1 message is shown only if a real
        /// branch is still selected, since the user may have switched to "All Branches" while the
        /// request was running. The progress bar is hidden in finally whatever the outcome.
        /// </summary>
        private void GetBranchUserList_Completed(object sender, ZentaLor.RepoMobileWS.GetBranchUserListCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        populateBranchUserList(e.Result.Users);
                        spinnerAdjuster.Enabled = true;
                        break;
                    case 1:
                        if (selectedBranchLocation.ID != -100) { Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Short).Show(); }
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    Finish();
                }
                else
                {
                    Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }

                Finish();
            }
            finally
            {
                if (progbarAdjusters != null) { progbarAdjusters.Visibility = ViewStates.Invisible; }
            }
        }

        /// <summary>
        /// Row 0 is the "All Adjusters" placeholder with ID -100, followed by the branch's users
        /// starting at position 1, the same layout as the branch list.
        /// </summary>
        private void populateBranchUserList(RepoMobileWS.UserInfo[] pUserInfo)
        {
            int counter = 1;
            DropDownItem[] spinnerArray = new DropDownItem[pUserInfo.Length + 1];
            DropDownItem item;

            // Add the default row to the list.
            item = new DropDownItem();
            item.ID = -100;
            item.Name = "All Adjusters";
            spinnerArray[0] = item;

            // Add the branch location adjusters that came back from the service
            foreach (RepoMobileWS.UserInfo status in pUserInfo)
            {
                item = new DropDownItem();
                item.ID = status.UsersID;
                item.Name = status.UsersName;
                spinnerArray[counter] = item;
                counter += 1;
            }

            // Map the drop downs to their data sources.
            adjusterListAdapter = new ListAdapterDropDownItems(this, spinnerArray);
            spinnerAdjuster.Adapter = adjusterListAdapter;

            // Select the default adjuster on the drop down list.
            switch (SharedLibrary.findAssignmentAccessLevel)
            {
                case RepoMobileWS.FindAssignmentAccessLevelEnum.AgentSelf:
                    int adjusterCounter = 0;
                    foreach (DropDownItem statusDDI in adjusterListAdapter.dropDownItems)
                    {
                        if (statusDDI.ID == SharedLibrary.intUserID)
                        {
                            spinnerAdjuster.SetSelection(adjusterCounter);
                            break;
                        }
                        adjusterCounter += 1;
                    }
                    break;
                case RepoMobileWS.FindAssignmentAccessLevelEnum.Mgr:
                    spinnerAdjuster.SetSelection(0);
                    spinnerAdjuster.Enabled = true;
                    break;
                case RepoMobileWS.FindAssignmentAccessLevelEnum.Admin:
                    spinnerAdjuster.SetSelection(0);
                    spinnerAdjuster.Enabled = true;
                    break;
            }
        }

        private void spinnerAdjuster_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Keeps only the ID, which buildSearchCriteriaAndStartSearch compares against -100.
            intSelectedAdjusterUserID = adjusterListAdapter.GetItemAtPosition(e.Position).ID;
        }

        /// <summary>
        /// Follows the same pattern as the other two startup completion handlers, using
        /// AssignmentTypesLoaded.
        /// </summary>
        private void GetValidAssignmentTypes_Completed(object sender, ZentaLor.RepoMobileWS.GetValidAssignmentTypesCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        populateValidAssignmentTypes(e.Result.RPMValidAssignmentTypes);
                        AssignmentTypesLoaded = true;
                        break;
                    case 1:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    Finish();
                }
                else
                {
                    Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }

                Finish();
            }
            finally
            {
                AssignmentTypesLoaded = true;
                if (BranchLocationsLoaded && StatusesLoaded)
                    if (isBusy != null) { isBusy.Dismiss(); }
            }
        }

        /// <summary>
        /// Uses the same layout as the branch list: an "All Assignment Types" row with ID -100 at
        /// position 0, then the service's types from position 1.
        /// </summary>
        private void populateValidAssignmentTypes(RepoMobileWS.AssignmentTypeItem[] pValidAssignmentTypes)
        {
            int counter = 1;
            DropDownItem[] spinnerArray = new DropDownItem[pValidAssignmentTypes.Length + 1];
            DropDownItem item;

            // Add the default row to the list.
            item = new DropDownItem();
            item.ID = -100;
            item.Name = "All Assignment Types";
            spinnerArray[0] = item;

            foreach (RepoMobileWS.AssignmentTypeItem assignment in pValidAssignmentTypes)
            {
                item = new DropDownItem();
                item.ID = assignment.AssignmentTypeID;
                item.Name = assignment.AssignmentTypeName;
                spinnerArray[counter] = item;
                counter += 1;
            }

            // Map the drop downs to their data sources.
            ValidAssignmentTypeItemsListAdapter = new ListAdapterDropDownItems(this, spinnerArray);
            spinnerAssignmentType.Adapter = ValidAssignmentTypeItemsListAdapter;
        }

        private void spinnerAssignmentType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            selectedAssignmentType = ValidAssignmentTypeItemsListAdapter.GetItemAtPosition(e.Position);
        }

        /// <summary>
        /// On the push path, only the debtor last name and the assignment identity are used, and
        /// the access level is forced to Admin only when the identity is non-empty. There is no
        /// validation and no spinner values are read. On the normal path, failed validation returns
        /// before anything is stored or started. Each text field is added when it is non-empty
        /// after trimming, though the untrimmed text is what is sent, and each spinner value is
        /// added when its ID is not -100.
        /// </summary>
        private void buildSearchCriteriaAndStartSearch(bool isComingFromPushNotification)
        {
            RepoMobileWS.SearchRequest searchRequestCriteria = new RepoMobileWS.SearchRequest();

            if (!String.IsNullOrEmpty(txtDebtorLastName.Text)) { searchRequestCriteria.DebtorLastName = txtDebtorLastName.Text; }

            if (isComingFromPushNotification)
            {
                if (txtAssignmentIdentity.Text.Trim().Length > 0)
                {
                    searchRequestCriteria.AssignmentIdentity = txtAssignmentIdentity.Text;
                    searchRequestCriteria.FindAssignmentAccessLevel = RepoMobileWS.FindAssignmentAccessLevelEnum.Admin;
                }
            }
            else
            {
                if (ValidateSearchInput())
                {
                    if (txtAssignmentIdentity.Text.Trim().Length > 0)
                    {
                        searchRequestCriteria.AssignmentIdentity = txtAssignmentIdentity.Text;
                    }
                    if (txtClientAccountNumber.Text.Trim().Length > 0)
                    {
                        searchRequestCriteria.ClientAccountNumber = txtClientAccountNumber.Text;
                    }
                    if (txtVinSearch.Text.Trim().Length > 0)
                    {
                        searchRequestCriteria.VIN = txtVinSearch.Text;
                    }
                    // A status row other than "All Statuses" is sent as the string form of its ID.
                    // For example, "Rec Pending" sends "-300".
                    if (selectedAssignmentStatus.ID != -100)
                    {
                        searchRequestCriteria.AssignmentStatusID = selectedAssignmentStatus.ID.ToString();
                    }
                    if (selectedBranchLocation.ID != -100)
                    {
                        searchRequestCriteria.BranchLocationID = selectedBranchLocation.ID.ToString();
                    }
                    if (txtLicenseNumber.Text.Trim().Length > 0)
                    {
                        searchRequestCriteria.LicenseNumber = txtLicenseNumber.Text;
                    }
                    if (intSelectedAdjusterUserID != -100)
                    {
                        searchRequestCriteria.UsersID = intSelectedAdjusterUserID;
                    }
                    if (selectedAssignmentType.ID != -100)
                    {
                        searchRequestCriteria.AssignmentTypeID = selectedAssignmentType.ID;
                    }
                    if (!String.IsNullOrEmpty(txtDebtorLastName.Text)) { searchRequestCriteria.DebtorLastName = txtDebtorLastName.Text; }
                }
                else
                {
                    return;
                }
                
                // The normal path always sends the user's own access level from SharedLibrary.
                searchRequestCriteria.FindAssignmentAccessLevel = SharedLibrary.findAssignmentAccessLevel;
            }

            // The request reaches the results screen through this shared static field, not through
            // intent extras.
            SharedLibrary.searchRequest = searchRequestCriteria;
            Intent intent = new Intent(this, typeof(ActivitySearchResults));
            // With ClearTop and SingleTop, an ActivitySearchResults already in the back stack has
            // the activities above it removed and receives this intent itself, instead of a second
            // copy being created.
            intent.AddFlags(ActivityFlags.ClearTop);
            intent.AddFlags(ActivityFlags.SingleTop);
            StartActivity(intent);
        }
    }
}
