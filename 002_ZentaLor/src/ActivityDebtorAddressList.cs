/*
 * Lists one debtor's addresses and lets the user act on a tapped address. OnCreate picks the
 * orientation and subscribes to four web-service completion events. OnResume requests the
 * addresses for the DebtorID intent extra and the user's custom run lists, and rebuilds the action
 * menu. The completion handlers fill debtorAddressListAdapter and customRunListAdapter. A tap
 * stores selectedDebtorAddress and opens an action dialog, whose choice either hands a one-item
 * map list to ActivityGoogleMapV2, opens a run-list picker, or opens a prompt for an invalidation
 * reason; the last two send further service calls whose results are shown as toasts.
 */
using System;
using System.IO;
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.Views;
using Android.Provider;
using Android.Runtime;

namespace ZentaLor
{
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    class ActivityDebtorAddressList : ActivityZentaLor
    {
        #region AndroidControls
        /// <summary>
        /// Replaced by populateAddressList each time an address result arrives; item clicks read
        /// the tapped address from it by position.
        /// </summary>
        private DebtorAddressListAdapter debtorAddressListAdapter;
        private ListView addressList;
        private TextView txtMenuTitle;
        #endregion

        #region WebServices
        /// <summary>
        /// Rebuilt on every OnResume from the DebtorID extra of the launching intent.
        /// </summary>
        private ZentaLor.RepoMobileWS.DebtorAddresses_Request debtorAddressRequest;
        #endregion

        #region AndroidApp
        /// <summary>
        /// alertDialogBuilder and alertDialog are shared by all three dialogs this screen opens:
        /// the action menu, the run-list picker and the invalidation prompt. Each opening reassigns
        /// them, and each button handler dismisses and disposes whichever pair is current, so only
        /// one dialog is tracked at a time.
        /// </summary>
        Android.App.AlertDialog.Builder alertDialogBuilder;
        Android.App.AlertDialog alertDialog;
        /// <summary>
        /// Recreated in OnResume from the DebtorAddressListActions permission group. Its items'
        /// MenuItemID values drive the switch in DebtorAddressListActionsLISTITEM_Click.
        /// </summary>
        MenuListAdapter debtorAddressListActionsAdapter;
        #endregion

        #region ObjectRepresentations
        /// <summary>
        /// The address tapped last. The map action, the run-list call and the invalidate call all
        /// read their IDs from it.
        /// </summary>
        ZentaLor.RepoMobileWS.DebtorAddressItem selectedDebtorAddress;
        /// <summary>
        /// Built by populateCustomRunList and used as the adapter of the run-list picker dialog.
        /// </summary>
        ListAdapterDropDownItems customRunListAdapter;
        /// <summary>
        /// Row picked in the run-list picker. Its strID decides which run list the address is added
        /// to.
        /// </summary>
        DropDownItem selectedCustomRunListItem;
        #endregion

        #region ObjectRepresentations
        /// <summary>
        /// Text box inside the invalidation prompt, read when the Invalidate button is pressed.
        /// </summary>
        EditText promptResult;
        #endregion
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Both branches load the same layout. Only the requested orientation differs:
            // landscape on tablets, portrait otherwise.
            if (isTablet(this))
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.debtor_address_list);
            }
            else
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.debtor_address_list);
            }

            txtMenuTitle = FindViewById<TextView>(Resource.Id.textTitle);
            txtMenuTitle.Text = "Debtor Addresses";

            addressList = FindViewById<ListView>(Resource.Id.debtoraddresslistview);
            // A tap on a row opens the action dialog through DebtorAddressList_ItemClick.
            addressList.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(DebtorAddressList_ItemClick);
            // These handlers are added on every OnCreate, and each instance of this screen stays
            // subscribed to the shared service events until it is destroyed.
            ZentaLorWebService.GetDebtorAddressesCompleted += new ZentaLor.RepoMobileWS.GetDebtorAddressesCompletedEventHandler(GetDebtorAddressesAsync_Complete);
            ZentaLorWebService.GetUsersCustomRunListsCompleted += new ZentaLor.RepoMobileWS.GetUsersCustomRunListsCompletedEventHandler(GetUsersCustomRunLists_Completed);
            ZentaLorWebService.AddAddressToRunListCompleted += new ZentaLor.RepoMobileWS.AddAddressToRunListCompletedEventHandler(AddAddressToRunList_Completed);
            ZentaLorWebService.InvalidateAddressCompleted += new RepoMobileWS.InvalidateAddressCompletedEventHandler(InvalidateAddress_Completed);
        }
        protected override void OnResume()
        {
            base.OnResume();
            // Only GetDebtorAddressesAsync_Complete dismisses this busy dialog. The run-list
            // result leaves it alone.
            isBusy.SetMessage("Loading Addresses...");
            isBusy.Show();
            // Both requests are sent again on every resume, so returning from another screen
            // reloads the addresses and run lists.
            debtorAddressRequest = new ZentaLor.RepoMobileWS.DebtorAddresses_Request(); ;
            // GetStringExtra yields null when the launching intent has no DebtorID extra.
            debtorAddressRequest.DebtorID = Intent.GetStringExtra("DebtorID");
            ZentaLorWebService.GetDebtorAddressesAsync(SharedLibrary.strUserToken, debtorAddressRequest);
            ZentaLorWebService.GetUsersCustomRunListsAsync(SharedLibrary.strUserToken, SharedLibrary.intUserID);


            // Rebuilt here rather than in OnCreate, so the menu follows the user's current
            // permissions each time the screen resumes.
            debtorAddressListActionsAdapter = new MenuListAdapter(this, GetPermissionBasedMenuItems((int)Collections.PermissionGroup.DebtorAddressListActions));
        }
        protected override void OnPause()
        {
            base.OnPause();
        }

        private void GetDebtorAddressesAsync_Complete(object sender, ZentaLor.RepoMobileWS.GetDebtorAddressesCompletedEventArgs e)
        {
            if (isBusy != null)
            {
                isBusy.Dismiss();
            }
            // Reading e.Result throws when the async call ended in error. The catch therefore
            // covers both failed calls and exceptions while filling the list. It shows a server or
            // a no-connection message, depending on internetEnabled, and closes the screen.
            try
            {
                // Status 0 fills the list with RPMDebtorAddressItem, 1 shows the server's
                // StatusMessage, and 3 goes to CloseApplicatonInvalidSession. Any other code only
                // dismisses the busy dialog.
                switch (e.Result.StatusCode)
                {
                    case 0:
                        populateAddressList(e.Result.RPMDebtorAddressItem);
                        break;
                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception ex)
            {
                if (internetEnabled() == true)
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
        protected void DebtorAddressList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Stores the tapped address before the dialog opens, because the action handlers read
            // selectedDebtorAddress rather than a position.
            selectedDebtorAddress = debtorAddressListAdapter.GetItemAtPosition(e.Position);
            alertDialogBuilder = new Android.App.AlertDialog.Builder(this);
            alertDialogBuilder.SetTitle("Debtor Address Actions");
            alertDialogBuilder.SetNegativeButton("Close", DebtorAddressListActionsCLOSE_Click);
            // Picking a menu row calls DebtorAddressListActionsLISTITEM_Click with the row index
            // in e.Which.
            alertDialogBuilder.SetAdapter(debtorAddressListActionsAdapter, DebtorAddressListActionsLISTITEM_Click);

            alertDialog = alertDialogBuilder.Create();
            alertDialog.Show();
        }
        private void DebtorAddressListActionsCLOSE_Click(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
        }
        /// <summary>
        /// The dialog is torn down first. The chosen row is then looked up by e.Which in
        /// debtorAddressListActionsAdapter, which is held in a field and stays usable after the
        /// dialog is gone. IDs other than the three cases close the dialog and do nothing else.
        /// </summary>
        private void DebtorAddressListActionsLISTITEM_Click(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
            switch (debtorAddressListActionsAdapter.GetItemAtPosition(e.Which).MenuItemID)
            {
                // Builds a one-element GoogleAddressItem array from the selected address and
                // starts ActivityGoogleMapV2. The array travels in SharedLibrary.googleAddresses,
                // not in the intent; the bundle only carries the OriginIsDebtorAddressList flag.
                case 900034:
                    // Any exception here, such as a coordinate string that ParseFloat cannot read,
                    // is shown as a toast with its message, and the map is not opened.
                    try
                    {
                        GoogleAddressItem[] myAddressitems = new GoogleAddressItem[1];
                        GoogleAddressItem myAddressitem;
                        myAddressitem = new GoogleAddressItem();
                        myAddressitem.strAssignmentID = selectedDebtorAddress.AssignmentID;
                        myAddressitem.strAssignmentIdentity = selectedDebtorAddress.AssignmentIdentity.ToString();
                        if (!string.IsNullOrEmpty(selectedDebtorAddress.Latitude))
                        {
                            myAddressitem.floatlatitude = Java.Lang.Float.ParseFloat(selectedDebtorAddress.Latitude);
                        }
                        else //use some null value
                        {
                            // -10000000 lies far outside any real latitude (-90 to 90) or
                            // longitude (-180 to 180), so it cannot be mistaken for a real
                            // coordinate.
                            myAddressitem.floatlatitude = -10000000;
                        }

                        if (!string.IsNullOrEmpty(selectedDebtorAddress.Longitude))
                        {
                            myAddressitem.floatlongitude = Java.Lang.Float.ParseFloat(selectedDebtorAddress.Longitude);
                        }
                        else //use some null value
                        {
                            myAddressitem.floatlongitude = -10000000;
                        }
                        myAddressitem.intAddressType = selectedDebtorAddress.AddressTypeID;
                        // String plus char concatenates as text, and null parts become empty. For
                        // example, Address1 "A1", Address2 "", City "C", StateName "S" and Zipcode
                        // "Z" give "A1  C, S Z", with a double space where Address2 is empty.
                        myAddressitem.straddress = selectedDebtorAddress.Address1 + ' ' + selectedDebtorAddress.Address2 + ' ' + selectedDebtorAddress.City + ", " + selectedDebtorAddress.StateName + ' ' + selectedDebtorAddress.Zipcode;
                        // Seven labelled lines, each ending in Environment.NewLine, the last one
                        // included. Booleans print as True or False.
                        myAddressitem.straddressdetail = "Assign #: " + selectedDebtorAddress.AssignmentIdentity
                          + System.Environment.NewLine + "Address Type: " + selectedDebtorAddress.AddressTypeName
                          + System.Environment.NewLine + "Status: " + selectedDebtorAddress.AddressStatusName
                          + System.Environment.NewLine + "Status Note: " + selectedDebtorAddress.AddressStatusNote
                          + System.Environment.NewLine + "Verified: " + selectedDebtorAddress.AddressVerification.ToString()
                          + System.Environment.NewLine + "Asset Visible: " + selectedDebtorAddress.AssetVisible.ToString()
                          + System.Environment.NewLine + "Comments: " + selectedDebtorAddress.Comments
                          + System.Environment.NewLine;
                        // The only item in the array, so it is given order number 1.
                        myAddressitem.intOrderNumber = 1;
                        myAddressitems[0] = myAddressitem;

                        Bundle bundle = new Bundle();
                        bundle.PutBoolean("OriginIsDebtorAddressList", true);
                        Intent intent = new Intent(BaseContext, typeof(ActivityGoogleMapV2));
                        intent.AddFlags(ActivityFlags.ClearTop);
                        intent.PutExtras(bundle);
                        SharedLibrary.googleAddresses = myAddressitems;
                        this.StartActivity(intent);
                    }
                    catch (System.Exception ex)
                    {
                        Toast.MakeText(Application, ex.Message, ToastLength.Long).Show();
                    }
                    break;
                // Opens the run-list picker over customRunListAdapter. It reassigns alertDialog
                // and alertDialogBuilder, so RunListSelectionCLOSE_Click and
                // RunListSelectionLISTITEM_Click act on this dialog.
                case 900027:
                    alertDialogBuilder = new Android.App.AlertDialog.Builder(this);
                    alertDialogBuilder.SetTitle("Select Run List");
                    alertDialogBuilder.SetNegativeButton("Close", RunListSelectionCLOSE_Click);
                    alertDialogBuilder.SetAdapter(customRunListAdapter, RunListSelectionLISTITEM_Click);
                    alertDialog = alertDialogBuilder.Create();
                    alertDialog.Show();
                    break;
                // Inflates customAlertDialogView as the dialog body. Its EditText with id username
                // is kept in promptResult so the Invalidate button handler can read the typed
                // reason.
                case 900060:

                    LayoutInflater layoutInflater = LayoutInflater.From(this);
                    View promptView = layoutInflater.Inflate(Resource.Layout.customAlertDialogView, null);
                    alertDialogBuilder = new AlertDialog.Builder(this);
                    alertDialogBuilder.SetTitle("Invalidate Address");
                    alertDialogBuilder.SetMessage("Please enter address invalidation reason:");
                    alertDialogBuilder.SetNegativeButton("Cancel", AddressInvalidate_CANCEL);
                    alertDialogBuilder.SetPositiveButton("Invalidate", AddressInvalidate_INVALIDATE);
                    alertDialogBuilder.SetView(promptView);

                    promptResult = (EditText)promptView.FindViewById(Resource.Id.username);

                    alertDialog = alertDialogBuilder.Create();
                    alertDialog.Show();
                    break;

            }
        }

        private void AddressInvalidate_CANCEL(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
        }

        /// <summary>
        /// Any non-empty text passes the check, including a single space (length 1). An empty
        /// reason only shows a toast. In both cases the dialog is closed, so a retry means
        /// reopening the action menu. InvalidateAddress_Completed hides the busy dialog shown here.
        /// </summary>
        private void AddressInvalidate_INVALIDATE(object sender, DialogClickEventArgs e)
        {
            if (promptResult.Text.Length > 0)
            {
                isBusy.SetMessage("Invalidating...");
                isBusy.Show();
                ZentaLorWebService.InvalidateAddressAsync(SharedLibrary.strUserToken, selectedDebtorAddress.DebtorAddressID, selectedDebtorAddress.AssignmentID, promptResult.Text);
            }
            else
            {
                Toast.MakeText(Application, "Invaldate reason required", ToastLength.Long).Show();
            }
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
        }

        private void RunListSelectionCLOSE_Click(Object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
        }
        /// <summary>
        /// The dialog is closed before the request is built. The picked row is read from
        /// customRunListAdapter by e.Which.
        /// </summary>
        private void RunListSelectionLISTITEM_Click(Object sender, DialogClickEventArgs e)
        {

            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();

            selectedCustomRunListItem = customRunListAdapter.GetItemAtPosition(e.Which);
            isBusy.SetMessage("Adding address to runlist...");
            isBusy.Show();

            ZentaLor.RepoMobileWS.RunList_Request request = new ZentaLor.RepoMobileWS.RunList_Request();
            // "-100" is the strID of the Default Run List row that populateCustomRunList places at
            // index 0. That row sends a null CustomRunListID; any other row sends its own ID.
            if (selectedCustomRunListItem.strID == "-100")
            {
                request.CustomRunListID = null;
            }
            else
            {
                request.CustomRunListID = selectedCustomRunListItem.strID;
            }
            request.UsersID = SharedLibrary.intUserID;
            request.DebtorAddressID = selectedDebtorAddress.DebtorAddressID;
            ZentaLorWebService.AddAddressToRunListAsync(SharedLibrary.strUserToken, request);
        }

        /// <summary>
        /// Status 0 and 1 both toast the server's StatusMessage, and 3 ends the session. The busy
        /// dialog is hidden with Hide, unlike the Dismiss used in GetDebtorAddressesAsync_Complete.
        /// </summary>
        private void InvalidateAddress_Completed(object sender, RepoMobileWS.InvalidateAddressCompletedEventArgs e)
        {
            if (isBusy != null)
            {
                isBusy.Hide();
            }

            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (System.Exception)
            {
                if (internetEnabled() == true)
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
        /// Handles the result of adding an address to a run list. The status handling and the error
        /// handling follow the same pattern as InvalidateAddress_Completed.
        /// </summary>
        private void AddAddressToRunList_Completed(object sender, RepoMobileWS.AddAddressToRunListCompletedEventArgs e)
        {
            if (isBusy != null)
            {
                isBusy.Hide();
            }
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception ex)
            {
                if (internetEnabled() == true)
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
        /// Builds a new adapter for each result, so a reload after resume replaces the rows instead
        /// of adding to them.
        /// </summary>
        protected void populateAddressList(ZentaLor.RepoMobileWS.DebtorAddressItem[] ListofDebtorAddressItems)
        {
            debtorAddressListAdapter = new DebtorAddressListAdapter(this, ListofDebtorAddressItems);
            addressList.Adapter = debtorAddressListAdapter;
        }

        /// <summary>
        /// Status 0 with a non-null list builds the picker adapter; a null list leaves
        /// customRunListAdapter as it was. Unlike the address handler, status 1 closes the screen
        /// after the toast. The busy dialog is left for the address handler to dismiss.
        /// </summary>
        private void GetUsersCustomRunLists_Completed(object sender, RepoMobileWS.GetUsersCustomRunListsCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        if (e.Result.RPMCustomRunLists != null)
                        {
                            populateCustomRunList(e.Result.RPMCustomRunLists);
                        }
                        break;
                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        Finish();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (System.Exception)
            {
                if (internetEnabled() == true)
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

        private void populateCustomRunList(ZentaLor.RepoMobileWS.CustomRunListItem[] pCustomRunListItems)
        {


            // intDefaultCount starts at 1 to reserve index 0 for the Default Run List row, then
            // serves as the next write index. With two server lists the array has 3 slots: index 0
            // holds the default, and indexes 1 and 2 hold the server lists in their order. An
            // empty server array yields only the default row.
            int intDefaultCount = 1;

            DropDownItem[] runListItems = new DropDownItem[pCustomRunListItems.Length + intDefaultCount];
            DropDownItem myDropDown = new DropDownItem();
            myDropDown.strID = "-100";
            myDropDown.Name = "Default Run List";
            runListItems[0] = myDropDown;

            foreach (ZentaLor.RepoMobileWS.CustomRunListItem repocustomrunlist in pCustomRunListItems)
            {
                myDropDown = null;
                myDropDown = new DropDownItem();
                myDropDown.strID = repocustomrunlist.CustomRunListID;
                myDropDown.Name = repocustomrunlist.CustomRunListName;
                runListItems[intDefaultCount] = myDropDown;
                intDefaultCount = intDefaultCount + 1;
            }

            // Replaces the picker adapter; a picker opened after this shows the new rows.
            customRunListAdapter = new ListAdapterDropDownItems(this, runListItems);
        }
    }
}
