/*
 * Shows the signed-in user's run list of addresses in a list view, lets the user switch between
 * the default run list and custom run lists through a spinner, and offers per-address actions from
 * a dialog. Start-up requests the user's custom run lists; that reply fills the spinner and then
 * requests the run list, and the run-list reply fills the list view. Every server call is
 * asynchronous and answered through ZentaLorWebService completed events subscribed in OnCreate,
 * and each handler switches on a status code where 3 calls CloseApplicatonInvalidSession. Shared
 * fields hold the tapped address, the selected spinner entry, and the one dialog builder and
 * dialog that every prompt reuses.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Environment = System.Environment;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ZentaLor.RepoMobileWS;
using Android.Locations;
using Android.Graphics;
using System.Collections.Generic;

namespace ZentaLor
{
    /// <summary>
    /// ConfigurationChanges makes Android deliver orientation and keyboard-hidden changes to the
    /// running activity instead of recreating it, so the fields and event subscriptions set up in
    /// OnCreate stay in place.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden)]
    public class ActivityRunList : ActivityZentaLor
    {
        private TextView txtMenuTitle;
        private ListView listViewRunList;
        /// <summary>
        /// Address tapped last in the list; set by listViewRunList_ItemClick and read by every
        /// action handler and by the invalidate prompt.
        /// </summary>
        private RunListItem selectedRunListItem;
        /// <summary>
        /// Builder and dialog shared by every prompt in this activity. Each prompt creates a fresh
        /// builder, and each close handler dismisses and disposes both, so only one dialog is
        /// expected to be open at a time.
        /// </summary>
        private AlertDialog.Builder dialogBuilder;
        private AlertDialog alertDialog;
        /// <summary>
        /// Rebuilt before each run-list, remove, delete or add call, with only the fields that call
        /// needs set.
        /// </summary>
        private RunList_Request objRunListRequest;
        private Spinner spinnerCustomRunLists;
        private ProgressBar progBarCustomRunList;
        /// <summary>
        /// customRunListAdapter backs the spinner, including the -100/-200/-300 command entries,
        /// while deleteCustomRunListAdapter holds only the real custom lists offered for deletion.
        /// </summary>
        private ListAdapterDropDownItems customRunListAdapter;
        private ListAdapterDropDownItems deleteCustomRunListAdapter;
        /// <summary>
        /// Spinner entry currently in effect. It is null until the first custom-list load, after
        /// which populateCustomRunListDropDown defaults it to the first entry; its strID decides
        /// which list StartGetRunList requests.
        /// </summary>
        private DropDownItem selectedCustomRunListItem;
        private RunListAdapter runListAdapter;
        /// <summary>
        /// Text box of the add-custom-list prompt, created anew each time the -300 entry is chosen.
        /// </summary>
        private EditText txtCustomRunListInput;
        private MenuListAdapter runListActionsListAdapter;

        /// <summary>
        /// Reason field inside the inflated invalidate-address layout, read by
        /// AddressInvalidate_INVALIDATE.
        /// </summary>
        private EditText promptResult;
        private ImageView mymapAll;

        /// <summary>
        /// Fixes the orientation, wires views and web-service events, then starts the load chain:
        /// custom lists are requested first, and their completion triggers the run-list request.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

			// tablets use landscape, phones use portrait
			if (isTablet(this))
			{
				// Both branches load the same RunList layout; only the fixed orientation differs,
				// chosen by isTablet.
				RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
				SetContentView(Resource.Layout.RunList);
			}
			else
			{
				RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
				SetContentView(Resource.Layout.RunList);
			}

            txtMenuTitle = (TextView)FindViewById(Resource.Id.txtMenuTitle);
            listViewRunList = FindViewById<ListView>(Resource.Id.lstvRunList);
            listViewRunList.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(listViewRunList_ItemClick);
            spinnerCustomRunLists = (Spinner)FindViewById(Resource.Id.spCustomRunListDropDown);
            // Kept disabled until GetUsersCustomRunLists_Completed has filled the spinner and set
            // selectedCustomRunListItem.
            spinnerCustomRunLists.Enabled = false;
            spinnerCustomRunLists.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerCustomRunLists_ItemSelected);
            progBarCustomRunList = (ProgressBar)FindViewById(Resource.Id.prgBarCustomRunLists);

            mymapAll = (ImageView)FindViewById(Resource.Id.mymapAll);
            mymapAll.Click += buttonMapAll_Click;

            // Handlers are attached once per created activity; every async call made elsewhere in
            // this class relies on one of them to update this screen.
            ZentaLorWebService.GetRunListCompleted += GetRunList_Completed;
            ZentaLorWebService.RemoveAddressFromRunListCompleted += RemoveAddressFromRunList_Completed;
            ZentaLorWebService.GetUsersCustomRunListsCompleted += GetUsersCustomRunLists_Completed;
            ZentaLorWebService.DeleteCustomRunListCompleted += DeleteCustomRunList_Completed;
            ZentaLorWebService.AddCustomRunListCompleted += AddCustomRunList_Completed;
            ZentaLorWebService.InvalidateAddressCompleted += InvalidateAddress_Completed;

            ZentaLorWebService.GetUsersCustomRunListsAsync(SharedLibrary.strUserToken, SharedLibrary.intUserID);

            // Action menu for list taps, filtered by the user's permissions; its MenuItemIDs drive
            // the switch in RunListActionsLISTITEM_Click.
            runListActionsListAdapter = new MenuListAdapter(this, GetPermissionBasedMenuItems((int)Collections.PermissionGroup.RunListActions));

        }

        /// <summary>
        /// While the list still has no adapter, that is before a run list has arrived, a busy
        /// indicator is shown; GetRunList_Completed dismisses it.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

			// make sure nothing is blocking
			if (listViewRunList.Adapter == null)
			{
				isBusy.SetMessage("Gathering run list...");
				isBusy.Show();
			}

            txtMenuTitle.Text = "Run List";
        }

        /// <summary>
        /// Clears the shared title text when leaving; OnResume sets it back.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();
            txtMenuTitle.Text = "";
        }

        /// <summary>
        /// Builds a run-list request for the current user and sends it. A custom list ID is sent
        /// only for a real custom list; no selection or the command entries -100 (default), -200
        /// (delete) and -300 (add) send null, which requests the default list. For example,
        /// choosing a list whose strID is "17" sends CustomRunListID "17".
        /// </summary>
        private void StartGetRunList()
        {
            objRunListRequest = new RunList_Request();
            objRunListRequest.UsersID = SharedLibrary.intUserID;

            if (selectedCustomRunListItem != null) 
            {
                if(selectedCustomRunListItem.strID != "-100" && selectedCustomRunListItem.strID != "-200" && selectedCustomRunListItem.strID != "-300")
                {
                    objRunListRequest.CustomRunListID = selectedCustomRunListItem.strID;
                }else
                {
                    objRunListRequest.CustomRunListID = null;
                }
            }else{
                objRunListRequest.CustomRunListID = null;
            }
			// The result limit comes from SharedLibrary.intMaxNumberOfResults; the reply arrives
			// in GetRunList_Completed.
			ZentaLorWebService.GetRunListAsync(SharedLibrary.strUserToken, objRunListRequest, SharedLibrary.intMaxNumberOfResults);
        }

		/// <summary>
		/// Handles the run-list reply. Status 0 shows the items, or clears the list when none came
		/// back; 2 shows them plus a truncation notice; 1 shows the server message and closes the
		/// screen; 3 ends the session. Any exception while reading the reply shows a network or
		/// server message and closes the screen.
		/// </summary>
		private void GetRunList_Completed(object sender, GetRunListCompletedEventArgs e)
        {
			// Dismissed before the status is examined, so the indicator closes whatever the
			// outcome.
			if (isBusy != null)
				isBusy.Dismiss();
			
			try
			{
				// The server's status message becomes the title, replacing the "Run List" text set
				// in OnResume.
				txtMenuTitle.Text = e.Result.StatusMessage;

				switch (e.Result.StatusCode)
				{
					case 0:
						if (e.Result.RPMRunListItem != null)
						{
							populateRunList(e.Result.RPMRunListItem);
						}else
						{
                            // With no adapter, buttonMapAll_Click reports that there are no
                            // addresses to map.
                            runListAdapter = null;
                            listViewRunList.Adapter = null;
						}
						break;

					case 2:
						populateRunList(e.Result.RPMRunListItem);
						dialogBuilder = new AlertDialog.Builder(this);
						dialogBuilder.SetTitle("Results Truncated");
						dialogBuilder.SetMessage("Your results have been limited to 200.");
						// The dialog is kept in the shared fields so AknowledgeTruncated_Click can
						// dismiss and dispose it.
						dialogBuilder.SetPositiveButton("Ok", AknowledgeTruncated_Click);
						alertDialog = dialogBuilder.Create();
						alertDialog.Show();
						break;

					case 1:
						// Status 1 is treated as final for this screen: the message is shown and
						// the activity finishes.
						Toast.MakeText(this.Application, e.Result.StatusMessage,ToastLength.Short).Show();
                        Finish();
						break;

					case 3:
						// session timed-out - close application
                        CloseApplicatonInvalidSession();
						break;
				}
			}catch (Exception ex)
			{
				// internetEnabled only chooses which message is shown; the screen is finished in
				// both branches.
				if (internetEnabled())
				{
					Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry",ToastLength.Long).Show();
                    Finish();
				}else
				{
					Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
				}
                Finish();
			}
        }
        /// <summary>
        /// Numbers the items 1, 2, 3… in the order the server returned them, writing Sequence onto
        /// the items themselves. That value appears as Run Order in the map details and as the map
        /// order number. The array is then wrapped in a new adapter that replaces any previous one.
        /// </summary>
        private void populateRunList(RunListItem[] pListOfRunListItems)
        {
            for (int i = 0; i < pListOfRunListItems.Length; i++)
            {
                pListOfRunListItems[i].Sequence = i + 1;
            }

            runListAdapter = new RunListAdapter(this, pListOfRunListItems);
            listViewRunList.Adapter = runListAdapter;
        }

        /// <summary>
        /// Closes the truncation notice, disposing the dialog and the builder as every close
        /// handler here does.
        /// </summary>
        private void AknowledgeTruncated_Click(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            dialogBuilder.Dispose();
        }

        //Quick Action List 
        private void listViewRunList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Remembers the tapped item for the action handlers, then shows the
            // permission-filtered action list; choosing an entry calls
            // RunListActionsLISTITEM_Click with the entry's index in e.Which.
            selectedRunListItem = runListAdapter.GetItemAtPosition(e.Position);
            dialogBuilder = new AlertDialog.Builder(this); //need to do this to reset dialogbuilder
            dialogBuilder.SetTitle("Run List Actions");
            dialogBuilder.SetNegativeButton("Close", RunListActionsCLOSE_Click);
            dialogBuilder.SetAdapter(runListActionsListAdapter, RunListActionsLISTITEM_Click);
            alertDialog = dialogBuilder.Create();
            alertDialog.Show();
        }

        /// <summary>
        /// Close button of the actions dialog; nothing else changes.
        /// </summary>
        private void RunListActionsCLOSE_Click(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            dialogBuilder.Dispose();
        }
        /// <summary>
        /// Closes the actions dialog first, then runs the chosen action on selectedRunListItem,
        /// looked up by the MenuItemID at index e.Which. Menu IDs not listed in the switch do
        /// nothing.
        /// </summary>
        private void RunListActionsLISTITEM_Click(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            dialogBuilder.Dispose();

            switch (runListActionsListAdapter.GetItemAtPosition(e.Which).MenuItemID)
            {
                case 900032: //Map
                    // A one-element array, so the map opens on this address alone.
                    GoogleAddressItem[] googleAddresses = new GoogleAddressItem[1];
                    GoogleAddressItem objGoogleAddress = new GoogleAddressItem();

                    objGoogleAddress.strAssignmentID = selectedRunListItem.AssignmentID;
                    objGoogleAddress.strAssignmentIdentity = selectedRunListItem.AssignmentIdentity.ToString();

                    // Coordinates arrive as strings. A null or empty value is stored as -10000000
                    // instead of being parsed; otherwise Java's Float.ParseFloat converts it.
                    if (!String.IsNullOrEmpty(selectedRunListItem.Latitude))
					{
						objGoogleAddress.floatlatitude = Java.Lang.Float.ParseFloat(selectedRunListItem.Latitude);
                    }else
                    {
                        objGoogleAddress.floatlatitude = -10000000;
                    }

                    if (!String.IsNullOrEmpty(selectedRunListItem.Longitude))
					{
						objGoogleAddress.floatlongitude = Java.Lang.Float.ParseFloat(selectedRunListItem.Longitude);
                    }else
                    {
                        objGoogleAddress.floatlongitude = -10000000;

                    }

                    objGoogleAddress.intAddressType = selectedRunListItem.AddressTypeID;
					// Unlike buttonMapAll_Click, this address text ends with the zip code.
					objGoogleAddress.straddress = selectedRunListItem.Address1 + " " + selectedRunListItem.City + ", " + selectedRunListItem.StateName + " " + selectedRunListItem.ZipCode;
					string bIsPriority = "No";
					string bIsVisible = "No";

					// Only the value 1 counts as Yes; 0 or any other value shows No.
					if (selectedRunListItem.Priority == 1)
					{
						bIsPriority = "Yes";
					}
					if (selectedRunListItem.AssetVisible == 1)
					{
						bIsVisible = "Yes";
					}
					// Multi-line detail text for the map entry; Run Order is the Sequence set in
					// populateRunList.
					objGoogleAddress.straddressdetail = "Assign #: " + selectedRunListItem.AssignmentIdentity + Environment.NewLine +
                        "Run Order: " + selectedRunListItem.Sequence + Environment.NewLine +
                        "Address Type: " + selectedRunListItem.AddressTypeName + Environment.NewLine +
                        "Assign Type: " + selectedRunListItem.AssignmentTypeName + Environment.NewLine +
                        "Assign Status: " + selectedRunListItem.AssignmentStatusName + Environment.NewLine +
                        "Priority: " + bIsPriority + Environment.NewLine +
                        "Asset Visible: " + bIsVisible + Environment.NewLine +
                        "Comments: " + selectedRunListItem.Comments;
		
                    googleAddresses[0] = objGoogleAddress;

					// Only the OriginIsDebtorAddressList flag travels in the intent. The addresses
					// go through the static SharedLibrary.googleAddresses, which is assigned
					// before StartActivity.
					Bundle extras = new Bundle();
					extras.PutBoolean("OriginIsDebtorAddressList", false);
                    Intent objIntent = new Intent(BaseContext, typeof(ActivityGoogleMapV2));
					objIntent.AddFlags(ActivityFlags.ClearTop);
					objIntent.PutExtras(extras);
                    SharedLibrary.googleAddresses = googleAddresses;
					this.StartActivity(objIntent);
                    break;
				case 900030: //Remove from Run List
					// Carries the address, the user and the same custom-list rule as
					// StartGetRunList, so the removal is sent against the list currently selected.
					// RemoveAddressFromRunList_Completed reloads the list on success.
					objRunListRequest = new RunList_Request();
					objRunListRequest.DebtorAddressID = selectedRunListItem.DebtorAddressID;
					objRunListRequest.UsersID = SharedLibrary.intUserID;
					
                    if (selectedCustomRunListItem != null)
					{
						if (selectedCustomRunListItem.strID != "-100" && selectedCustomRunListItem.strID != "-200" && selectedCustomRunListItem.strID != "-300")
						{
							objRunListRequest.CustomRunListID = selectedCustomRunListItem.strID;
						}else
						{
							objRunListRequest.CustomRunListID = null;
						}					 
					}else
					{
						objRunListRequest.CustomRunListID = null;
					}
					ZentaLorWebService.RemoveAddressFromRunListAsync(SharedLibrary.strUserToken, objRunListRequest);
					break;
				case 900053: // details
					// Opens the assignment detail screen keyed only by AssignmentID.
					Bundle objBundle2 = new Bundle();
					objBundle2.PutString("AssignmentID", selectedRunListItem.AssignmentID);
                    Intent objIntent2 = new Intent(this, typeof(ActivityAssignmentDetail));
					objIntent2.AddFlags(ActivityFlags.ClearTop); //removes old bundle
					objIntent2.PutExtras(objBundle2); //sets new extra
					this.StartActivity(objIntent2);
					break;
				case 900033: // more info
					// Each flag field maps 1 to Yes and anything else to No before the message is
					// built.
					string bIsPriority3 = "No";
					string bIsVisible3 = "No";
					string bIsLPR3 = "No";
					string bIsKeys3 = "No";
					
					if (selectedRunListItem.Priority == 1)
					{
						bIsPriority3 = "Yes";
					}
					if (selectedRunListItem.AssetVisible == 1)
					{
						bIsVisible3 = "Yes";
					}
					if (selectedRunListItem.LPRFlag == 1)
					{
						bIsLPR3 = "Yes";
					}
					if (selectedRunListItem.Keys == 1)
					{
						bIsKeys3 = "Yes";
					}

					dialogBuilder = new AlertDialog.Builder(this); //need to do this to reset dialogbuilder
					// RunDate is parsed with DateTime.Parse under the current culture and shown as
					// a short date. Every other field is plain concatenation, so a null field
					// shows as empty text.
					dialogBuilder.SetMessage("Run Date: " + DateTime.Parse(selectedRunListItem.RunDate).ToShortDateString() + Environment.NewLine + 
						"Assign Num: " + selectedRunListItem.AssignmentIdentity + Environment.NewLine +
						"Last name: " + selectedRunListItem.LastName + Environment.NewLine +
						"Address: " + selectedRunListItem.Address1 + Environment.NewLine + 
						"City: " + selectedRunListItem.City + Environment.NewLine + 
						"State: " + selectedRunListItem.StateName + Environment.NewLine + 
						"ZipCode: " + selectedRunListItem.ZipCode + Environment.NewLine + 
						"Assignment Type: " + selectedRunListItem.AssignmentTypeName + Environment.NewLine + 
						"Assignment Status: " + selectedRunListItem.AssignmentStatusName + Environment.NewLine + 
						"Asset Visible: " + bIsVisible3 + Environment.NewLine + 
						"Priority: " + bIsPriority3 + Environment.NewLine + 
						"LPR: " + bIsLPR3 + Environment.NewLine + 
						"Address Type: " + selectedRunListItem.AddressTypeName + Environment.NewLine + 
						"Client Company Name: " + selectedRunListItem.ClientCompanyName + Environment.NewLine + 
						"Client Location Name : " + selectedRunListItem.ClientLocationName + Environment.NewLine + 
						"VIN: " + selectedRunListItem.VIN + Environment.NewLine + 
						"Make: " + selectedRunListItem.Make + Environment.NewLine + 
						"Model: " + selectedRunListItem.Model + Environment.NewLine + 
						"Year: " + selectedRunListItem.Year + Environment.NewLine + 
						"Color: " + selectedRunListItem.Color + Environment.NewLine + 
						"Keys: " + bIsKeys3 + Environment.NewLine + 
						"Key Status: " + selectedRunListItem.KeyStatusName + Environment.NewLine + 
						"Door Key Code: " + selectedRunListItem.DoorKeyCode + Environment.NewLine + 
						"Trunk Key Code: " + selectedRunListItem.TrunkKeyCode + Environment.NewLine + 
						"Ignition Key Code: " + selectedRunListItem.IgnitionKeyCode + Environment.NewLine + 
						"Comments: " + selectedRunListItem.Comments);
					dialogBuilder.SetNegativeButton("Close", MoreRunListInfoCLOSE_Click);
					alertDialog = dialogBuilder.Create();
					alertDialog.Show();
					break;
                case 900059: // invalidate address
                    // The reason is typed into edtTxtUpdatePropMsg of the inflated
                    // AddressInvalidate layout; promptResult keeps a reference so the Invalidate
                    // button handler can read it.
                    LayoutInflater factory = LayoutInflater.From(this);
                    View promptLayout = factory.Inflate(Resource.Layout.AddressInvalidate, null);
                    dialogBuilder = new AlertDialog.Builder(this); //need to do this to reset dialogbuilder
                    dialogBuilder.SetTitle("Invalidate Address");
                    dialogBuilder.SetMessage("Please enter address invalidation reason:");
                    dialogBuilder.SetNegativeButton("Cancel", AddressInvalidate_CANCEL);
                    dialogBuilder.SetPositiveButton("Invalidate", AddressInvalidate_INVALIDATE);
                    dialogBuilder.SetView(promptLayout);
                    promptResult = (EditText)promptLayout.FindViewById(Resource.Id.edtTxtUpdatePropMsg);

                    alertDialog = dialogBuilder.Create();
                    alertDialog.Show();
                    break;
                case 900061: // add/update address
                    // Hands the assignment, debtor and debtor-address IDs to the add/update
                    // screen.
                    Bundle objBundle = new Bundle();
                    objBundle.PutString("AssignmentID", selectedRunListItem.AssignmentID);
                    objBundle.PutString("DebtorID", selectedRunListItem.DebtorID);
                    objBundle.PutString("DebtorAddressID", selectedRunListItem.DebtorAddressID);
                    Intent objIntent3 = new Intent(this, typeof(ActivityAddUpdate));
                    objIntent3.AddFlags(ActivityFlags.ClearTop); //removes old bundle
                    objIntent3.PutExtras(objBundle); //sets new extra
                    this.StartActivity(objIntent3);
                    break;
                case 900065:
                    // Opens ActivityProximityUpdate with the raw coordinate strings, unparsed and
                    // possibly empty, and with the address both joined and split into parts.
                    // Address2 is always sent as an empty string, and unlike the other actions no
                    // ClearTop flag is added.
                    string myAddress = selectedRunListItem.Address1 + " " + selectedRunListItem.City + " " + selectedRunListItem.StateName + " " + selectedRunListItem.ZipCode;
                    Intent proximityIntent = new Intent(this, typeof(ActivityProximityUpdate));
                    Bundle proximityExtras = new Bundle();
                    proximityExtras.PutString("Latitude", selectedRunListItem.Latitude);
                    proximityExtras.PutString("Longitude", selectedRunListItem.Longitude);
                    proximityExtras.PutInt("AddressType", selectedRunListItem.AddressTypeID);
                    proximityExtras.PutString("Address", myAddress);
                    proximityExtras.PutString("DebtorAddressID", selectedRunListItem.DebtorAddressID);
                    proximityExtras.PutString("AssignmentID", selectedRunListItem.AssignmentID);
                    proximityExtras.PutString("Address1", selectedRunListItem.Address1);
                    proximityExtras.PutString("Address2", "");
                    proximityExtras.PutString("City", selectedRunListItem.City);
                    proximityExtras.PutString("State", selectedRunListItem.StateName);
                    proximityExtras.PutString("Zip", selectedRunListItem.ZipCode);
                    proximityIntent.PutExtras(proximityExtras);
                    this.StartActivity(proximityIntent);
                    break;

            }
        }

        /// <summary>
        /// Cancel closes the prompt and sends nothing.
        /// </summary>
        private void AddressInvalidate_CANCEL(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            dialogBuilder.Dispose();
        }

        /// <summary>
        /// Sends the invalidation only when the reason has at least one character; even a single
        /// space counts, unlike the trimmed check for custom list names. An empty reason only shows
        /// a toast. The dialog closes either way, so after an empty attempt the action must be
        /// chosen again.
        /// </summary>
        private void AddressInvalidate_INVALIDATE(object sender, DialogClickEventArgs e)
        {
            if (promptResult.Text.Length > 0)
            {
                isBusy.SetMessage("Invalidating...");
                isBusy.Show();
                ZentaLorWebService.InvalidateAddressAsync(SharedLibrary.strUserToken, selectedRunListItem.DebtorAddressID, selectedRunListItem.AssignmentID, promptResult.Text);
            }
            else
            {
                Toast.MakeText(this.Application, "Invaldate reason required", ToastLength.Long).Show();
            }
            alertDialog.Dismiss();
            alertDialog.Dispose();
            dialogBuilder.Dispose();
        }

        /// <summary>
        /// Reply to an invalidation. Statuses 0 and 1 both just show the server message, and the
        /// run list is not reloaded. Status 3 ends the session, and an exception shows a network or
        /// server message and closes the screen.
        /// </summary>
        private void InvalidateAddress_Completed(object sender, InvalidateAddressCompletedEventArgs e)
        {
            if (isBusy != null)
                isBusy.Hide();
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case 1:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case 3:
                        // session timed-out - close application
                        CloseApplicatonInvalidSession();
                        break;

                }
            }catch (Exception ex)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry",ToastLength.Long).Show();
                }else
                {
                    Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider",ToastLength.Long).Show();
                }
                Finish();
            } 
        }

        /// <summary>
        /// Closes the read-only details dialog.
        /// </summary>
        private void MoreRunListInfoCLOSE_Click(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            dialogBuilder.Dispose();
        }

		/// <summary>
		/// Reply to a removal. On status 0 the run list is requested again with the current spinner
		/// selection, so the list reflects the server after the removal; status 1 only shows the
		/// message.
		/// </summary>
		private void RemoveAddressFromRunList_Completed(object sender, RemoveAddressFromRunListCompletedEventArgs e)
		{
			// make sure nothing is blocking
			if (isBusy != null)
				isBusy.Dismiss();
			
			try
			{
				switch (e.Result.StatusCode)
				{
					case 0:
						Toast.MakeText(this.Application, e.Result.StatusMessage,ToastLength.Long).Show();
						// reload runlist
						StartGetRunList();
						break;

					case 1:
						Toast.MakeText(this.Application, e.Result.StatusMessage,ToastLength.Long).Show();
						break;

					case 3:
						// session timed-out - close application
						CloseApplicatonInvalidSession();
						break;
				}
			}catch (Exception ex)
			{
				if (internetEnabled())
				{
					Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry",ToastLength.Long).Show();
					Finish();
				}else
				{
					Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
				}	
				Finish();			
			}
		}

		/// <summary>
		/// Reply to the custom-lists request, both at start-up and after an add or a delete. On
		/// status 0 it fills the spinner, fills the delete list only when lists came back, enables
		/// the spinner and requests the run list, so every successful load ends with a run-list
		/// refresh. The finally block hides the progress bar whatever happened.
		/// </summary>
		private void GetUsersCustomRunLists_Completed(object sender, GetUsersCustomRunListsCompletedEventArgs e)
		{
			try
			{
				switch (e.Result.StatusCode)
				{
					case 0:
						if (e.Result.RPMCustomRunLists != null)
						{
							populateCustomRunListDropDown(e.Result.RPMCustomRunLists, true);
							populateDeleteCustomRunList(e.Result.RPMCustomRunLists);
							// make spinner clickable
							spinnerCustomRunLists.Enabled = true;
							
							StartGetRunList();
						}else
						{
							// populateDeleteCustomRunList is not called on this path, and the
							// spinner gets no delete entry.
							populateCustomRunListDropDown(e.Result.RPMCustomRunLists, false);
							// make spinner clickable
							spinnerCustomRunLists.Enabled = true;
							StartGetRunList();
						}
						break;

					case 1:
						Toast.MakeText(this.Application, e.Result.StatusMessage,ToastLength.Long).Show();
						Finish();
						break;

					case 3:
						// session timed-out - close application
						CloseApplicatonInvalidSession();
						break;
				}
			}catch (Exception ex)
			{
				if (internetEnabled())
				{
					Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry",ToastLength.Long).Show();
				}else
				{
					Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider",  ToastLength.Long).Show();
				}	
				Finish();			
			}finally
			{
				if (progBarCustomRunList != null)
				{
					progBarCustomRunList.Visibility = ViewStates.Invisible;
				}	
			}
		}

        /// <summary>
        /// Builds the spinner entries in this order: "Default Run List" (-100); "&lt;Delete Custom
        /// Run List&gt;" (-200), only when lists exist and permission 900028 is granted; "&lt;Add
        /// Custom Run List&gt;" (-300), when permission 900029 is granted; then one entry per
        /// custom list. intArrayLength starts as the number of command entries and then becomes the
        /// write index for the custom lists.
        /// </summary>
        private void populateCustomRunListDropDown(CustomRunListItem[] pCustomRunListItems, bool hasCustomRunLists)
        {
            int intArrayLength = 1;
            int intArrayIndex = 0;
            bool deleteRLAvailable = false;
            bool addRLAvailable = false;
            DropDownItem[] arrDropdownItems;

            if(hasCustomRunLists)
            {
                if (CheckForPermission(900029))
                {
                    intArrayLength++;
                    addRLAvailable = true;
                }
                
                if (CheckForPermission(900028))
                {
                    intArrayLength++;
                    deleteRLAvailable = true;
                }

                // Example: with both permissions and two custom lists, intArrayLength is 3 and the
                // array holds 5 entries: default at 0, delete at 1, add at 2, lists at 3 and 4.
                // With only the add permission, add lands at index 1 and the lists start at 2.
                arrDropdownItems = new DropDownItem[pCustomRunListItems.Length + intArrayLength];
                DropDownItem objItem = new DropDownItem();
                objItem.strID = "-100";
                objItem.Name = "Default Run List";
                arrDropdownItems[intArrayIndex] = objItem;
                intArrayIndex++;

                if (deleteRLAvailable)
                {
                    objItem = null;
                    objItem = new DropDownItem();
                    objItem.strID = "-200";
                    objItem.Name = "<Delete Custom Run List>";
                    arrDropdownItems[intArrayIndex] = objItem;
                    intArrayIndex++;
                }
                
                if (addRLAvailable)
                {
                    objItem = null;
                    objItem = new DropDownItem();
                    objItem.strID = "-300";
                    objItem.Name = "<Add Custom Run List>";
                    // intArrayIndex is not advanced here because the custom lists are written
                    // starting at intArrayLength, which already counts this entry.
                    arrDropdownItems[intArrayIndex] = objItem;
                }

                foreach (CustomRunListItem item in pCustomRunListItems)
                {
                    objItem = null;
                    objItem = new DropDownItem();
                    objItem.strID = item.CustomRunListID;
                    objItem.Name = item.CustomRunListName;
                    arrDropdownItems[intArrayLength] = objItem;
                    intArrayLength++;
                }
            }else
            {
                // NO CUSTOM RUN LIST
                if (CheckForPermission(900029))
                {
                    intArrayLength++;
                    addRLAvailable = true;
                }

                // Without custom lists there is nothing to delete, so only the add permission
                // matters, and the spinner gets one or two entries.
                if (addRLAvailable)
                {
                    arrDropdownItems = new DropDownItem[2];
                    DropDownItem objItem = new DropDownItem();
                    objItem.strID = "-100";
                    objItem.Name = "Default Run List";
                    arrDropdownItems[0] = objItem;

                    objItem = null;
                    objItem = new DropDownItem();
                    objItem.strID = "-300";
                    objItem.Name = "<Add Custom Run List>";
                    arrDropdownItems[1] = objItem;
                }else
                {
                    arrDropdownItems = new DropDownItem[1];
                    DropDownItem objItem = new DropDownItem();
                    objItem.strID = "-100";
                    objItem.Name = "Default Run List";
                    arrDropdownItems[0] = objItem;
                }
            }

            customRunListAdapter = new ListAdapterDropDownItems(this, arrDropdownItems);
            spinnerCustomRunLists.Adapter = customRunListAdapter;

            // An existing selection is kept across reloads. Only the first load, or a load after a
            // delete has set the selection to null, falls back to the default entry at index 0.
            if (selectedCustomRunListItem == null)
            {
                selectedCustomRunListItem = arrDropdownItems[0];//default list
            }
        }

        /// <summary>
        /// Acts on the chosen spinner entry, which becomes selectedCustomRunListItem even for the
        /// -200 and -300 command entries; StartGetRunList later treats those as the default list.
        /// -100 and real lists reload the run list, while -200 and -300 open prompts.
        /// </summary>
        private void spinnerCustomRunLists_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            selectedCustomRunListItem = customRunListAdapter.GetItemAtPosition(e.Position);

            switch (selectedCustomRunListItem.strID)
            {
                case "-100":
					// default list
					if (isBusy != null)
					{
						isBusy.SetMessage("Getting default list..");
						isBusy.Show();
					}
					StartGetRunList();
					break;

				case "-200":
					// delete custom list
					if (deleteCustomRunListAdapter != null && deleteCustomRunListAdapter.Count > 0)
					{
						dialogBuilder = new AlertDialog.Builder(this); //need to do this to reset dialogbuilder
						dialogBuilder.SetTitle("Select run list to delete");
						dialogBuilder.SetAdapter(deleteCustomRunListAdapter, selectedRunListForDeletion_Click);
						alertDialog = dialogBuilder.Create();
						alertDialog.Show();
					}else
					{
						Toast.MakeText(this.Application, "There are no custom run lists to delete", ToastLength.Long).Show();
						spinnerCustomRunLists.SetSelection(0);
					}
					break;

				case "-300":
					// add custom list
					dialogBuilder = new AlertDialog.Builder(this); //need to do this to reset dialogbuilder
					dialogBuilder.SetTitle("Enter custom run list name");
					// A fresh EditText for each prompt so it starts empty;
					// AddCustomRunListCREATE_Click reads it.
					txtCustomRunListInput = new EditText(this);
					txtCustomRunListInput.Id = 0;
					dialogBuilder.SetView(txtCustomRunListInput);
					dialogBuilder.SetPositiveButton("Create", AddCustomRunListCREATE_Click);
					dialogBuilder.SetNegativeButton("Cancel", AddCustomRunListCANCEL_Click);
					alertDialog = dialogBuilder.Create();
					alertDialog.Show();
					break;

				default:
					//display selected custom run list
					if (isBusy != null)
					{
						isBusy.SetMessage("Getting '" + selectedCustomRunListItem.Name + "'...");
						isBusy.Show();
					}
					StartGetRunList();
					break;
            }
        }

        /// <summary>
        /// Copies each custom list into a plain ID and name entry, in server order and without
        /// command entries, for the delete dialog's adapter.
        /// </summary>
        private void populateDeleteCustomRunList(CustomRunListItem[] pCustomRunListItems)
        {
            int intArrayIndex = 0;            
            DropDownItem[] arrDropdownItems = new DropDownItem[pCustomRunListItems.Length];

            foreach (CustomRunListItem item in pCustomRunListItems)
            {
                DropDownItem objItem = new DropDownItem();
                objItem = null;
                objItem = new DropDownItem();
                objItem.strID = item.CustomRunListID;
                objItem.Name = item.CustomRunListName;
                arrDropdownItems[intArrayIndex] = objItem;
                intArrayIndex++;
            }

			deleteCustomRunListAdapter = new ListAdapterDropDownItems(this, arrDropdownItems);
        }

		/// <summary>
		/// Makes the picked list the selectedCustomRunListItem, replacing the -200 entry, then asks
		/// for confirmation naming it; Yes goes to DeleteRunListItemOK_Click.
		/// </summary>
		private void selectedRunListForDeletion_Click(object sender, DialogClickEventArgs e)
		{
			selectedCustomRunListItem = deleteCustomRunListAdapter.GetItemAtPosition(e.Which);
			alertDialog.Dismiss();
			alertDialog.Dispose();
			dialogBuilder.Dispose();

			dialogBuilder = new AlertDialog.Builder(this);
			dialogBuilder.SetTitle("Delete custom run list");
			dialogBuilder.SetPositiveButton("Yes", DeleteRunListItemOK_Click);
			dialogBuilder.SetNegativeButton("Cancel", DeleteRunListItemCANCEL_Click);
			dialogBuilder.SetMessage("Are you sure you wish to delete '" + selectedCustomRunListItem.Name + "'?");
			alertDialog = dialogBuilder.Create();
			alertDialog.Show();
		}

		/// <summary>
		/// Sends a delete with only CustomRunListID set, taken from the list picked in the previous
		/// dialog.
		/// </summary>
		private void DeleteRunListItemOK_Click(object sender, DialogClickEventArgs e)
		{
			alertDialog.Dismiss();
			alertDialog.Dispose();
			dialogBuilder.Dispose();
			
			isBusy.SetMessage("Deleting...");
			isBusy.Show();

			objRunListRequest = new RunList_Request();
			objRunListRequest.CustomRunListID = selectedCustomRunListItem.strID;

			ZentaLorWebService.DeleteCustomRunListAsync(SharedLibrary.strUserToken, objRunListRequest);
		}

		/// <summary>
		/// Cancel closes the confirmation without sending anything; selectedCustomRunListItem keeps
		/// the list that was picked.
		/// </summary>
		private void DeleteRunListItemCANCEL_Click(object sender, DialogClickEventArgs e)
		{
			alertDialog.Dismiss();
			alertDialog.Dispose();
			dialogBuilder.Dispose();
		}

		/// <summary>
		/// Reply to a delete. On status 0 the selection is cleared before the custom lists are
		/// reloaded, so populateCustomRunListDropDown resets it to the default entry and the
		/// run-list request that follows loads the default list.
		/// </summary>
		private void DeleteCustomRunList_Completed(object sender, DeleteCustomRunListCompletedEventArgs e)
		{
			if (isBusy != null)
			{
				isBusy.Dismiss();
			}
			try
			{
				switch (e.Result.StatusCode)
				{
					case 0:
						Toast.MakeText(this.Application, e.Result.StatusMessage,ToastLength.Long).Show();
						if (isBusy != null)
						{
							isBusy.SetMessage("Reloading run list...");
							isBusy.Show();
						}
						selectedCustomRunListItem = null;
						// Its completion, GetUsersCustomRunLists_Completed, rebuilds the spinner
						// and delete adapters and then requests the run list.
						ZentaLorWebService.GetUsersCustomRunListsAsync(SharedLibrary.strUserToken, SharedLibrary.intUserID);
						break;

					case 1:
						Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
						break;

					case 3:
						//session timed-out- close application
                        CloseApplicatonInvalidSession();
						break;
				}
			}catch (Exception ex)
			{
				if (internetEnabled())
				{
					Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
					Finish();
				}else
				{
					Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
				}	
				Finish();			
			}
		}

		/// <summary>
		/// Reply to an add. On status 0 the custom lists are reloaded without clearing the
		/// selection, which still holds the -300 entry chosen to open the prompt, so the run-list
		/// request made by that reload sends no custom list ID and loads the default list.
		/// </summary>
		private void AddCustomRunList_Completed(object sender, AddCustomRunListCompletedEventArgs e)
		{
			if (isBusy != null)
			{
				isBusy.Dismiss();
			}
			try
			{
				switch (e.Result.StatusCode)
				{
					case 0:
						Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
						if (isBusy != null)
						{
							isBusy.SetMessage("Reloading run list...");
							isBusy.Show();
						}
						ZentaLorWebService.GetUsersCustomRunListsAsync(SharedLibrary.strUserToken, SharedLibrary.intUserID);
						break;

					case 1:
						Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
						break;

					case 3:
						// session timed-out - close application
						CloseApplicatonInvalidSession();
						break;
				}
			}catch (Exception ex)
			{
				if (internetEnabled())
				{
					Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
				}else
				{
					Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
				}				
				Finish();
			}
		}

		/// <summary>
		/// Rejects names that are empty after trimming; otherwise sends the untrimmed text with the
		/// user ID and SharedLibrary.intLocationID. The prompt closes in both cases.
		/// </summary>
		private void AddCustomRunListCREATE_Click(object sender, DialogClickEventArgs e)
		{
			if (txtCustomRunListInput.Text.Trim().Length < 1)
			{
				Toast.MakeText(this.Application, "A name must be entered in order to create a custom run list", ToastLength.Long).Show();
			}else
			{
				objRunListRequest = null;
				objRunListRequest = new RunList_Request();
				objRunListRequest.CustomRunListName = txtCustomRunListInput.Text;
				objRunListRequest.UsersID = SharedLibrary.intUserID;
				objRunListRequest.BranchLocationID = SharedLibrary.intLocationID.ToString();
				ZentaLorWebService.AddCustomRunListAsync(SharedLibrary.strUserToken, objRunListRequest);
			}

			alertDialog.Dismiss();
			alertDialog.Dispose();
			dialogBuilder.Dispose();
		}

		private void AddCustomRunListCANCEL_Click(object sender, DialogClickEventArgs e)
		{
			alertDialog.Dismiss();
			alertDialog.Dispose();
			dialogBuilder.Dispose();
		}

        /// <summary>
        /// Opens the map with at most the first 30 run-list items in the adapter's order, each
        /// carrying its order number. When no run list is loaded or it is empty, it only shows a
        /// toast.
        /// </summary>
        void buttonMapAll_Click(object sender, EventArgs e)
        {
            if (runListAdapter != null && runListAdapter.Count > 0)
            {
                // This title change is the only loading feedback before the map activity starts.
                txtMenuTitle.Text = "Loading Map...";
                // The loop below stops after 30 items, so the array holds at most 30.
                GoogleAddressItem[] googleAddresses = new GoogleAddressItem[Math.Min(runListAdapter.Count, 30)];
                GoogleAddressItem objGoogleAddress;

                int i = 0;

                foreach(RunListItem item in runListAdapter.runListItems)
                {   
                    objGoogleAddress = new GoogleAddressItem();
                    
                    objGoogleAddress.strAssignmentID = item.AssignmentID;
                    objGoogleAddress.strAssignmentIdentity = item.AssignmentIdentity.ToString();

                    if (!String.IsNullOrEmpty(item.Latitude))
                    {
                        objGoogleAddress.floatlatitude = Java.Lang.Float.ParseFloat(item.Latitude);
                    }else
                    {
                        objGoogleAddress.floatlatitude = -10000000;
                    }

                    if (!String.IsNullOrEmpty(item.Longitude))
                    {
                        objGoogleAddress.floatlongitude = Java.Lang.Float.ParseFloat(item.Longitude);
                    }else
                    {
                        objGoogleAddress.floatlongitude = -10000000;
                        
                    }

                    objGoogleAddress.intAddressType = item.AddressTypeID;
                    // This address text omits the zip code.
                    objGoogleAddress.straddress = item.Address1 + " " + item.City + ", " + item.StateName;
                    string bIsPriority = "No";
                    string bIsVisible = "No";

                    if (item.Priority == 1)
                    {
                        bIsPriority = "Yes";
                    }
                    if (item.AssetVisible == 1)
                    {
                        bIsVisible = "Yes";
                    }
                    objGoogleAddress.straddressdetail = "Assign #: " + item.AssignmentIdentity + Environment.NewLine +
                    "Run Order: " + item.Sequence + Environment.NewLine +
                    "Address Type: " + item.AddressTypeName + Environment.NewLine +
                    "Assign Type: " + item.AssignmentTypeName + Environment.NewLine +
                    "Assign Status: " + item.AssignmentStatusName + Environment.NewLine +
                    "Priority: " + bIsPriority + Environment.NewLine +
                    "Asset Visible: " + bIsVisible + Environment.NewLine +
                    "Comments: " + item.Comments;
                    // Unlike the single-address map action, each entry here also carries its
                    // Sequence as intOrderNumber.
                    objGoogleAddress.intOrderNumber = item.Sequence;
					
                    googleAddresses[i] = objGoogleAddress;

                    i++;

                    if (i == 30)
                    {
                        break;
                    }
                }

                Bundle extras = new Bundle();
                extras.PutBoolean("OriginIsDebtorAddressList", false);
                Intent objIntent = new Intent(BaseContext, typeof(ActivityGoogleMapV2));
                objIntent.AddFlags(ActivityFlags.ClearTop);
                objIntent.PutExtras(extras);
                // Same handoff as the single-address map: the addresses go through
                // SharedLibrary.googleAddresses and only the flag goes in the bundle.
                SharedLibrary.googleAddresses = googleAddresses;
                this.StartActivity(objIntent);
            }else
            {
                Toast.MakeText(this.Application, "There are no addresses to map",ToastLength.Long).Show();
            }
        }
    }
}
