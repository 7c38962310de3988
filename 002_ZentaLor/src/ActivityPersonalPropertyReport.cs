/*
 * Drives a screen for recording personal property on one assignment: it shows the assignment's
 * identity and VIN, collects a status, storage location, storage date, container count, note and a
 * list of property items, and sends them to the web service. OnCreate starts three asynchronous
 * loads: property statuses, lot addresses and the company pick list. Each completion handler sets
 * its own flag, and once all three flags are set, CheckForExistingPP asks the server for a saved
 * report to prefill the form. Chosen items are kept in a local SQLite table, SelectedPropertyItem,
 * which is emptied on start and read back when saving. A Complete/Save/Cancel dialog decides
 * whether the report is sent with a completion time stamp or as a draft.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Graphics;
using Android.Views;
using Android.Views.InputMethods;
using Android.Text;
using Android.Text.Method;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using SQLite;
using ZentaLor.RepoMobileWS;
using System.Timers;
using Java.Lang;


namespace ZentaLor
{
    /// <summary>
    /// ConfigurationChanges keeps Android from recreating the activity when the keyboard is hidden
    /// or the orientation changes, so the loaded lists and typed values survive. StateHidden keeps
    /// the soft keyboard closed when the screen opens.
    /// </summary>
    [Activity(Label = "ActivityPersonalPropertyReport",
          ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation,
          WindowSoftInputMode = SoftInput.StateHidden)]

    public class ActivityPersonalPropertyReport : ActivityZentaLor
    {
        /// <summary>
        /// Holds the "AssignmentID" intent extra. The web calls below use strAssignmentIdentity
        /// instead.
        /// </summary>
        private string strAssignmentId;
        /// <summary>
        /// Parsed with int.Parse whenever the report is fetched or saved, so it must be a numeric
        /// string. A null or non-numeric value throws at those calls.
        /// </summary>
        private string strAssignmentIdentity;
        private string strAssignmentVIN;
        private string strCompanyLocationId;
        /// <summary>
        /// Points to lotoverview.db in the personal folder. Each method opens and disposes its own
        /// SQLiteConnection on this path instead of keeping one open.
        /// </summary>
        private string _pathToDatabse;

        private Button btnCancel;
        private Button btnComplete;
        /// <summary>
        /// Shared by the add-item dialog and the completion dialog. Whichever dialog was opened
        /// last is the one its button handlers dismiss.
        /// </summary>
        private AlertDialog alertDialog;
        private AlertDialog.Builder dialogBuilder;

        private TextView txtMenuTitle;

        //Setup Personal Property Input Elements
        private EditText txtNumberOfContainer;
        private EditText txtNote;
        private EditText txtStorageDate;

        private DateTime date;
        private TextView txtAssignmentID;
        private TextView txtAssignmentVin;

        private Button btnAddNewItem;
        private EditText txtNewPersonalPropertyItemInput;

        private EditText txtContainerLocation;

        //Adding Pick List Items
        private Button btnAddItem;
        private EditText txtCustomItem;

        private CheckBox chkbAddToPickList;

        //Property Status Drop Down Controls
        private Spinner spinnerPropertyStatus;
        /// <summary>
        /// Set from the spinner's ItemSelected event and read by SavePersonalProperty for the
        /// status ID it sends. populatePropertyStatusDropDown sets it to the first status when it
        /// is still null.
        /// </summary>
        private DropDownItem CurrentlySelectedPropertyStatus;
        private ListAdapterDropDownItems propertyStatusesListAdapter;

        //storage Locations Drop Down Controls
        private Spinner spinnerStorageLocation;
        /// <summary>
        /// Starts as the placeholder entry with ID -100 until the user picks a lot.
        /// SavePersonalProperty sends whatever ID this holds, the placeholder included.
        /// </summary>
        private DropDownItem CurrentlySelectedStorageLocation;
        private ListAdapterDropDownItems storageLocationListAdapter;

        private ScrollView mainScrollViewContainer;
        private ListView listPickItem;
        private PickListAdapter pickListAdapter;
        private ListView listSelectedPickItem;
        private SelectedPickListAdapter selectedPickListAdapter;
        private PersonalPropertyItem[] propertyItems;

        /// <summary>
        /// Set to the number of pick-list entries each time the pick list is drawn.
        /// </summary>
        private int propertyItemCount = 0;
        private int propertyItemStartingPosition = 0;

        /// <summary>
        /// Each flag turns true only on a status-0 reply from its load. uiIsLoaded needs all three
        /// before the existing report is requested.
        /// </summary>
        private bool boolLotsLoaded = false;
        private bool boolPPStatusLoaded = false;
        private bool boolPickListLoaded = false;

        /// <summary>
        /// Passed to ShowDialog when the storage date field is tapped, and matched in
        /// OnCreateDialog to build the date picker.
        /// </summary>
        private const int DATE_DIALOG_ID = 0;

        /// <summary>
        /// Shows the tag stored on the view under the listDialog resource key as a long toast. A
        /// view with no tag under that key makes ToString throw.
        /// </summary>
        public void someMethod(View v)
        {
            Toast.MakeText(this, v.GetTag(Resource.Id.listDialog).ToString(), ToastLength.Long).Show();
        }

        /// <summary>
        /// Order matters here: the layout must be set before any FindViewById call, and the local
        /// selected-item table is cleared before any item can be added or loaded.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            //Get Current Activity's Parameters
            strAssignmentId = Intent.GetStringExtra("AssignmentID");
            strAssignmentIdentity = Intent.GetStringExtra("AssignmentIdentity");
            strAssignmentVIN = Intent.GetStringExtra("AssignmentVIN");
            // GetStringExtra returns null for a missing extra. strCompanyLocationId goes through
            // int.Parse below, and that call is not inside a try.
            strCompanyLocationId = Intent.GetStringExtra("CompanyLocationID");

            //Setup Database
            string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            // The same database path is handed to the pick-list adapters, so they and this
            // activity read and write the same SelectedPropertyItem table.
            _pathToDatabse = System.IO.Path.Combine(folder, "lotoverview.db");

            // Tablets get a landscape layout and phones a portrait one. Both layouts must define
            // every view ID looked up below.
            if (isTablet(this))
            {
                this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.ActivityAssignmentsPersonalPropertyEntryLandscape);
            }
            else
            {
                this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.ActivityAssignmentsPersonalPropertyEntryPortrait);
            }

            //Setup the Button Controls Click Events
            btnCancel = FindViewById<Button>(Resource.Id.ppCancelButton);
            btnCancel.Click += new EventHandler(btnCancel_Click);

            btnComplete = FindViewById<Button>(Resource.Id.ppSubmitButton);
            btnComplete.Click += new EventHandler(btnComplete_Click);

            txtNumberOfContainer = FindViewById<EditText>(Resource.Id.txtPPNumberOfContainers);
            txtContainerLocation = FindViewById<EditText>(Resource.Id.txtPPContainerLocationName);
            txtNote = FindViewById<EditText>(Resource.Id.txtPPNote);

            try
            {

                // CreateTable creates the table only if it is missing. DeleteAll then removes rows
                // left from an earlier visit, so the selected list always starts empty. A SQLite
                // failure only shows a toast, and setup continues.
                using (SQLiteConnection db = new SQLiteConnection(_pathToDatabse, true))
                {
                    db.CreateTable<SelectedPropertyItem>();
                    db.DeleteAll<SelectedPropertyItem>();
                }
            }
            catch (SQLiteException ex)
            {
                Toast.MakeText(ApplicationContext, ex.Message, ToastLength.Short).Show();
            }

            txtMenuTitle = FindViewById<TextView>(Resource.Id.txtMenuTitle);
            txtMenuTitle.Text = "Personal Property Report";

            //Setup the assignment Information display items
            txtAssignmentID = FindViewById<TextView>(Resource.Id.ppAssignmentID);
            txtAssignmentID.Text = strAssignmentIdentity;

            txtAssignmentVin = FindViewById<TextView>(Resource.Id.ppAssignmentVin);
            txtAssignmentVin.Text = strAssignmentVIN;

            //Setup add to pick list option and control events
            btnAddItem = FindViewById<Button>(Resource.Id.btnAddPersonalPropertyItem);
            btnAddItem.Click += new EventHandler(btnAddItem_Click);

            txtCustomItem = FindViewById<EditText>(Resource.Id.txtCustomPersonalPropertyItemName);
            chkbAddToPickList = FindViewById<CheckBox>(Resource.Id.ppAddItemToPropertyPickList);

            //Setup Custom Header Items and Control EVents
            btnAddNewItem = FindViewById<Button>(Resource.Id.ppAddPersonalPropertyItem);
            btnAddNewItem.Click += new EventHandler(btnAddNewItem_Click);


            txtStorageDate = FindViewById<EditText>(Resource.Id.txtPPStorageDate);
            // ShowDialog calls OnCreateDialog with this ID, which builds a DatePickerDialog seeded
            // from the date field.
            txtStorageDate.Click += delegate { ShowDialog(DATE_DIALOG_ID); };

            date = DateTime.Now;
            // The "d" pattern is the current culture's short date. SavePersonalProperty later
            // reads the field back with DateTime.Parse under that same culture.
            txtStorageDate.Text = date.ToString("d");

            //Load Property Status Drop Down
            spinnerPropertyStatus = FindViewById<Spinner>(Resource.Id.ppPropertyStatussSlection);
            spinnerPropertyStatus.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerPropertyStatus_ItemSelected);
            // The status request is sent before its completion handler is attached. This handler,
            // like the two loads below, sets a flag and calls CheckForExistingPP once all flags
            // are set.
            ZentaLorWebService.GetValidPersonalPropertyStatusesAsync(SharedLibrary.strUserToken, true);
            ZentaLorWebService.GetValidPersonalPropertyStatusesCompleted += GetValidPersonalPropertyStatuses_Completed;

            //Load Storage Location Slection
            spinnerStorageLocation = FindViewById<Spinner>(Resource.Id.ppStorageLocationSelection);
            spinnerStorageLocation.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerStorageLocation_ItemSelected);
            LotAddress_Request objaddressReq = new LotAddress_Request();
            // Throws if the CompanyLocationID extra is missing or not a number, and nothing here
            // catches it.
            objaddressReq.CompanyLocationID = int.Parse(strCompanyLocationId);
            objaddressReq.CompanyID = SharedLibrary.intCompanyID;

            ZentaLorWebService.GetLotAddressesAsync(SharedLibrary.strUserToken, objaddressReq);
            ZentaLorWebService.GetLotAddressesCompleted += GetLotAddresses_Completed;


            listPickItem = FindViewById<ListView>(Resource.Id.listViewPPPickItem);
            listSelectedPickItem = FindViewById<ListView>(Resource.Id.listViewPPSelectedItem);

            mainScrollViewContainer = FindViewById<ScrollView>(Resource.Id.scrollViewAsgPpMainContainer);

            //Setup Pick List On touch
            Android.Views.View.IOnTouchListener pickListOnTouch = new PickListOnTouch(mainScrollViewContainer);
            // Touching either list stops the outer ScrollView from taking over the gesture, so the
            // list can scroll inside it. Touching the ScrollView itself gives interception back to
            // the lists' parents.
            listPickItem.SetOnTouchListener(pickListOnTouch);

            Android.Views.View.IOnTouchListener selectedPickListOnTouch = new SelectedPickListOnTouch(mainScrollViewContainer);
            listSelectedPickItem.SetOnTouchListener(selectedPickListOnTouch);

            Android.Views.View.IOnTouchListener scrollViewOnTouch = new ScrollViewOnTouch(listPickItem, listSelectedPickItem);
            mainScrollViewContainer.SetOnTouchListener(scrollViewOnTouch);

            //Load Pick List
            ZentaLorWebService.Get_CompanyPersonalPropertyPickListAsync(SharedLibrary.strUserToken);

            //Setup Web Service completed Events
            ZentaLorWebService.Get_CompanyPersonalPropertyPickListCompleted += Get_CompanyPersonalPropertyPickList_Completed;
            // Get_PersonalProperty_ReportCompleted is attached here, before any report request is
            // made, because CheckForExistingPP only runs after the three loads finish.
            ZentaLorWebService.Save_CompanyPersonalPropertyPickListItemCompleted += Save_CompanyPersonalPropertyPickListItem_Completed;
            ZentaLorWebService.Get_PersonalProperty_ReportCompleted += Get_PersonalPropertyReport_Completed;
        }

        /// <summary>
        /// When the activity comes back before all three loads have finished, the busy indicator is
        /// shown again. uiIsLoaded dismisses it as a side effect once everything has loaded.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            if (!uiIsLoaded())
            {
                isBusy.SetMessage("Loading...");
                isBusy.Show();
            }
        }

        /// <summary>
        /// Shows the busy indicator and requests any saved report for this assignment. The reply
        /// goes to Get_PersonalPropertyReport_Completed.
        /// </summary>
        private void CheckForExistingPP()
        {
            isBusy.SetMessage("Checking for Existing Personal Property...");
            isBusy.Show();

            ZentaLorWebService.Get_PersonalProperty_ReportAsync(SharedLibrary.strUserToken, int.Parse(strAssignmentIdentity));
        }

        /// <summary>
        /// Returns true only when lots, pick list and statuses have all loaded. On that path it
        /// also dismisses the busy indicator, so calling it can change what the user sees.
        /// </summary>
        private bool uiIsLoaded()
        {
            if (boolLotsLoaded == false)
                return false;
            else if (boolPickListLoaded == false)
                return false;
            else if (boolPPStatusLoaded == false)
                return false;
            else
            {
                if (isBusy != null)
                {
                    isBusy.Dismiss();
                }

                return true;
            }
        }

        /// <summary>
        /// Rebinds the selected-items list to a new adapter built from the given array, the
        /// database path and the list view.
        /// </summary>
        private void drawSelectedPickList(PersonalPropertyItem[] selectedPropertyItemm)
        {

            selectedPickListAdapter = new SelectedPickListAdapter(this, selectedPropertyItemm, _pathToDatabse, listSelectedPickItem);
            listSelectedPickItem.Adapter = selectedPickListAdapter;
        }


        /// <summary>
        /// Adds a typed custom item straight to the selected list. A blank or whitespace-only name
        /// stops with a toast before anything is saved locally or remotely.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            if (txtCustomItem.Text.Trim().Length < 1)
            {
                Toast.MakeText(ApplicationContext, "A custom item name must be entered to add personal property item.", ToastLength.Long).Show();
                return;
            }
            else
            {
                // Sending the item to the company pick list runs in parallel with the local insert
                // below. Its reply reloads the pick list through
                // Save_CompanyPersonalPropertyPickListItem_Completed.
                if (chkbAddToPickList.Checked)
                {
                    ZentaLorWebService.Save_CompanyPersonalPropertyPickListItemAsync(SharedLibrary.strUserToken, txtCustomItem.Text.Trim());
                }

                try
                {
                    // The ID is the number of rows the list view currently shows plus 1000. For
                    // example, with 3 items shown, the new item gets ID 1003, and its quantity
                    // starts at 1.
                    SelectedPropertyItem selectedPropertyItem = new SelectedPropertyItem { ItemId = listSelectedPickItem.Count + 1000, ItemName = txtCustomItem.Text.Trim(), ItemQuantity = 1 };

                    using (SQLiteConnection db = new SQLiteConnection(_pathToDatabse, true))
                    {
                        db.Insert(selectedPropertyItem);
                        // The whole table is read back, so the new adapter shows every selected
                        // item, including ones added by the pick-list adapters, not just this one.
                        List<SelectedPropertyItem> selectedItems = db.Query<SelectedPropertyItem>("SELECT * FROM SelectedPropertyItem");

                        PersonalPropertyItem[] selectedPropertyItemm = new PersonalPropertyItem[selectedItems.Count];

                        int loop = 0;
                        foreach (SelectedPropertyItem item in selectedItems)
                        {
                            PersonalPropertyItem propertyItem = new PersonalPropertyItem();
                            propertyItem.PersonalPropertyTypeName = item.ItemName;
                            propertyItem.ValidPersonalPropertyTypeID = item.ItemId;
                            propertyItem.QuantityDefault = item.ItemQuantity;
                            selectedPropertyItemm[loop] = propertyItem;
                            loop++;
                        }

                        selectedPickListAdapter = new SelectedPickListAdapter(this, selectedPropertyItemm, _pathToDatabse, listSelectedPickItem);
                        listSelectedPickItem.Adapter = selectedPickListAdapter;
                    }
                }
                catch (System.Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                }

                // The input is cleared even when the insert failed and only a toast was shown.
                txtCustomItem.Text = "";
            }
        }

        /// <summary>
        /// Handles the reply to a pick-list save, whether it came from the custom-item button or
        /// from the add-item dialog.
        /// </summary>
        private void Save_CompanyPersonalPropertyPickListItem_Completed(object sender, Save_CompanyPersonalPropertyPickListItemCompletedEventArgs e)
        {
            if (isBusy != null)
            {
                isBusy.Dismiss();
            }

            try
            {
                switch (e.Result.StatusCode)
                {
                    // On success the pick list is fetched again so the new entry appears. That
                    // reload's completion handler skips the existing-report check because the pick
                    // list was already loaded.
                    case 0:
                        Toast.MakeText(ApplicationContext, e.Result.StatusMessage, ToastLength.Long).Show();
                        if (isBusy != null)
                        {
                            isBusy.SetMessage("Reloading property item list...");
                            isBusy.Show();
                        }
                        ZentaLorWebService.Get_CompanyPersonalPropertyPickListAsync(SharedLibrary.strUserToken);
                        break;

                    case 1:
                        Toast.MakeText(ApplicationContext, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Any exception while reading the result or handling it ends up here. The message
                // depends on internetEnabled, and the activity stays open.
                if (internetEnabled())
                {
                    Toast.MakeText(ApplicationContext, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(ApplicationContext, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
            }
        }

        /// <summary>
        /// Besides drawing the list, this handler starts the existing-report check on the first
        /// load only.
        /// </summary>
        private void Get_CompanyPersonalPropertyPickList_Completed(object sender, Get_CompanyPersonalPropertyPickListCompletedEventArgs e)
        {
            // The flag is captured before it changes. A later reload, such as the one after a
            // pick-list save, then does not call CheckForExistingPP again and refill the form.
            bool pickListWasLoaded = boolPickListLoaded;
            if (isBusy != null)
            {
                isBusy.Dismiss();
            }

            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        boolPickListLoaded = true;
                        populatePickList(e.Result.PersonalPropertyPickList);
                        break;

                    case 1:
                        Toast.MakeText(ApplicationContext, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;
                }

            }
            catch (System.Exception ex)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(ApplicationContext, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(ApplicationContext, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                // Finish only marks the activity to close. The finally block below still runs
                // afterwards.
                Finish();
            }
            finally
            {
                // Runs only when this reply was the first successful pick-list load and the other
                // two loads are already done.
                if (!pickListWasLoaded && uiIsLoaded() == true)
                {
                    CheckForExistingPP();
                }
            }
        }

        /// <summary>
        /// Opens a dialog with one text field for a new pick-list entry. The fields are kept so the
        /// button handlers can read the text and dispose the dialog.
        /// </summary>
        private void btnAddNewItem_Click(object sender, EventArgs e)
        {
            dialogBuilder = new AlertDialog.Builder(this);
            dialogBuilder.SetTitle("Add Personal Property Item");

            txtNewPersonalPropertyItemInput = new EditText(this);
            // An ID of 0 marks the field as having no resource ID. The handlers reach it through
            // the field instead of FindViewById.
            txtNewPersonalPropertyItemInput.Id = 0;
            dialogBuilder.SetView(txtNewPersonalPropertyItemInput);

            dialogBuilder.SetPositiveButton("Add", AddNewPersonalPropertyItem_Click);
            dialogBuilder.SetNegativeButton("Cancel", CancelNewPersonalPropertyItem_Click);

            alertDialog = dialogBuilder.Create();
            alertDialog.Show();
        }

        /// <summary>
        /// Closes the add-item dialog and disposes both the dialog and its builder. After this,
        /// they must not be reused until btnAddNewItem_Click creates new ones.
        /// </summary>
        private void CancelNewPersonalPropertyItem_Click(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            dialogBuilder.Dispose();
        }

        /// <summary>
        /// Only saves the name to the company pick list, not to the selected items. The dialog is
        /// closed and disposed whether or not the name was blank.
        /// </summary>
        private void AddNewPersonalPropertyItem_Click(object sender, DialogClickEventArgs e)
        {
            if (txtNewPersonalPropertyItemInput.Text.Trim().Length < 1)
            {
                Toast.MakeText(ApplicationContext, "A property item name must be entered to create new personal property item.", ToastLength.Long).Show();
            }
            else
            {
                ZentaLorWebService.Save_CompanyPersonalPropertyPickListItemAsync(SharedLibrary.strUserToken, txtNewPersonalPropertyItemInput.Text.Trim());
            }

            alertDialog.Dismiss();
            alertDialog.Dispose();
            dialogBuilder.Dispose();
        }

        /// <summary>
        /// The adapter gets both list views and the database path, which lets it move picked
        /// entries into the local table and the selected list.
        /// </summary>
        private void populatePickList(PersonalPropertyItem[] pickListItems)
        {
            propertyItemCount = pickListItems.Count();
            pickListAdapter = new PickListAdapter(this, pickListItems, listSelectedPickItem, listPickItem, _pathToDatabse);
            listPickItem.Adapter = pickListAdapter;
        }

        /// <summary>
        /// On status 0 the storage-location spinner is filled. On status 1 the server message is
        /// shown and the lots flag stays false, so the existing-report check never fires.
        /// </summary>
        private void GetLotAddresses_Completed(object sender, GetLotAddressesCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        boolLotsLoaded = true;
                        populateStorageLocation(e.Result.RPMLotAddresses);
                        break;

                    case 1:
                        Toast.MakeText(ApplicationContext, e.Result.StatusMessage, ToastLength.Short).Show();

                        break;
                }

            }
            catch (System.Exception ex)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(ApplicationContext, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(ApplicationContext, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                Finish();
            }
            finally
            {
                // Runs after every reply, success or not. It calls CheckForExistingPP only when
                // the other two loads have also succeeded.
                if (uiIsLoaded() == true)
                {
                    CheckForExistingPP();
                }
            }
        }

        /// <summary>
        /// Builds the spinner entries with a placeholder in front. For example, 3 lots produce 4
        /// entries: the placeholder at index 0 and the lots at indexes 1 to 3.
        /// </summary>
        private void populateStorageLocation(LotAddressItem[] returnResult)
        {
            DropDownItem[] DropDownItems = new DropDownItem[returnResult.Length + 1];
            int itemCount = 1;
            DropDownItems[0] = new DropDownItem();
            // -100 is the placeholder's ID. It is what gets saved if the user never picks a lot.
            DropDownItems[0].ID = int.Parse("-100");
            DropDownItems[0].Name = "Select Storage Location";

            foreach (var item in returnResult)
            {
                DropDownItem dropDownItem = new DropDownItem();
                dropDownItem.ID = item.CompanyLotLocationID;
                dropDownItem.Name = item.LotLocationName;

                DropDownItems[itemCount] = dropDownItem;

                itemCount++;
            }

            if (CurrentlySelectedStorageLocation == null)
            {
                CurrentlySelectedStorageLocation = DropDownItems[0];
            }
            else
            {
                // On a reload the previous choice is looked up by ID in the new array. FindIndex
                // returns -1 when no entry matches, and the new adapter is assigned after this
                // call.
                spinnerStorageLocation.SetSelection(Array.FindIndex(DropDownItems, x => x.ID == CurrentlySelectedStorageLocation.ID));
            }

            storageLocationListAdapter = new ListAdapterDropDownItems(this, DropDownItems);
            spinnerStorageLocation.Adapter = storageLocationListAdapter;

        }

        /// <summary>
        /// Statuses have no placeholder entry, so the first status becomes the default choice.
        /// </summary>
        private void GetValidPersonalPropertyStatuses_Completed(object sender, GetValidPersonalPropertyStatusesCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        // A reply with this message returns before the flag is set. The finally
                        // block still runs, but uiIsLoaded stays false.
                        if (e.Result.StatusMessage == "No Existing Personal Property Found")
                        {
                            return;
                        }
                        else
                        {
                            boolPPStatusLoaded = true;
                            populatePropertyStatusDropDown(e.Result.RPMPersonalPropertyStatuses);
                        }
                        break;

                    case 1:
                        Toast.MakeText(ApplicationContext, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;
                }

            }
            catch (System.Exception ex)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(ApplicationContext, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(ApplicationContext, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                // Closes the screen when the statuses cannot be read. This includes an empty
                // status list, because DropDownItems[0] throws in populatePropertyStatusDropDown.
                Finish();
            }
            finally
            {
                if (uiIsLoaded() == true)
                {
                    CheckForExistingPP();
                }
            }
        }

        /// <summary>
        /// Copies each status into a DropDownItem one to one, in server order. The spinner's
        /// positions therefore match the reply's indexes.
        /// </summary>
        private void populatePropertyStatusDropDown(PersonalPropertyStatusItem[] returnedItems)
        {
            DropDownItem[] DropDownItems = new DropDownItem[returnedItems.Length];
            int itemCount = 0;

            foreach (var item in returnedItems)
            {
                DropDownItem dropDownItem = new DropDownItem();
                dropDownItem.ID = item.PersonalPropertyStatusID;
                dropDownItem.Name = item.PersonalPropertyStatusName;

                DropDownItems[itemCount] = dropDownItem;

                itemCount++;
            }

            if (CurrentlySelectedPropertyStatus == null)
            {
                // When no status has been chosen yet, the first one is used. An empty reply makes
                // this index throw, and the caller's catch handles it.
                CurrentlySelectedPropertyStatus = DropDownItems[0];
            }
            else
            {
                spinnerPropertyStatus.SetSelection(Array.FindIndex(DropDownItems, x => x.ID == CurrentlySelectedPropertyStatus.ID));
            }

            propertyStatusesListAdapter = new ListAdapterDropDownItems(this, DropDownItems);
            spinnerPropertyStatus.Adapter = propertyStatusesListAdapter;
        }

        private void spinnerPropertyStatus_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // The adapter maps the spinner position back to its DropDownItem. SavePersonalProperty
            // reads its ID.
            CurrentlySelectedPropertyStatus = propertyStatusesListAdapter.GetItemAtPosition(e.Position);
        }

        private void spinnerStorageLocation_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // For the storage spinner, position 0 returns the -100 placeholder.
            CurrentlySelectedStorageLocation = storageLocationListAdapter.GetItemAtPosition(e.Position);
        }

        /// <summary>
        /// Writes the chosen date back in the same "d" short-date format that OnCreate uses.
        /// </summary>
        private void UpdateDisplay()
        {
            txtStorageDate.Text = date.ToString("d");
        }

        /// <summary>
        /// Called by the DatePickerDialog when the user confirms. The new date also seeds the
        /// picker the next time it opens.
        /// </summary>
        private void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            date = e.Date;
            UpdateDisplay();
        }

        protected override Dialog OnCreateDialog(int id)
        {
            switch (id)
            {
                case DATE_DIALOG_ID:
                    // DatePickerDialog counts months from 0, so one is subtracted. For example, a
                    // date in month 3 is passed as 2, while the day is passed unchanged.
                    return new DatePickerDialog(this, OnDateSet, date.Year, date.Month - 1, date.Day);
            }
            return null;
        }

        /// <summary>
        /// Leaves without saving. Items added to the local table stay there until the next OnCreate
        /// empties it.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Finish();
        }

        /// <summary>
        /// Checks only that the field is not blank. Whether the text parses as a date is handled in
        /// SavePersonalProperty.
        /// </summary>
        private bool validateStorageDate()
        {
            if (txtStorageDate.Text.Trim().Length < 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Complete sends the report with a completion time stamp, Save sends it without one, and
        /// Cancel only closes the dialog.
        /// </summary>
        private void btnComplete_Click(object sender, EventArgs e)
        {
            dialogBuilder = new AlertDialog.Builder(this);
            dialogBuilder.SetTitle("PP Completion");
            dialogBuilder.SetPositiveButton("Complete", SubmitPPClick_Complete);
            dialogBuilder.SetNeutralButton("Save", SubmitPPClick_Save);
            dialogBuilder.SetNegativeButton("Cancel", SubmitPPClick_Cancel);
            alertDialog = dialogBuilder.Create();
            alertDialog.Show();
        }

        /// <summary>
        /// The builder and dialog references are cleared before saving, so a later dialog starts
        /// from fresh objects.
        /// </summary>
        private void SubmitPPClick_Complete(object sender, DialogClickEventArgs e)
        {
            dialogBuilder = null;
            alertDialog.Dismiss();
            alertDialog = null;

            SavePersonalProperty(true);
        }

        private void SubmitPPClick_Save(object sender, DialogClickEventArgs e)
        {
            dialogBuilder = null;
            alertDialog.Dismiss();
            alertDialog = null;

            SavePersonalProperty(false);
        }

        private void SubmitPPClick_Cancel(object sender, DialogClickEventArgs e)
        {
            dialogBuilder = null;
            alertDialog.Dismiss();
            alertDialog = null;
        }

        /// <summary>
        /// Reads every row of the local SelectedPropertyItem table, turns the rows into
        /// PersonalPropertyItem objects, normalizes the storage date and container count, and sends
        /// one save request. Any exception, such as a non-numeric container count, shows its
        /// message as a toast and sends nothing.
        /// </summary>
        private void SavePersonalProperty(bool pCompletePersonalProperty)
        {
            try
            {
                if (validateStorageDate())
                {
                    bool hasPersonalPropertyItems;
                    string storageDate;

                    using (SQLiteConnection db = new SQLiteConnection(_pathToDatabse, true))
                    {
                        List<SelectedPropertyItem> selectedItems = db.Query<SelectedPropertyItem>("SELECT * FROM SelectedPropertyItem");

                        PersonalPropertyItem[] selectedPropertyItemm = new PersonalPropertyItem[selectedItems.Count];

                        int loop = 0;
                        foreach (SelectedPropertyItem item in selectedItems)
                        {
                            PersonalPropertyItem propertyItem = new PersonalPropertyItem();
                            propertyItem.PersonalPropertyTypeName = item.ItemName;
                            propertyItem.ValidPersonalPropertyTypeID = item.ItemId;
                            propertyItem.QuantityDefault = item.ItemQuantity;
                            selectedPropertyItemm[loop] = propertyItem;
                            loop++;
                        }

                        // Sent as a byte through Convert.ToByte: 1 when at least one item is
                        // selected, 0 for none.
                        if (selectedPropertyItemm.Length >= 1)
                        {
                            hasPersonalPropertyItems = true;
                        }
                        else
                        {
                            hasPersonalPropertyItems = false;
                        }

                        if (txtStorageDate.Text.Trim().Length < 1)
                        {
                            storageDate = DateTime.Now.ToString();
                        }
                        else
                        {
                            storageDate = txtStorageDate.Text;

                            try
                            {
                                // A parsable date is rewritten to "yyyy-MM-dd HH:mm:ss".
                                // Unparsable text falls back to the current time instead of
                                // failing the save.
                                storageDate = DateTime.Parse(storageDate).ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            catch (SystemException e)
                            {
                                storageDate = DateTime.Now.ToString();
                            }
                        }

                        DateTime dateTimeStamp = DateTime.Now;

                        // A blank container count is written back into the field as "0" so the
                        // int.Parse below succeeds. Other non-numeric text still throws.
                        if (txtNumberOfContainer.Text.Trim() == "")
                        {
                            txtNumberOfContainer.Text = "0";
                        }

                        // The completion handler is attached on each call to this method, just
                        // before the request is sent.
                        ZentaLorWebService.Save_PersonalProperty_ReportCompleted += Save_PersonalProperty_Report_Completed;
                        if (pCompletePersonalProperty)
                        {
                            // The fourth argument is the only difference between the two calls:
                            // Complete sends the current time as its stamp, while Save sends an
                            // empty string. The storage date is parsed again and sent in the
                            // default DateTime string format.
                            ZentaLorWebService.Save_PersonalProperty_ReportAsync(SharedLibrary.strUserToken, int.Parse(strAssignmentIdentity), Convert.ToByte(hasPersonalPropertyItems), dateTimeStamp.ToString(), CurrentlySelectedPropertyStatus.ID, (txtContainerLocation.Text.Trim()).ToString(), DateTime.Parse(storageDate).ToString(), CurrentlySelectedStorageLocation.ID, int.Parse((txtNumberOfContainer.Text.Trim()).ToString()), (txtNote.Text.Trim()).ToString(), "", 0, "", "", "", "", "", "", "", "", selectedPropertyItemm);
                        }
                        else
                        {

                            ZentaLorWebService.Save_PersonalProperty_ReportAsync(SharedLibrary.strUserToken, int.Parse(strAssignmentIdentity), Convert.ToByte(hasPersonalPropertyItems), "", CurrentlySelectedPropertyStatus.ID, (txtContainerLocation.Text.Trim()).ToString(), DateTime.Parse(storageDate).ToString(), CurrentlySelectedStorageLocation.ID, int.Parse((txtNumberOfContainer.Text.Trim()).ToString()), (txtNote.Text.Trim()).ToString(), "", 0, "", "", "", "", "", "", "", "", selectedPropertyItemm);
                        }

                        // Failures while showing the busy indicator are swallowed, because the
                        // request has already been sent.
                        try
                        {
                            isBusy.SetMessage("Processing...");
                            isBusy.Show();
                        }
                        catch (System.SystemException e)
                        {
                            //Ignore, stuff happens on different platforms
                        }
                    }
                }
                else
                {
                    Toast.MakeText(this, "Storage date is a required field", ToastLength.Short).Show();
                }
            }
            catch (System.Exception e)
            {
                Toast.MakeText(this, e.Message, ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Status 0 means the report was stored, and the screen closes. Status 1 shows the server's
        /// message and keeps the form open so the user can retry.
        /// </summary>
        private void Save_PersonalProperty_Report_Completed(object sender, Save_PersonalProperty_ReportCompletedEventArgs e)
        {
            try
            {
                if (isBusy != null)
                {
                    isBusy.Dismiss();
                }

                switch (e.Result.StatusCode)
                {
                    case 0:
                        Toast.MakeText(ApplicationContext, e.Result.StatusMessage, ToastLength.Short).Show();
                        Finish();
                        break;

                    case 1:
                        Toast.MakeText(ApplicationContext, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;
                }
            }
            catch (System.Exception ex)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(ApplicationContext, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(ApplicationContext, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
            }
        }

        /// <summary>
        /// Prefills the form only when a report exists and is not complete. A completed report
        /// cannot be edited, so the screen closes with a message.
        /// </summary>
        private void Get_PersonalPropertyReport_Completed(object sender, Get_PersonalProperty_ReportCompletedEventArgs e)
        {
            try
            {
                if (isBusy != null)
                {
                    isBusy.Dismiss();
                }

                switch (e.Result.StatusCode)
                {
                    case 0:

                        // 0 means not completed. Any other value closes the activity.
                        if (e.Result.PPCompleted == 0)
                        {
                            LoadExistingPersonalProperty(e.Result);
                        }
                        else
                        {
                            Toast.MakeText(ApplicationContext, "PP is in Complete Status and Cannot be Modified from Repo Ninja", ToastLength.Long).Show();
                            Finish();
                        }

                        break;

                    case 1:
                        Toast.MakeText(ApplicationContext, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;
                }
            }
            catch (System.Exception ex)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(ApplicationContext, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(ApplicationContext, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
            }
        }

        /// <summary>
        /// Copies the first entry of ExistingPersonalProperty into the controls and the saved items
        /// into both the local table and the selected list. It needs both spinner adapters to be
        /// filled, which the uiIsLoaded gate before CheckForExistingPP ensures.
        /// </summary>
        private void LoadExistingPersonalProperty(Get_ExistingPropertyItem_Response pExistingPersonalProperty)
        {
            int position = 0;

            // Finds the spinner position whose ID matches the saved status. When nothing matches,
            // the current selection is kept.
            foreach (var item in propertyStatusesListAdapter.dropDownItems)
            {
                if (pExistingPersonalProperty.ExistingPersonalProperty[0].PPStatusID == item.ID)
                {
                    spinnerPropertyStatus.SetSelection(position);
                    break;
                }

                position++;
            }

            position = 0;

            // The position here includes the placeholder at index 0, so a saved lot found at array
            // index 2 selects spinner position 2.
            foreach (var item in storageLocationListAdapter.dropDownItems)
            {
                if (pExistingPersonalProperty.ExistingPersonalProperty[0].LocationID == item.ID)
                {
                    spinnerStorageLocation.SetSelection(position);
                    break;
                }

                position++;
            }

            txtNumberOfContainer.Text = pExistingPersonalProperty.ExistingPersonalProperty[0].PPContainers.ToString();

            if (pExistingPersonalProperty.ExistingPersonalProperty[0].StorageLocation != null)
            {
                txtContainerLocation.Text = pExistingPersonalProperty.ExistingPersonalProperty[0].StorageLocation;
            }

            if (pExistingPersonalProperty.ExistingPersonalProperty[0].PPStorageDate != null)
            {
                try
                {
                    txtStorageDate.Text = DateTime.Parse(pExistingPersonalProperty.ExistingPersonalProperty[0].PPStorageDate).ToShortDateString();
                }
                catch (System.Exception ex)
                {
                    txtStorageDate.Text = pExistingPersonalProperty.ExistingPersonalProperty[0].PPStorageDate;
                }
            }

            if (pExistingPersonalProperty.ExistingPersonalProperty[0].PPNote != null)
            {
                txtNote.Text = pExistingPersonalProperty.ExistingPersonalProperty[0].PPNote;
            }

            if (pExistingPersonalProperty.PersonalPropertyItems != null)
            {
                PersonalPropertyItem[] selectedPropertyItemm = new PersonalPropertyItem[pExistingPersonalProperty.PersonalPropertyItems.Length];
                int loop = 0;

                foreach (var item in pExistingPersonalProperty.PersonalPropertyItems)
                {
                    PersonalPropertyItem propertyItem = new PersonalPropertyItem();
                    propertyItem.PersonalPropertyTypeName = item.PersonalPropertyTypeName;
                    // Saved items get IDs numbered from 0 in reply order, not their server type
                    // IDs. The same IDs are inserted into the local table below.
                    propertyItem.ValidPersonalPropertyTypeID = loop;
                    propertyItem.QuantityDefault = item.Quantity;
                    selectedPropertyItemm[loop] = propertyItem;
                    loop++;

                    // Each item is inserted with its own connection. Insert errors are ignored so
                    // that one failing row does not stop the rest from loading.
                    try
                    {
                        SelectedPropertyItem selectedPropertyItem = new SelectedPropertyItem { ItemId = propertyItem.ValidPersonalPropertyTypeID, ItemName = propertyItem.PersonalPropertyTypeName, ItemQuantity = propertyItem.QuantityDefault };

                        using (SQLiteConnection db = new SQLiteConnection(_pathToDatabse, true))
                        {
                            db.Insert(selectedPropertyItem);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        //Ignore, new Instance is created each time so reinserting same values would
                        //normally throw an error, but should not impact UI for user/customer at
                        //the moment
                    }
                }

                // The list is built from the reply array rather than the table, so an item whose
                // insert failed still shows here but is left out of the next save.
                selectedPickListAdapter = new SelectedPickListAdapter(this, selectedPropertyItemm, _pathToDatabse, listSelectedPickItem);
                listSelectedPickItem.Adapter = selectedPickListAdapter;
            }
        }

        /// <summary>
        /// Touch listener for the pick list. It stores the ScrollView, but OnTouch works through
        /// the touched view's parent.
        /// </summary>
        public class PickListOnTouch : ActivityZentaLor, Android.Views.View.IOnTouchListener
        {
            private ScrollView mainScrollViewContainer;

            public PickListOnTouch(ScrollView scrView)
            {
                mainScrollViewContainer = scrView;
            }

            /// <summary>
            /// Asks the list's parent not to intercept this touch sequence, so the list scrolls
            /// instead of the outer ScrollView. Returning false lets the list handle the event
            /// normally.
            /// </summary>
            public bool OnTouch(View v, MotionEvent e)
            {
                v.Parent.RequestDisallowInterceptTouchEvent(true);

                return false;
            }
        }

        /// <summary>
        /// Same role as PickListOnTouch, but for the selected-items list.
        /// </summary>
        public class SelectedPickListOnTouch : ActivityZentaLor, Android.Views.View.IOnTouchListener
        {
            private ScrollView mainScrollViewContainer;
            private ListView listSelectedPickItem;

            public SelectedPickListOnTouch(ScrollView scrView)
            {
                mainScrollViewContainer = scrView;
            }

            /// <summary>
            /// Blocks parent interception for the rest of the gesture and then lets the list
            /// process the touch.
            /// </summary>
            public bool OnTouch(View v, MotionEvent e)
            {
                v.Parent.RequestDisallowInterceptTouchEvent(true);
                return false;

            }
        }

        /// <summary>
        /// Listener for the outer ScrollView. It keeps both lists so it can reach their parents.
        /// </summary>
        public class ScrollViewOnTouch : ActivityZentaLor, Android.Views.View.IOnTouchListener
        {
            private ListView listPickItem;
            private ListView listSelectedPickItem;

            public ScrollViewOnTouch(ListView listPickItem, ListView listSelectedPickItem)
            {
                this.listPickItem = listPickItem;
                this.listSelectedPickItem = listSelectedPickItem;
            }

            /// <summary>
            /// Touching the ScrollView gives interception back to both lists' parents, undoing the
            /// blocks set by the list listeners. Returning false lets the ScrollView still scroll.
            /// </summary>
            public bool OnTouch(View v, MotionEvent e)
            {
                listPickItem.Parent.RequestDisallowInterceptTouchEvent(false);
                listSelectedPickItem.Parent.RequestDisallowInterceptTouchEvent(false);
                return false;

            }
        }
    }
}
