/*
 * Runs the screen that lists a user's debtor addresses and their custom run lists, and lets the
 * user act on one address or manage the run lists. OnResume shows the busy overlay and sends two
 * web service requests at once, the address list and the user's run lists, and their completion
 * handlers fill the list adapters. Tapping an address stores it in selectedAddress and opens an
 * action menu; each action either opens another activity with values from that address or sends a
 * request whose successful reply triggers a fresh address list request. The create and delete run
 * list buttons work the same way, but their successful replies reload the run lists instead. Every
 * dialog on the screen goes through the shared alertDialogBuilder and alertDialog fields, and the
 * token, user ID and request objects come from static SharedLibrary values.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Environment = System.Environment;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;

// Added References
using ZentaLor.RepoMobileWS;
using Android.Content.Res;
using Android.Media;
using Java.Util;
using Java.Text;
using Android.OS.Storage;
using Android.Database;
using Android.Provider;
using Java.IO;
using System.IO;

namespace ZentaLor
{
    /// <summary>
    /// Declaring keyboard-hidden and orientation changes makes Android pass these changes to the
    /// running activity instead of recreating it, so the loaded adapters and any open dialog
    /// survive a rotation; the soft keyboard starts hidden.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation, WindowSoftInputMode = Android.Views.SoftInput.StateHidden)]
    public class ActivityAddressList : ActivityZentaLor
    {
        #region Vo's

        /// <summary>
        /// Adapter is replaced by populateAddressList each time an address list reply arrives,
        /// whether at startup or after an add, remove or invalidate succeeds.
        /// </summary>
        ListView addressList;
        TextView txtMenuTitle;
        /// <summary>
        /// One builder and dialog pair is shared by every dialog on the screen: each opener
        /// overwrites both fields and each button handler dismisses and disposes whatever they hold
        /// at that moment, so the code expects one dialog open at a time.
        /// </summary>
        AlertDialog.Builder alertDialogBuilder;
        AlertDialog alertDialog;
        /// <summary>
        /// Built in OnResume from the permission-based items for this screen; the MenuItemID of the
        /// tapped row picks the branch in addressListActionsLISTITEM_Click.
        /// </summary>
        MenuListAdapter addressListActionsAdapter;
        /// <summary>
        /// Set on each address tap and then read by the later map, run list, invalidate and detail
        /// handlers, so those handlers act on the most recently tapped row.
        /// </summary>
        DebtorAddressItem selectedAddress;
        AddressListAdapter addressListAdapter;
        /// <summary>
        /// Holds the "Default Run List" entry plus the user's lists, and backs both the add and the
        /// remove selection dialogs; it stays null until the first run list reply has been handled.
        /// </summary>
        ListAdapterDropDownItems customRunListAdapter;
        /// <summary>
        /// Shared by two flows: the add and remove handlers set it from customRunListAdapter, and
        /// the delete flow sets it from deleteCustomRunListAdapter.
        /// </summary>
        DropDownItem selectedCustomRunListItem;
        ImageView btnMapAll;
        ImageView btnCreateRunList;
        ImageView btnDeleteCustomRunList;
        /// <summary>
        /// A new EditText is created each time the create dialog opens, and
        /// AddCustomRunListCREATE_Click reads it.
        /// </summary>
        EditText txtCustomRunListInput;
        /// <summary>
        /// The create and delete flows use this field; the add and remove handlers build their own
        /// local request instead.
        /// </summary>
        RunList_Request objRunListRequest;
        /// <summary>
        /// Unlike customRunListAdapter, holds only the user's own lists with no default entry, so
        /// an empty reply leaves it with zero items.
        /// </summary>
        ListAdapterDropDownItems deleteCustomRunListAdapter;
        string selectedAssignmentID;
        /// <summary>
        /// Points into the inflated invalidate prompt so the Invalidate button handler can read the
        /// typed reason after the dialog closes.
        /// </summary>
        EditText promptResult;
        /// <summary>
        /// These two flags pair the startup replies: each completion handler sets its own flag in
        /// finally and dismisses the overlay only if the other flag is already set.
        /// </summary>
        bool addressessLoaded = false;
        bool customrunListsLoaded = false;
        #endregion     

        /// <summary>
        /// Loads the layout, finds and wires the three buttons and the list, and subscribes to the
        /// completion events; no data is requested here because OnResume does that.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Both branches load the same layout and differ only in the forced orientation,
            // landscape for tablets and portrait otherwise.
            if (isTablet(this))
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.addressList_layout);
            }
            else
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.addressList_layout);
            }

            // The title view is assumed to be in addressList_layout; a missing ID would make
            // FindViewById return null and the next line throw.
            txtMenuTitle = FindViewById<TextView>(Resource.Id.txtMenuTitle);
            txtMenuTitle.Text = "Address List";

            btnCreateRunList = FindViewById<ImageView>(Resource.Id.btnCreateRunList);
            btnCreateRunList.Click += btnCreateRunList_Click;

            btnMapAll = FindViewById<ImageView>(Resource.Id.btnMapAll);
            btnMapAll.Click += btnMapAll_Click;

            btnDeleteCustomRunList = FindViewById<ImageView>(Resource.Id.btnDeleteCustomRunList);
            btnDeleteCustomRunList.Click += btnDeleteRunList_Click;

            // Set up our address list event
            addressList = FindViewById<ListView>(Resource.Id.lv_addressList);
            // Every tap goes through AddressList_ItemClick, which reads the row from
            // addressListAdapter, so taps are only meaningful once an address reply has set that
            // adapter.
            addressList.ItemClick += AddressList_ItemClick;

            // Attach the events for our webservice calls
            ZentaLorWebService.GetAddressListCompleted += GetAddressList_Completed;
            // These handlers are attached in OnCreate, so every completed call on the shared web
            // service object raises them until this screen is destroyed.
            ZentaLorWebService.GetUsersCustomRunListsCompleted += GetUsersCustomRunLists_Completed;
            ZentaLorWebService.AddAddressToRunListCompleted += AddAddressToRunList_Completed;
            ZentaLorWebService.InvalidateAddressCompleted += InvalidateAddress_Completed;
            ZentaLorWebService.DeleteCustomRunListCompleted += DeleteCustomRunList_Completed;
            ZentaLorWebService.AddCustomRunListCompleted += AddCustomRunList_Completed;
            ZentaLorWebService.RemoveAddressFromRunListCompleted += RemoveAddressFromRunList_Completed;
        }

        /// <summary>
        /// Only calls the base class; nothing on this screen is saved or unsubscribed when it
        /// pauses.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// Runs every time the screen comes to the front, including on return from the map, detail
        /// or proximity screens, so both lists are fetched again on each return.
        /// </summary>
        protected override void OnResume()
        {           
            base.OnResume();

            // Set up our menu actions
            isBusy.SetMessage("Loading...");
            isBusy.Show();
            // The action menu is rebuilt on every resume from GetPermissionBasedMenuItems, so a
            // change in the user's permissions is picked up without recreating the screen.
            addressListActionsAdapter     = new MenuListAdapter(this, GetPermissionBasedMenuItems(ActivityName.ADDRESSLIST));
            // Both requests are sent together and can complete in either order; the overlay shown
            // above is dismissed once both have answered, whatever their codes, as the finally
            // blocks of the two completion handlers check.
            ZentaLorWebService.GetAddressListAsync(SharedLibrary.strUserToken, SharedLibrary.addressListRequest);
            ZentaLorWebService.GetUsersCustomRunListsAsync(SharedLibrary.strUserToken, SharedLibrary.intUserID);
        }
        

        /// <summary>
        /// Handles every address list reply: the startup request and each reload sent after a
        /// successful add, remove or invalidate. Status codes not named in the switch change
        /// nothing except the flag work in finally. Any exception thrown while reading e.Result or
        /// filling the list lands in the catch, which closes the screen.
        /// </summary>
        private void GetAddressList_Completed(object sender, GetAddressListCompletedEventArgs e)
        {
            try
            {
                // Only load the addresses when valid
                switch (e.Result.StatusCode)
                {
                    case (int)WebServiceHandles.Success:
                        populateAddressList(e.Result.RPMDebtorAddressItem);
                        break;
                    case (int)WebServiceHandles.OperationFailed:
                    case (int)WebServiceHandles.InvalidAssignment:
                        // Both failure codes show the server's message; only InvalidAssignment
                        // also closes the screen.
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Short).Show();

                        // Make sure when we get this type of error when pulling up the menu we close everything down
                        if (e.Result.StatusCode == (int)WebServiceHandles.InvalidAssignment)
                        {
                            // Closes this screen, then disposes the Application wrapper and forces
                            // a garbage collection.
                            base.Finish();

                            Finish();

                            // Clean up
                            Application.Dispose();
                            System.GC.Collect();
                        }
                        break;
                    case (int)WebServiceHandles.TokenValidationFailed:
                        // A rejected token is passed to the inherited
                        // CloseApplicatonInvalidSession, which this file does not define.
                        CloseApplicatonInvalidSession();
                        break;
                }

            }
            catch (Exception ex)
            {
                // internetEnabled only picks which message to show; the screen finishes in both
                // branches.
                if (internetEnabled() == true)
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    Finish();
                }
                else
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();

                // Go back to the previous menu             
                Finish();
            }
            finally
            {
                // Here we have to block hiding the  isBusy overlay because we can not be sure which webservice will return first so we are waiting till both of them are done, then we remove the loading overlay.
                // This was done this way because the web service calls are loaded asynronously.
                addressessLoaded = true;
                // Finally also runs after Finish has been called, so the flag is set and the
                // overlay check still happens when the screen is closing.
                if (isBusy != null)
                {
                    if (customrunListsLoaded == true)
                        isBusy.Dismiss();
                }
            }
        }

        /// <summary>
        /// Wraps the reply array in a new AddressListAdapter and attaches it to the list;
        /// btnMapAll_Click later reads the same items back through the adapter's
        /// debtorAddressItemResults.
        /// </summary>
        protected void populateAddressList(DebtorAddressItem[] ListofDebtorAddressItems)
        {
            // Load the data now
            addressListAdapter            = new AddressListAdapter(this, ListofDebtorAddressItems);
            addressList.Adapter        = addressListAdapter;
        }

        /// <summary>
        /// Stores the tapped row before the dialog opens, because the menu handlers that run later
        /// read selectedAddress rather than the position. The menu rows come from
        /// addressListActionsAdapter, and Close and row taps go to the two handlers below.
        /// </summary>
        protected void AddressList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            selectedAddress = addressListAdapter.GetItemAtPosition(e.Position);

            alertDialogBuilder                  = new AlertDialog.Builder(this);
            alertDialogBuilder.SetTitle("Debtor Address Actions");
            alertDialogBuilder.SetNegativeButton("Close", addressListActionsCLOSE_Click);
            alertDialogBuilder.SetAdapter(addressListActionsAdapter, addressListActionsLISTITEM_Click);
            alertDialog                         = alertDialogBuilder.Create();
            alertDialog.Show();
        }

        /// <summary>
        /// Disposes the dialog and builder that the fields hold, which after an address tap are the
        /// ones AddressList_ItemClick created.
        /// </summary>
        private void addressListActionsCLOSE_Click(object sender, DialogClickEventArgs e)
        { 
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();   
        }

        /// <summary>
        /// e.Which is the index of the tapped row. The menu dialog is disposed first, so the
        /// branches that open a second dialog can overwrite the shared fields with a new builder
        /// and dialog.
        /// </summary>
        private void addressListActionsLISTITEM_Click(object sender, DialogClickEventArgs e)
        {
            // Close the dialog box
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
         
            switch (addressListActionsAdapter.GetItemAtPosition(e.Which).MenuItemID)
            {
                // View the address on the map
                case ActivityName.VIEWONGOOGLEMAP:
                    // Builds a one-element array so the map screen gets the same input shape that
                    // btnMapAll_Click produces for the whole list.
                    try
                    {
                        GoogleAddressItem[] googleAddresses = new GoogleAddressItem[1];

                        GoogleAddressItem item = new GoogleAddressItem();
                        item.strAssignmentID = selectedAddress.AssignmentID;
                        item.strAssignmentIdentity = selectedAddress.AssignmentIdentity.ToString();

                        // A null or empty coordinate string gets the fixed value -10000000 instead
                        // of a parsed float. Text that ParseFloat cannot read throws, and the
                        // catch below shows the exception message instead of opening the map.
                        if (!string.IsNullOrEmpty(selectedAddress.Latitude))
                            item.floatlatitude = Java.Lang.Float.ParseFloat(selectedAddress.Latitude);
                        else
                            item.floatlatitude = -10000000;

                        if (!string.IsNullOrEmpty(selectedAddress.Longitude))
                            item.floatlongitude = Java.Lang.Float.ParseFloat(selectedAddress.Longitude);
                        else
                            item.floatlongitude = -10000000;

                        item.intAddressType = selectedAddress.AddressTypeID;
                        // Example: Address1 "1 Oak St", empty Address2, City "Leeds", StateName
                        // "Kent", Zipcode "123" gives "1 Oak St  Leeds, Kent 123", with two spaces
                        // where Address2 is empty.
                        item.straddress = selectedAddress.Address1 + " " + selectedAddress.Address2 + " " + selectedAddress.City + ", " + selectedAddress.StateName + " " + selectedAddress.Zipcode;
                        // One "Label: value" line per field joined with Environment.NewLine; the
                        // text ends with a newline after Comments.
                        item.straddressdetail = "Assign #: " + selectedAddress.AssignmentIdentity + Environment.NewLine +
                                                "Address Type: " + selectedAddress.AddressTypeName + Environment.NewLine +
                                                "Status: " + selectedAddress.AddressStatusName + Environment.NewLine +
                                                "Status Note: " + selectedAddress.AddressStatusNote + Environment.NewLine +
                                                "Verified: " + selectedAddress.AddressVerification.ToString() + Environment.NewLine +
                                                "Asset Visible: " + selectedAddress.AssetVisible.ToString() + Environment.NewLine +
                                                "Current Run Lists: " + selectedAddress.CurrentRunLists + Environment.NewLine +
                                                "Comments: " + selectedAddress.Comments + Environment.NewLine;

                        googleAddresses[0] = item;

                        Bundle extras = new Bundle();
                        // The flag goes in as false here, and btnMapAll_Click passes the same
                        // value.
                        extras.PutBoolean("OriginIsDebtorAddressList", false);

                        Intent nextActivity = new Intent(this.BaseContext, typeof(ActivityGoogleMapV2));
                        // With SingleTop, Android reuses the map activity instead of starting a
                        // second copy if it is already on top of the stack.
                        nextActivity.AddFlags(ActivityFlags.SingleTop);
                        nextActivity.PutExtras(extras);

                        // The addresses travel through the static SharedLibrary.googleAddresses
                        // rather than through the intent, so this must be assigned before
                        // StartActivity; a later map request overwrites it.
                        SharedLibrary.googleAddresses = googleAddresses;

                        this.StartActivity(nextActivity);
                    }
                    catch (Exception ex)
                    {
                        Toast.MakeText(Application, ex.Message, ToastLength.Long).Show();
                    }
                    break;
                // Add to Runlist
                case ActivityName.ADDTORUNLIST:
                    // The selection list is customRunListAdapter, which
                    // GetUsersCustomRunLists_Completed fills, so row 0 is always "Default Run
                    // List".
                    alertDialogBuilder = new AlertDialog.Builder(this);
                    alertDialogBuilder.SetTitle("Select Run List");
                    alertDialogBuilder.SetNegativeButton("Close", RunListSelectionCLOSE_Click);
                    alertDialogBuilder.SetAdapter(customRunListAdapter, RunListSelectionLISTITEMADD_Click);
                    alertDialog = alertDialogBuilder.Create();
                    alertDialog.Show();
                    break;
                // Same dialog as the add branch over the same adapter, but a tapped row goes to
                // the remove handler.
                case ActivityName.REMOVEFROMRUNLIST:
                    alertDialogBuilder = new AlertDialog.Builder(this);
                    alertDialogBuilder.SetTitle("Select Run List");
                    alertDialogBuilder.SetNegativeButton("Close", RunListSelectionCLOSE_Click);
                    alertDialogBuilder.SetAdapter(customRunListAdapter, RunListSelectionLISTITEMDELETE_Click);
                    alertDialog = alertDialogBuilder.Create();
                    alertDialog.Show();
                    break;
                // Invalidate the address
                case ActivityName.INVALIDATEADDRESS:
                    // Inflates prompt_layout and keeps a reference to its reason field in
                    // promptResult before the dialog is shown, so AddressInvalidate_INVALIDATE can
                    // read the text later.
                    LayoutInflater layoutInflater = LayoutInflater.From(this);
                    View promptView = layoutInflater.Inflate(Resource.Layout.prompt_layout, null);

                    alertDialogBuilder = new AlertDialog.Builder(this);
                    alertDialogBuilder.SetTitle("Invalidate Address");
                    alertDialogBuilder.SetMessage("Please enter address invalidation reason:");
                    alertDialogBuilder.SetNegativeButton("Cancel", new EventHandler<DialogClickEventArgs>(AddressInvalidate_CANCEL));
                    alertDialogBuilder.SetPositiveButton("Invalidate", new EventHandler<DialogClickEventArgs>(AddressInvalidate_INVALIDATE));
                    alertDialogBuilder.SetView(promptView);
                    promptResult = promptView.FindViewById<EditText>(Resource.Id.txtInvalidationReason);

                    alertDialog = alertDialogBuilder.Create();
                    alertDialog.Show();
                    break;
                // This menu goes to the Assignment Detail
                case ActivityName.VIEWASSIGNMENT:
                    // Only the assignment ID is passed, under the "AssignmentID" key of the
                    // bundle.
                    selectedAssignmentID = selectedAddress.AssignmentID;

                    // Now set up our bundle that gets passed into the Assignment Detail activity
                    Bundle parms = new Bundle();
                    parms.PutString("AssignmentID", selectedAssignmentID);

                    Intent subActivity = new Intent(this, typeof(ActivityAssignmentDetail));
                    subActivity.AddFlags(ActivityFlags.SingleTop);
                    subActivity.PutExtras(parms);
                    this.StartActivity(subActivity);
                    break;
                // Un Asset Disposition
                case ActivityName.UNASSETDISPOSITION:
                    // This address text leaves out Address2 and the comma that the map text uses,
                    // for example "1 Oak St Leeds Kent 123".
                    string fulladdress = selectedAddress.Address1 + " " + selectedAddress.City + " " + selectedAddress.StateName + " " + selectedAddress.Zipcode;

                    Intent subActivityProxUpdate = new Intent(this, typeof(ActivityProximityUpdate));
                    Bundle parmsProxUpdate = new Bundle();
                    // Latitude and longitude are passed as the raw strings, so unlike the map
                    // branch no parsing happens here and empty values are passed unchanged.
                    parmsProxUpdate.PutString("Latitude", selectedAddress.Latitude);
                    parmsProxUpdate.PutString("Longitude", selectedAddress.Longitude);
                    parmsProxUpdate.PutInt("AddressType", selectedAddress.AddressTypeID);
                    parmsProxUpdate.PutString("Address", fulladdress);
                    parmsProxUpdate.PutString("DebtorAddressID", selectedAddress.DebtorAddressID);
                    parmsProxUpdate.PutString("AssignmentID", selectedAddress.AssignmentID);
                    parmsProxUpdate.PutString("Address1", selectedAddress.Address1);
                    parmsProxUpdate.PutString("Address2", selectedAddress.Address2);
                    parmsProxUpdate.PutString("City", selectedAddress.City);
                    parmsProxUpdate.PutString("State", selectedAddress.StateName);
                    parmsProxUpdate.PutString("Zip", selectedAddress.Zipcode);
                    subActivityProxUpdate.PutExtras(parmsProxUpdate);
                    this.StartActivity(subActivityProxUpdate);

                    break;
                // Case
                case ActivityName.VIEWCASE:

                    break;
                // Debtor
                case ActivityName.VIEWDEBTOR:

                    break;
            }
        }

        /// <summary>
        /// Only closes the prompt; nothing is sent.
        /// </summary>
        private void AddressInvalidate_CANCEL(object sender, DialogClickEventArgs e)
        { 
            // Dump the dialog box
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();        
        }

        /// <summary>
        /// Any non-empty text is accepted, including text that is only spaces, because the length
        /// is checked without trimming. The dialog is disposed in both branches, so after an empty
        /// reason the user must pick the action again.
        /// </summary>
        private void AddressInvalidate_INVALIDATE(object sender, DialogClickEventArgs e)
        {
            if (promptResult.Text.Length > 0)
            {
                isBusy.SetMessage("Invalidating...");
                isBusy.Show();
                // The reply arrives in InvalidateAddress_Completed, which reloads the address list
                // on success.
                ZentaLorWebService.InvalidateAddressAsync(SharedLibrary.strUserToken, selectedAddress.DebtorAddressID, selectedAddress.AssignmentID, promptResult.Text);
            }
            else
                Toast.MakeText(Application, "Invaldate reason required", ToastLength.Long).Show();

            // Dump the dialog box
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
        }


        private void RunListSelectionCLOSE_Click(object sender, DialogClickEventArgs e)
        {
            // Dump the dialog box
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();   
        }

        /// <summary>
        /// e.Which indexes customRunListAdapter, so the selected item must be read before anything
        /// replaces that adapter; row 0 is the default entry built by populateCustomRunList.
        /// </summary>
        private void RunListSelectionLISTITEMADD_Click(object sender, DialogClickEventArgs e)
        {
            // Dump the dialog box
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();

            // Example: with lists A and B, row 0 is the default entry, row 1 is A and row 2 is B.
            selectedCustomRunListItem               = customRunListAdapter.GetItemAtPosition(e.Which);


            isBusy.SetMessage("Adding address to runlist...");
            isBusy.Show();
            RunList_Request objRunListRequest   = new RunList_Request();

            // Check if Default Run List was selected
            if (selectedCustomRunListItem.strID == "-100")
                objRunListRequest.CustomRunListID = null;
            else
                objRunListRequest.CustomRunListID = selectedCustomRunListItem.strID;

            objRunListRequest.UsersID           = SharedLibrary.intUserID;
            objRunListRequest.DebtorAddressID   = selectedAddress.DebtorAddressID;
            ZentaLorWebService.AddAddressToRunListAsync(SharedLibrary.strUserToken, objRunListRequest);
        }

        /// <summary>
        /// Mirror of the add handler: the same row-to-ID mapping, with "-100" sent as null, but the
        /// request goes to RemoveAddressFromRunListAsync and the reply comes back to
        /// RemoveAddressFromRunList_Completed.
        /// </summary>
        private void RunListSelectionLISTITEMDELETE_Click(object sender, DialogClickEventArgs e)
        {
            // Dump the dialog box
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();

            selectedCustomRunListItem           = customRunListAdapter.GetItemAtPosition(e.Which);

            isBusy.SetMessage("Removing Address....");
            isBusy.Show();
            RunList_Request objRunListRequest   = new RunList_Request();

            // Check if Default Run List was selected
            if (selectedCustomRunListItem.strID == "-100")
                objRunListRequest.CustomRunListID = null;
            else
                objRunListRequest.CustomRunListID = selectedCustomRunListItem.strID;

            objRunListRequest.UsersID = SharedLibrary.intUserID;
            objRunListRequest.DebtorAddressID = selectedAddress.DebtorAddressID;
            ZentaLorWebService.RemoveAddressFromRunListAsync(SharedLibrary.strUserToken, objRunListRequest);
        }

        /// <summary>
        /// On success, the overlay is shown again and the address list is requested, because each
        /// row shows run list membership; that reply goes through GetAddressList_Completed, whose
        /// finally dismisses the overlay once customrunListsLoaded is already true from startup.
        /// </summary>
        private void AddAddressToRunList_Completed(object sender, AddAddressToRunListCompletedEventArgs e)
        {
            // Remove the isBusy overlay
            if (isBusy != null)
                isBusy.Hide();

            try
            {
                // Only pull content when everything is good
                switch (e.Result.StatusCode)
                {
                    case (int)WebServiceHandles.Success:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();

                        // We need to reload all addresses with their new information
                        isBusy.SetMessage("Reloading list..");
                        isBusy.Show();                
                        ZentaLorWebService.GetAddressListAsync(SharedLibrary.strUserToken, SharedLibrary.addressListRequest);
                        break;
                    case (int)WebServiceHandles.OperationFailed:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case (int)WebServiceHandles.TokenValidationFailed:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure while handling the reply closes the screen whether or not the device
                // has a connection.
                if (internetEnabled() == true)
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                else
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();

                // Go back to the previous menu             
                Finish();
            }
        }

        /// <summary>
        /// Same flow as AddAddressToRunList_Completed: dismiss the overlay, then on success reload
        /// the address list so the run list columns show the removal.
        /// </summary>
        private void RemoveAddressFromRunList_Completed(object sender, RemoveAddressFromRunListCompletedEventArgs e)
        {
            // Remove the isBusy overlay
            if (isBusy != null)
                isBusy.Dismiss();

            try
            {
                // Only pull content when everything is good
                switch (e.Result.StatusCode)
                {
                    // The reload reply is handled by GetAddressList_Completed like the startup
                    // request, and its finally closes the overlay shown just below.
                    case (int)WebServiceHandles.Success:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();

                        // We need to reload all addresses with their new information
                        isBusy.SetMessage("Reloading list..");
                        isBusy.Show();                
                        ZentaLorWebService.GetAddressListAsync(SharedLibrary.strUserToken, SharedLibrary.addressListRequest);
                        break;
                    case (int)WebServiceHandles.OperationFailed:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case (int)WebServiceHandles.TokenValidationFailed:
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
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();

                // Go back to the previous menu             
                Finish();
            }
        }
        
        /// <summary>
        /// Same pattern as the run list membership handlers: on success the address list is fetched
        /// again so the invalidated address shows its new status.
        /// </summary>
        private void InvalidateAddress_Completed(object sender, InvalidateAddressCompletedEventArgs e)
        {
            // Remove the isBusy overlay
            if (isBusy != null)
                isBusy.Hide();

            try
            {
                // Only pull content when everything is good
                switch (e.Result.StatusCode)
                {
                    case (int)WebServiceHandles.Success:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();

                        // We need to reload all addresses with their new information
                        isBusy.SetMessage("Reloading list..");
                        isBusy.Show();                
                        ZentaLorWebService.GetAddressListAsync(SharedLibrary.strUserToken, SharedLibrary.addressListRequest);
                        break;
                    case (int)WebServiceHandles.OperationFailed:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case (int)WebServiceHandles.TokenValidationFailed:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Both messages lead to Finish, so a failed reply closes the screen.
                if (internetEnabled() == true)
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                else
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();

                // Go back to the previous menu             
                Finish();
            }          
        }

        /// <summary>
        /// Maps every loaded address at once; with no adapter yet or zero rows it only shows a
        /// toast.
        /// </summary>
        private void btnMapAll_Click(object sender, System.EventArgs e)
        {
            if ((addressListAdapter != null) && (addressListAdapter.Count > 0))
            {
                // Tie the adapter/list back
                GoogleAddressItem[] googleAddresses = new GoogleAddressItem[addressListAdapter.Count];

                GoogleAddressItem item;
                int iCounter = 0;

                // Now load our list of addresses
                foreach (DebtorAddressItem var in addressListAdapter.debtorAddressItemResults)
                {
                    item = new GoogleAddressItem();
                    item.strAssignmentID = var.AssignmentID;
                    item.strAssignmentIdentity = var.AssignmentIdentity.ToString();

                    // The same empty-coordinate value as the single-address branch, so both paths
                    // give the map screen the same input. A string that cannot be parsed throws
                    // here, and this method has no catch.
                    if (!string.IsNullOrEmpty(var.Latitude))
                        item.floatlatitude = Java.Lang.Float.ParseFloat(var.Latitude);
                    else
                        item.floatlatitude = -10000000;

                    if (!string.IsNullOrEmpty(var.Longitude))
                        item.floatlongitude = Java.Lang.Float.ParseFloat(var.Longitude);
                    else
                        item.floatlongitude = -10000000;

                    item.intAddressType = var.AddressTypeID;
                    item.straddress = var.Address1 + " " + var.Address2 + " " + var.City + ", " + var.StateName + " " + var.Zipcode;
                    item.straddressdetail = "Assign #: " + var.AssignmentIdentity + Environment.NewLine +
                                            "Address Type: " + var.AddressTypeName + Environment.NewLine +
                                            "Status: " + var.AddressStatusName + Environment.NewLine +
                                            "Status Note: " + var.AddressStatusNote + Environment.NewLine +
                                            "Verified: " + var.AddressVerification.ToString() + Environment.NewLine +
                                            "Asset Visible: " + var.AssetVisible.ToString() + Environment.NewLine +
                                            "Current Run Lists: " + var.CurrentRunLists + Environment.NewLine +
                                            "Comments: " + var.Comments + Environment.NewLine;

                    googleAddresses[iCounter] = item;
                    iCounter++;
                }

                Bundle extras = new Bundle();
                extras.PutBoolean("OriginIsDebtorAddressList", false);

                Intent nextActivity = new Intent(this.BaseContext, typeof(ActivityGoogleMapV2));
                nextActivity.AddFlags(ActivityFlags.SingleTop);
                nextActivity.PutExtras(extras);

                // Like the single-address case, the array is handed over through the static field
                // before the map activity starts.
                SharedLibrary.googleAddresses = googleAddresses;
                this.StartActivity(nextActivity);
            }
            else
                Toast.MakeText(Application, "There are no addresses to map", ToastLength.Long).Show();
        }




        /// <summary>
        /// Handles the startup run list reply and the reloads sent after a run list is created or
        /// deleted. Unlike the other handlers, OperationFailed closes the screen here.
        /// </summary>
        private void GetUsersCustomRunLists_Completed(object sender, GetUsersCustomRunListsCompletedEventArgs e)
        {
            try
            {
                // Only pull content when everything is good
                switch (e.Result.StatusCode)
                {
                    case (int)WebServiceHandles.Success:
                        // A null list rebuilds both adapters from an empty list, so only the
                        // default run list remains and the delete button is disabled.
                        if (e.Result.RPMCustomRunLists != null)
                        {
                            // Both adapters are rebuilt from the same reply array, so the add,
                            // remove and delete dialogs show the same lists, and the delete button
                            // is enabled whenever the reply is not null, even if it is empty.
                            populateCustomRunList(e.Result.RPMCustomRunLists);
                            populateDeleteCustomRunList(e.Result.RPMCustomRunLists);
                            btnDeleteCustomRunList.Enabled = true;
                        }
                        else
                        {
                            populateCustomRunList(new CustomRunListItem[0]);
                            populateDeleteCustomRunList(new CustomRunListItem[0]);
                            btnDeleteCustomRunList.Enabled = false;
                        }

                        break;
                    // Closing the screen here also ends its address list, because both lists come
                    // from one screen.
                    case (int)WebServiceHandles.OperationFailed:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        Finish();
                        break;
                    case (int)WebServiceHandles.TokenValidationFailed:
                        CloseApplicatonInvalidSession();
                        break;
                }              
            }
            catch (Exception ex)
            {
                if (internetEnabled() == true)
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                else
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();

                // Go back to the previous menu             
                Finish();
            }
            finally
            {
                // Here we have to block hiding the  isBusy overlay because we can not be sure which webservice will return first so we are waiting till both of them are done, then we remove the loading overlay.
                // This was done this way because the web service calls are loaded asynronously.
                customrunListsLoaded = true;
                if (isBusy != null)
                {
                    // Mirror of the check in GetAddressList_Completed: whichever of the two
                    // startup calls finishes second dismisses the overlay, so each flag is set
                    // when its reply is in, whatever its code.
                    if (addressessLoaded == true)
                        isBusy.Dismiss();
                }
            }
        }

        /// <summary>
        /// Builds an array one longer than the input: index 0 is the "Default Run List" entry with
        /// ID "-100", and each input item follows in order. Example: lists A and B give [Default,
        /// A, B]; an empty array gives only [Default].
        /// </summary>
        private void populateCustomRunList(CustomRunListItem[] pCustomRunListItems)
        {
            // We need to add an additional item for the Default Run List            
            int iCounter = 1;
            // iCounter serves both as the one extra slot in the array size and as the first write
            // index after the default entry.
            DropDownItem[] items = new DropDownItem[pCustomRunListItems.Length + iCounter];

            DropDownItem item = new DropDownItem();
            item.strID = "-100";
            item.Name = "Default Run List";
            items[0] = item;

            // Now load our list of run lists
            foreach (CustomRunListItem var in pCustomRunListItems)
            {
                // The same local is reused, so each pass needs a new DropDownItem; otherwise every
                // slot would refer to one shared object.
                item = null;
                item = new DropDownItem();
                item.strID = var.CustomRunListID;
                item.Name = var.CustomRunListName;

                items[iCounter] = item;
                iCounter++;
            }

            customRunListAdapter = new ListAdapterDropDownItems(this, items);
        }

        /// <summary>
        /// Opens a name prompt with a plain EditText created in code; Create and Cancel go to the
        /// two handlers below.
        /// </summary>
        private void btnCreateRunList_Click(object sender, System.EventArgs e)
        {           
            alertDialogBuilder = new AlertDialog.Builder(this);
            alertDialogBuilder.SetTitle("Enter custom run list name");
            txtCustomRunListInput = new EditText(this);
            txtCustomRunListInput.Id = 0; 
            alertDialogBuilder.SetView(txtCustomRunListInput);

            alertDialogBuilder.SetPositiveButton("Create", AddCustomRunListCREATE_Click);
            alertDialogBuilder.SetNegativeButton("Cancel", AddCustomRunListCANCEL_Click);            
            alertDialog = alertDialogBuilder.Create();
            alertDialog.Show();
        }

        /// <summary>
        /// On success, the run lists are requested again so the new list appears in both adapters;
        /// that reply's finally dismisses the overlay because addressessLoaded stays true after
        /// startup.
        /// </summary>
        private void AddCustomRunList_Completed(object sender, AddCustomRunListCompletedEventArgs e)
        {
            // Remove the isBusy overlay
            if (isBusy != null)
                isBusy.Dismiss();

            try
            {
                // Only pull content when everything is good
                switch (e.Result.StatusCode)
                {
                    case (int)WebServiceHandles.Success:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();

                        // We need to reload our run lists with their new information
                        if (isBusy != null)
                        {
                            isBusy.SetMessage("Reloading Custom Run Lists...");
                            isBusy.Show();
                        }                 
                        ZentaLorWebService.GetUsersCustomRunListsAsync(SharedLibrary.strUserToken, SharedLibrary.intUserID);
                        break;
                    case (int)WebServiceHandles.OperationFailed:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case (int)WebServiceHandles.TokenValidationFailed:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception ex)
            {
                if (internetEnabled() == true)
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                else
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();

                // Go back to the previous menu             
                Finish();
            }
        }

        /// <summary>
        /// The emptiness test trims the text, but the untrimmed text is sent, so "  North " passes
        /// the test and is sent with its spaces. The branch location is sent as a string.
        /// </summary>
        private void AddCustomRunListCREATE_Click(object sender, DialogClickEventArgs e)
        {
            if (txtCustomRunListInput.Text.Trim().Length < 1)
                Toast.MakeText(Application, "A name must be entered in order to create a custom run list", ToastLength.Long).Show();
            else
            {
                objRunListRequest = null;
                objRunListRequest                       = new RunList_Request();
                objRunListRequest.CustomRunListName     = txtCustomRunListInput.Text;
                objRunListRequest.UsersID               = SharedLibrary.intUserID;
                objRunListRequest.BranchLocationID      = SharedLibrary.intLocationID.ToString();
                // Sent without showing the overlay; AddCustomRunList_Completed dismisses it first
                // in any case.
                ZentaLorWebService.AddCustomRunListAsync(SharedLibrary.strUserToken, objRunListRequest);
            }

            // Dump the dialog box
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
        }

        /// <summary>
        /// Only closes the prompt; nothing is sent.
        /// </summary>
        private void AddCustomRunListCANCEL_Click(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
        }

        /// <summary>
        /// The dialog opens only when the delete adapter exists and has at least one item; with no
        /// custom lists the user sees a toast instead.
        /// </summary>
        private void btnDeleteRunList_Click(object sender, System.EventArgs e)
        {
            if ((deleteCustomRunListAdapter != null) && (deleteCustomRunListAdapter.Count > 0))
            {
                alertDialogBuilder = new AlertDialog.Builder(this);
                alertDialogBuilder.SetTitle("Select run list to delete");
                // This dialog has no buttons, so besides tapping a row the user can only dismiss
                // it with back or an outside tap.
                alertDialogBuilder.SetAdapter(deleteCustomRunListAdapter, selectedRunListForDeletion_Click);
                alertDialog = alertDialogBuilder.Create();
                alertDialog.Show();
            }
            else
                Toast.MakeText(Application, "There are no custom run lists to delete", ToastLength.Long).Show();
        }

        /// <summary>
        /// Same mapping as populateCustomRunList but without the default entry, so row index i is
        /// input item i and the "-100" ID never appears here.
        /// </summary>
        private void populateDeleteCustomRunList(CustomRunListItem[] pCustomRunListItems)
        {
            // Now allocate the amount of records we need
            int iCounter = 0;
            DropDownItem[] items = new DropDownItem[pCustomRunListItems.Length];

            // Now load our list of run lists
            foreach (CustomRunListItem var in pCustomRunListItems)
            {
                DropDownItem item = new DropDownItem();
                item = null;
                item = new DropDownItem();
                item.strID = var.CustomRunListID;
                item.Name = var.CustomRunListName;

                items[iCounter] = item;
                iCounter++;
            }

            deleteCustomRunListAdapter = new ListAdapterDropDownItems(this, items);
        }

        /// <summary>
        /// The row is read from deleteCustomRunListAdapter before the list dialog is disposed, and
        /// its name is then shown in a confirmation dialog that reuses the shared fields.
        /// </summary>
        private void selectedRunListForDeletion_Click(object sender, DialogClickEventArgs e)
        {
            selectedCustomRunListItem = deleteCustomRunListAdapter.GetItemAtPosition(e.Which);

            // Dump the dialog box
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();

            alertDialogBuilder = new AlertDialog.Builder(this);
            alertDialogBuilder.SetTitle("Delete custom run list");
            alertDialogBuilder.SetPositiveButton("Yes", DeleteRunListItemOK_Click);
            alertDialogBuilder.SetNegativeButton("Cancel", DeleteRunListItemCANCEL_Click);            
            alertDialogBuilder.SetMessage("Are you sure you wish to delete '" + selectedCustomRunListItem.Name + "'?");
            alertDialog = alertDialogBuilder.Create();
            alertDialog.Show();
        }

        /// <summary>
        /// Only the list ID is set on a new request; user and address fields stay unset. The reply
        /// goes to DeleteCustomRunList_Completed.
        /// </summary>
        private void DeleteRunListItemOK_Click(object sender, DialogClickEventArgs e)
        {
            // Dump the dialog box
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();

            isBusy.SetMessage("Deleting...");
            isBusy.Show();
            objRunListRequest                   = new RunList_Request();
            objRunListRequest.CustomRunListID   = selectedCustomRunListItem.strID;
            ZentaLorWebService.DeleteCustomRunListAsync(SharedLibrary.strUserToken, objRunListRequest);
        }

        /// <summary>
        /// Closes only the confirmation; the list selection dialog was already disposed when the
        /// row was tapped.
        /// </summary>
        private void DeleteRunListItemCANCEL_Click(object sender, DialogClickEventArgs e)
        {
            // Dump the dialog box
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
        }

        /// <summary>
        /// On success, the run lists are fetched again so the deleted list disappears from both
        /// adapters; if none remain, the reply handler disables the delete button.
        /// </summary>
        private void DeleteCustomRunList_Completed(object sender, DeleteCustomRunListCompletedEventArgs e)
        {
            // Remove the isBusy overlay
            if (isBusy != null)
                isBusy.Dismiss();

            try
            {
                // Only pull content when everything is good
                switch (e.Result.StatusCode)
                {
                    case (int)WebServiceHandles.Success:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();

                        // We need to reload our run lists with their new information
                        if (isBusy != null)
                        {
                            isBusy.SetMessage("Reloading Custom Run Lists...");
                            isBusy.Show();
                        }                 
                        ZentaLorWebService.GetUsersCustomRunListsAsync(SharedLibrary.strUserToken, SharedLibrary.intUserID);
                        break;
                    case (int)WebServiceHandles.OperationFailed:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case (int)WebServiceHandles.TokenValidationFailed:
                       CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception ex)
            {
                // As in the other handlers, the screen closes in both branches.
                if (internetEnabled() == true)
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    Finish();
                }
                else
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();

                // Go back to the previous menu             
                Finish();
            }
        }

        
    }
}
