/*
 * Records an asset recovery for one assignment. A form collects who recovered the asset, when and
 * where it was recovered, the storage lot, the personal property and key status, vehicle details,
 * the license expiration, and police agency notification details, then sends them in one web
 * service request. OnCreate reads the assignment identifiers from the intent, binds the widgets
 * and subscribes the completion handlers. OnResume then fires the lookup requests, and their
 * handlers fill the spinners and set seven load flags; whichever handler makes all seven true
 * dismisses the busy dialog. Spinner selection handlers copy the chosen item into fields that
 * btnSubmit_Click reads once isValidSendingInformation returns an empty string, and
 * AssetRecovery_Completed closes the screen on success.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Text;
using Java.Text;

namespace ZentaLor
{
    /// <summary>
    /// The activity handles keyboard and orientation changes itself, so rotating does not recreate
    /// it, and the loaded lists and picked values stay in place. The soft keyboard starts hidden.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation, WindowSoftInputMode = Android.Views.SoftInput.StateHidden)]
    public class ActivityAssetRecovery : ActivityZentaLor
    {
        /// <summary>
        /// Seven load flags. Only the WS_SUCCESS branch of the matching completion handler sets
        /// each one to true, and pageIsLoaded needs all of them before any handler dismisses the
        /// busy dialog.
        /// </summary>
        private bool isLoadedRecoveredBy = false;
        private bool isLoadedStorageLots = false;
        private bool isLoadedRecoveryAddress = false;
        private bool isLoadedRecoveryAddressSource = false;
        private bool isLoadedValidPoliceAgencyStates = false;
        private bool isLoadedValidVehicleStyle = false;
        private bool isLoadedValidOdometerType = false;
        private TextView txtMenuTitle;
        /// <summary>
        /// Assignment identifiers come from the launching intent. They are sent back unchanged in
        /// the recovery item or used to build lookup requests.
        /// </summary>
        private String strAssignmentID;
        private String strAssignmentDebtorID;
        /// <summary>
        /// Insert date text from the intent. isValidSendingInformation parses it with
        /// Convert.ToDateTime and shifts it by the time zone offset to get the earliest recovery
        /// time it accepts.
        /// </summary>
        private String strAssignmentInsertDate;
        private String strAssetID;
        /// <summary>
        /// Passed through unchanged as the lot address request's restriction type. It falls back to
        /// 0 when the intent carries no value.
        /// </summary>
        private int intCompanyRestrictionType;
        /// <summary>
        /// Copied into the recovery item as AssignmentStatusID. It is 0 when the intent has no such
        /// extra.
        /// </summary>
        private int intAssignmentStatusID;
        /// <summary>
        /// Both requests are rebuilt on every OnResume, just before the asynchronous lookup calls
        /// that carry them.
        /// </summary>
        private RepoMobileWS.DebtorAddresses_Request debtorAddressRequest;
        private RepoMobileWS.LotAddress_Request lotAddressRequest;

        /// <summary>
        /// The month and year pickers share this builder and dialog. Every selection or cancel
        /// handler dismisses and disposes both, so only one of these dialogs is expected to be open
        /// at a time.
        /// </summary>
        private AlertDialog.Builder alertDialogBuilder;
        private AlertDialog alertDialog;

        private ImageButton btnSubmit;
        private Button btnRecoveryDate;
        private Button btnRecoveryTime;
        private Button btnNotificationDate;
        private Button btnNotificationTime;

        private Spinner spinnerRecoveredBy;
        private Spinner spinnerStorageLot;
        private Spinner spinnerRecoveryAddress;
        private Spinner spinnerPersonalProperty;
        private Spinner spinnerLPRSource;

        private EditText txtPoliceAgency;
        private EditText txtMilage;
        /// <summary>
        /// These become true once the user picks a notification time or date. Until then the
        /// pickers open on the values captured in OnCreate; afterwards they reopen on the last
        /// picked values.
        /// </summary>
        private bool boolNotificationTimeSet = false;
        private bool boolNotificationDateSet = false;
        /// <summary>
        /// Shared picker dialogs. A new one is built on each button click, and it is dismissed and
        /// disposed in the matching selection handler.
        /// </summary>
        private DatePickerDialog datePickerDialog;
        private TimePickerDialog timePickerDialog;
        /// <summary>
        /// Captured once in OnCreate and never refreshed. It seeds the recovery date and time,
        /// gives the first notification pickers their start values, and is the upper bound for the
        /// recovery time in validation.
        /// </summary>
        private Java.Util.Calendar calendar;
        /// <summary>
        /// Recovery date parts in the form the DatePickerDialog uses, so the month is zero-based:
        /// March is stored as 2 and shown as 3. The hour runs 0 to 23 from the 24-hour time picker,
        /// and the minute runs 0 to 59.
        /// </summary>
        private int intRecoveryYear;
        private int intRecoveryDay;
        private int intRecoveryMonth;
        private int intRecoveryHour;
        private int intRecoveryMinute;

        /// <summary>
        /// Notification date parts with a zero-based month. They only reopen the pickers on the
        /// last choice, because submit reads the button text instead.
        /// </summary>
        private int intNotificationYear;
        private int intNotificationDay;
        private int intNotificationMonth;
        private int intNotificationHour;
        private int intNotificaitonMinute;

        //Recovered By
        private ListAdapterDropDownItems recoveredByUserListAdapter;
        /// <summary>
        /// Drop-down items built from the branch user reply, in server order, and handed to the
        /// recovered-by adapter.
        /// </summary>
        private DropDownItem[] recoveredByUserList;
        /// <summary>
        /// Sent as RecoveryUsersID. It is set by the spinner handler, and by populateBranchUserList
        /// when the signed-in user is in the list.
        /// </summary>
        private int intRecoveredByUserID;

        //Recovery Location
        private DebtorAddressListAdapter recoveryLocationListAdapter;
        /// <summary>
        /// Address item behind the recovery address spinner. Its address lines, city, zip and state
        /// ID are copied into the recovery item on submit, and validation requires it to be
        /// non-null.
        /// </summary>
        private RepoMobileWS.DebtorAddressItem currentlySelectedRecoveryAddress;

        //Lot Address
        private LotAddressListAdapter lotAddressListAdapter;
        /// <summary>
        /// Lot behind the storage lot spinner. Only its CompanyLotLocationID is sent, and
        /// validation requires it to be non-null.
        /// </summary>
        private RepoMobileWS.LotAddressItem currentlySelectedLotAddress;

        //PP Status
        private ListAdapterDropDownItems personalPropertyStatusListAdapter;
        /// <summary>
        /// Starts as the placeholder from populatePersonalPropertyDropDown. Validation refuses to
        /// submit while its ID equals GENERIC_ID_REQUEST.
        /// </summary>
        private DropDownItem currentlySelectedPersonalPropertyStatus;

        //Recovery Address Source
        private ListAdapterDropDownItems recoveryAddressSourceListAdapter;
        private DropDownItem[] validRecoverySourceItems;
        /// <summary>
        /// ID of the chosen recovery address source. Validation requires a value other than
        /// GENERIC_ID_REQUEST. As an int field it holds 0 until the spinner handler first writes
        /// it.
        /// </summary>
        private int currentlySelectedRecoveryAddressSourceItemID;


        //Vehicle Style
        private Spinner spinnerAssetRecoveryVehicleStyle;
        private ListAdapterDropDownItems assetRecoveryVehicleStyleListAdapter;
        private DropDownItem[] validVehicleStyles;
        /// <summary>
        /// Starts as the placeholder item. BodyType is sent only when a real style is chosen, and
        /// it carries the style's name rather than its ID.
        /// </summary>
        private DropDownItem selectedVehicleStyle;

        //Keys Status
        private Spinner spinnerAssetRecoveryKeys;
        private ListAdapterDropDownItems assetRecoveryKeysListAdapter;
        /// <summary>
        /// Holds the chosen keys status. Its ID is sent as KeysStatus only when it differs from the
        /// placeholder's GENERIC_ID_REQUEST.
        /// </summary>
        private DropDownItem selectedKeysStatus;

        //Expiration Month
        private Button btnLicenseTabExpirationMonth;
        private DropDownItem[] validMonths;
        private ListAdapterDropDownItems validMonthsListAdapter;

        //Expiration Year
        private Button btnLicenseTabExpirationYear;
        private DropDownItem[] validYears;
        private ListAdapterDropDownItems validYearsListAdapter;

        //Odometer Type
        private Spinner spinnerAssetRecoveryOdometerType;
        private ListAdapterDropDownItems assetRecoveryOdometerTypeListAdapter;
        private DropDownItem[] validOdometerTypes;
        /// <summary>
        /// Holds the chosen odometer type. Its ID is sent as OdometerTypeID only when it differs
        /// from the placeholder's ID.
        /// </summary>
        private DropDownItem selectedOdometerType;

        //Police Agency Stuff
        private EditText txtPoliceAgencyAddress1;
        private EditText txtPoliceAgencyAddress2;
        private EditText txtPoliceAgencyCity;
        private EditText txtPoliceAgencyZip;
        private EditText txtPoliceAgencyNote;

        private Spinner spinnerAssetRecoveryPoliceAgencyState;
        private ListAdapterDropDownItems assetRecoveryPoliceAgencyStateListAdapter;
        private DropDownItem[] validStates;
        /// <summary>
        /// Starts as the placeholder from populateValidStates. Its ID is sent as
        /// RecoveryNotificationStateID only when a real state is chosen.
        /// </summary>
        private DropDownItem selectedPoliceAgencyStateItem;

        /// <summary>
        /// Filled only by GetDeliveryInstructions_Completed. Nothing in submit reads it back.
        /// </summary>
        private EditText txtDeliveryInstructions;
        /// <summary>
        /// Binds every widget to its handler, seeds the recovery date and time with the current
        /// moment and subscribes the completion handlers. No request is sent here, so the lookup
        /// spinners stay empty until OnResume fires the calls.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Both branches load the same layout. Only the locked orientation differs: landscape
            // for tablets, portrait otherwise.
            if (isTablet(this))
            {
                RequestedOrientation = ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.frmlayoutAssetRecovery);
            }
            else
            {
                RequestedOrientation = ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.frmlayoutAssetRecovery);
            }

            txtMenuTitle = (TextView)FindViewById(Resource.Id.txtMenuTitle);
            txtMenuTitle.Text = "Asset Recovery";

            // Identifiers passed by the launching screen. The string extras are null when absent,
            // and the two int extras fall back to 0.
            strAssignmentID = Intent.GetStringExtra("AssignmentID");
            strAssignmentInsertDate = Intent.GetStringExtra("AssignmentInsertDate");
            strAssignmentDebtorID = Intent.GetStringExtra("AssignmentDebtorID");
            strAssetID = Intent.GetStringExtra("AssetID");
            intAssignmentStatusID = Intent.GetIntExtra("AssignmentStatusID", 0);
            intCompanyRestrictionType = Intent.GetIntExtra("CompanyRestrictionType", 0);

            spinnerRecoveredBy = FindViewById<Spinner>(Resource.Id.spinnerRecoveredBy);
            // The recovered-by spinner writes only the user ID, while the other spinners keep the
            // whole selected item.
            spinnerRecoveredBy.ItemSelected += spinnerAdjuster_ItemSelected;
            btnRecoveryDate = FindViewById<Button>(Resource.Id.btnRecoveryDate);
            btnRecoveryDate.Click += btnRecoveryDate_Click;
            btnRecoveryTime = FindViewById<Button>(Resource.Id.btnRecoveryTime);
            btnRecoveryTime.Click += btnRecoveryTime_Click;
            spinnerStorageLot = FindViewById<Spinner>(Resource.Id.spinnerStorageLot);
            spinnerStorageLot.ItemSelected += spinnerStorageLot_ItemSelected;
            spinnerRecoveryAddress = FindViewById<Spinner>(Resource.Id.spinnerRecoveryAddress);
            spinnerRecoveryAddress.ItemSelected += spinnerRecoveryAddress_ItemSelected;

            txtPoliceAgency = FindViewById<EditText>(Resource.Id.txtPoliceAgency);
            btnNotificationDate = FindViewById<Button>(Resource.Id.btnNotificationDate);
            btnNotificationDate.Click += btnNotificationDate_Click;
            btnNotificationTime = FindViewById<Button>(Resource.Id.btnNotificationTime);
            btnNotificationTime.Click += btnNotificationsTime_Click;
            txtMilage = FindViewById<EditText>(Resource.Id.txtMilage);
            spinnerPersonalProperty = FindViewById<Spinner>(Resource.Id.spinnerPersonalProperty);
            spinnerPersonalProperty.ItemSelected += spinnerPersonalProperty_ItemSelected;
            spinnerLPRSource = FindViewById<Spinner>(Resource.Id.spinnerLPRSource);
            spinnerLPRSource.ItemSelected += spinnerLPRSource_ItemSelected;

            btnSubmit = FindViewById<ImageButton>(Resource.Id.btnSubmit);
            btnSubmit.Click += btnSubmit_Click;

            // Calendar in the device's default time zone. Its months run 0 to 11, so
            // setRecoveryDate receives the month plus one: a reading taken in March passes 3 for
            // display, while intRecoveryMonth keeps 2.
            calendar = Java.Util.Calendar.GetInstance(Java.Util.TimeZone.Default);
            intRecoveryYear = calendar.Get(Java.Util.CalendarField.Year);
            intRecoveryMonth = calendar.Get(Java.Util.CalendarField.Month);
            intRecoveryDay = calendar.Get(Java.Util.CalendarField.Date);
            intRecoveryHour = calendar.Get(Java.Util.CalendarField.HourOfDay);
            intRecoveryMinute = calendar.Get(Java.Util.CalendarField.Minute);

            // The buttons show the creation moment before the user touches them, so a recovery
            // date is always present unless the user changes it.
            setRecoveryDate(intRecoveryMonth + 1, intRecoveryDay, intRecoveryYear);
            setRecoveryTime(intRecoveryHour, intRecoveryMinute);

            spinnerAssetRecoveryVehicleStyle = FindViewById<Spinner>(Resource.Id.spinnerAssetRecoveryVehicleStyle);
            spinnerAssetRecoveryVehicleStyle.ItemSelected += spinnerAssetRecoveryVehicleStyle_ItemSelected;

            spinnerAssetRecoveryKeys = FindViewById<Spinner>(Resource.Id.spinnerAssetRecoveryKeys);
            spinnerAssetRecoveryKeys.ItemSelected += spinnerAssetRecoveryKeys_ItemSelected;

            btnLicenseTabExpirationMonth = FindViewById<Button>(Resource.Id.btnLicenseTabExpirationMonth);
            btnLicenseTabExpirationMonth.Click += btnLicenseTabExpirationMonth_Click;

            btnLicenseTabExpirationYear = FindViewById<Button>(Resource.Id.btnLicenseTabExpirationYear);
            btnLicenseTabExpirationYear.Click += btnLicenseTabExpirationYear_Click;

            spinnerAssetRecoveryOdometerType = FindViewById<Spinner>(Resource.Id.spinnerAssetRecoveryOdometerType);
            spinnerAssetRecoveryOdometerType.ItemSelected += spinnerAssetRecoveryOdometerType_ItemSelected;

            txtPoliceAgencyAddress1 = FindViewById<EditText>(Resource.Id.txtPoliceAgencyAddress1);
            txtPoliceAgencyAddress2 = FindViewById<EditText>(Resource.Id.txtPoliceAgencyAddress2);
            txtPoliceAgencyCity = FindViewById<EditText>(Resource.Id.txtPoliceAgencyCity);
            txtPoliceAgencyZip = FindViewById<EditText>(Resource.Id.txtPoliceAgencyZip);
            txtPoliceAgencyNote = FindViewById<EditText>(Resource.Id.txtPoliceAgencyNote);

            txtDeliveryInstructions = FindViewById<EditText>(Resource.Id.txtDeliveryInstructions);

            spinnerAssetRecoveryPoliceAgencyState = FindViewById<Spinner>(Resource.Id.spinnerAssetRecoveryPoliceAgencyState);
            spinnerAssetRecoveryPoliceAgencyState.ItemSelected += spinnerAssetRecoveryPoliceAgencyState_ItemSelected;

            // Personal property choices are fixed locally, so this spinner is filled before any
            // request returns.
            personalPropertyStatusListAdapter = new ListAdapterDropDownItems(this, populatePersonalPropertyDropDown());
            spinnerPersonalProperty.Adapter = personalPropertyStatusListAdapter;
            // Each completion handler is subscribed once here. OnResume can fire the requests
            // again on every resume without adding a second subscription.
            ZentaLorWebService.GetBranchUserListCompleted += GetBranchUserList_Completed;
            ZentaLorWebService.GetLotAddressesCompleted += GetLotAddresses_Completed;
            ZentaLorWebService.GetDebtorAddressesCompleted += GetDebtorAddresses_Completed;
            ZentaLorWebService.GetValidRecoveryAddressSourceItemsCompleted += GetValidRecoveryAddressSourceItems_Completed;
            ZentaLorWebService.AssetPendingRecoveryCompleted += AssetRecovery_Completed;
            ZentaLorWebService.GetValidStatesCompleted += GetValidStatesCompleted;
            ZentaLorWebService.Get_ValidBodyTypeCompleted += GetValidVehicleStyle_Completed;
            ZentaLorWebService.Get_ValidOdometerTypeCompleted += GetValidOdometerType_Completed;
            ZentaLorWebService.GetDeliveryInstructionsCompleted += GetDeliveryInstructions_Completed;
        }
        protected override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// Shows the busy dialog, then fires all lookups without waiting. Their completion handlers
        /// run in whatever order the replies arrive, and the one that completes the seventh flag
        /// dismisses the dialog. Because this runs on every resume, coming back to the screen
        /// reloads every server list and rebuilds the local month, year and key adapters.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

                isBusy.SetMessage("Loading...");
                isBusy.Show();
                //Need to get the branch user list
                if (SharedLibrary.findAssignmentAccessLevel == RepoMobileWS.FindAssignmentAccessLevelEnum.Admin)
                {
                    ZentaLorWebService.GetBranchUserListAsync(SharedLibrary.strUserToken, SharedLibrary.GENERIC_ID_REQUEST, SharedLibrary.GENERIC_USERS_FILTER_MAXROWS, SharedLibrary.GENERIC_USERS_FILTER_PAGENUM);
                }
                else
                {
                    ZentaLorWebService.GetBranchUserListAsync(SharedLibrary.strUserToken, SharedLibrary.intLocationID, SharedLibrary.GENERIC_USERS_FILTER_MAXROWS, SharedLibrary.GENERIC_USERS_FILTER_PAGENUM);
                }

                //Get the debtor addresses
                debtorAddressRequest = new RepoMobileWS.DebtorAddresses_Request();
                debtorAddressRequest.AssignmentID = strAssignmentID;
                ZentaLorWebService.GetDebtorAddressesAsync(SharedLibrary.strUserToken, debtorAddressRequest);

                //Get the Lot Addresses
                lotAddressRequest = new RepoMobileWS.LotAddress_Request();
                lotAddressRequest.CompanyID = SharedLibrary.intCompanyID;
                lotAddressRequest.CompanyLocationID = SharedLibrary.intLocationID;
                lotAddressRequest.AssetLotLocationID = SharedLibrary.GENERIC_ID_REQUEST;
                lotAddressRequest.CompanyRestrictionType = intCompanyRestrictionType;
                lotAddressRequest.AllCompanyLots = true;
                ZentaLorWebService.GetLotAddressesAsync(SharedLibrary.strUserToken, lotAddressRequest);

                //Get the personal property status
                ZentaLorWebService.GetValidPersonalPropertyStatusesAsync(SharedLibrary.strUserToken, false);

                //Get The Acceptable Recovery Address Sources
                ZentaLorWebService.GetValidRecoveryAddressSourceItemsAsync(SharedLibrary.strUserToken);

                // The state, body type and odometer replies each fill a spinner and set a load
                // flag, so the busy dialog waits for them as well.
                ZentaLorWebService.GetValidStatesAsync(SharedLibrary.strUserToken); // For the police agency state
                ZentaLorWebService.Get_ValidBodyTypeAsync(SharedLibrary.strUserToken); // For the Vehicle Style
                ZentaLorWebService.Get_ValidOdometerTypeAsync(SharedLibrary.strUserToken); // For the Odometer Type
                ZentaLorWebService.Get_ValidKeyStatusesAsync(SharedLibrary.strUserToken); // For the key status
                // Delivery instructions are not among the flags in pageIsLoaded. A slow or failed
                // reply here does not hold the busy dialog open.
                ZentaLorWebService.GetDeliveryInstructionsAsync(SharedLibrary.strUserToken, strAssignmentID);

                // The month and year adapters feed the pop-up list dialogs opened from the license
                // buttons. The key adapter goes straight onto its spinner.
                validMonthsListAdapter = new ListAdapterDropDownItems(this, populateExpriationMonthDropDown());
                validYearsListAdapter = new ListAdapterDropDownItems(this, populateExperationYearDropDown());
                assetRecoveryKeysListAdapter = new ListAdapterDropDownItems(this, populateKeyStatusDropDown());
                spinnerAssetRecoveryKeys.Adapter = assetRecoveryKeysListAdapter;
        }
        /// <summary>
        /// True only when all seven lookup flags are set. Each flagged completion handler checks it
        /// in its finally block, so the busy dialog stays up until the last of those replies
        /// succeeds. A reply that ends in an error leaves its flag false, and the check stays
        /// false.
        /// </summary>
        private bool pageIsLoaded()
        {
            if (isLoadedRecoveredBy && isLoadedRecoveryAddress && isLoadedRecoveryAddressSource
                && isLoadedStorageLots && isLoadedValidPoliceAgencyStates && isLoadedValidVehicleStyle && isLoadedValidOdometerType)
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Validates first. An empty message means the form passed and a request is built; any
        /// other text is shown as a toast and nothing is sent. Values come from the selection
        /// fields set by the spinner handlers and from button and text box text. Optional fields
        /// are left unset when blank or still on their placeholder item, and the reply goes to
        /// AssetRecovery_Completed.
        /// </summary>
        private void btnSubmit_Click(object sender, System.EventArgs e)
        {
            string isValidInput = isValidSendingInformation();
            if (isValidInput == "")
            {
                // The busy dialog is shown before the item is built, so every early return below
                // must dismiss it.
                isBusy.SetMessage("Saving...");
                isBusy.Show();

                RepoMobileWS.AssetRecoveryItem assetRecoveryItem = new RepoMobileWS.AssetRecoveryItem();
                assetRecoveryItem.TimeZoneOffset = SharedLibrary.intTimeZoneOffSet;
                assetRecoveryItem.AssetID = strAssetID;
                assetRecoveryItem.AssignmentID = strAssignmentID;
                assetRecoveryItem.AssignmentStatusID = this.intAssignmentStatusID;
                assetRecoveryItem.RecoveryUsersID = intRecoveredByUserID;
                // Date and time are sent as the two button texts joined by a space, in the
                // unpadded m/d/yyyy and H:m:00 forms that setRecoveryDate and setRecoveryTime
                // build. So 9:05 is sent as 9:5:00.
                assetRecoveryItem.RecoveryDate = btnRecoveryDate.Text + " " + btnRecoveryTime.Text;
                // Validation has already rejected a null recovery address, so its fields are read
                // directly.
                assetRecoveryItem.RecoveryAddress1 = currentlySelectedRecoveryAddress.Address1;
                assetRecoveryItem.RecoveryAddress2 = currentlySelectedRecoveryAddress.Address2;
                assetRecoveryItem.RecoveryCity = currentlySelectedRecoveryAddress.City;
                assetRecoveryItem.RecoveryZipCode = currentlySelectedRecoveryAddress.Zipcode;
                assetRecoveryItem.RecoveryStateID = currentlySelectedRecoveryAddress.StateID;
                assetRecoveryItem.PoliceAgency = txtPoliceAgency.Text;

                // The notification moment is sent only when a date was picked, joined with
                // whatever the time button currently shows. A picked time without a date sends an
                // empty string.
                if (btnNotificationDate.Text.Trim() != "")
                {
                    assetRecoveryItem.RecoveryNotificationDate = btnNotificationDate.Text + " " + btnNotificationTime.Text;
                }
                else
                {
                    assetRecoveryItem.RecoveryNotificationDate = "";
                }

                //Get the Storage lot info
                assetRecoveryItem.CompanyLotID = currentlySelectedLotAddress.CompanyLotLocationID;

                // Any non-blank mileage must parse as an Int32, or the save stops here with a
                // message before the request is sent. A blank field is sent as 0.
                if (txtMilage.Text.Trim() != "")
                {
                    int intMileage;
                    // TryParse uses integer style, so grouping separators, decimals and values
                    // beyond Int32 all fail. For example, "12,500" and "3000000000" both stop the
                    // save.
                    if (!int.TryParse(txtMilage.Text, out intMileage))
                    {
                        // The busy dialog was shown above and is dismissed before returning, so it
                        // does not stay on screen after the toast.
                        isBusy.Dismiss();
                        Toast.MakeText(Application, "Mileage is invalid", ToastLength.Short).Show();
                        return;
                    }
                    assetRecoveryItem.Mileage = intMileage;
                }
                else
                {
                    assetRecoveryItem.Mileage = 0;
                }

                // Each optional lookup is sent only when its selection differs from the
                // placeholder's GENERIC_ID_REQUEST, so untouched spinners leave the item's
                // defaults. For vehicle style the name is sent, not the ID.
                if (selectedVehicleStyle.ID != SharedLibrary.GENERIC_ID_REQUEST)
                {
                    assetRecoveryItem.BodyType = selectedVehicleStyle.Name;
                }

                if (selectedKeysStatus.ID != SharedLibrary.GENERIC_ID_REQUEST)
                {
                    assetRecoveryItem.KeysStatus = selectedKeysStatus.ID;
                }
                // License expiration is sent only when both buttons have text. A month without a
                // year, or a year without a month, sends neither.
                if (btnLicenseTabExpirationMonth.Text.Length > 0 && btnLicenseTabExpirationYear.Text.Length > 0)
                {
                    assetRecoveryItem.LicenseExpirationMonth = btnLicenseTabExpirationMonth.Text;
                    assetRecoveryItem.LicenseExpirationYear = btnLicenseTabExpirationYear.Text;
                }

                if (selectedOdometerType.ID != SharedLibrary.GENERIC_ID_REQUEST)
                {
                    assetRecoveryItem.OdometerTypeID = selectedOdometerType.ID;
                }

                // Police agency address fields are each sent only when non-empty. The zip's length
                // was already checked by validation.
                if (txtPoliceAgencyAddress1.Text.Length > 0)
                {
                    assetRecoveryItem.RecoveryNotificaitonAddress1 = txtPoliceAgencyAddress1.Text;
                }
                if (txtPoliceAgencyAddress2.Text.Length > 0)
                {
                    assetRecoveryItem.RecoveryNotificaitonAddress2 = txtPoliceAgencyAddress2.Text;
                }
                if (txtPoliceAgencyCity.Text.Length > 0)
                {
                    assetRecoveryItem.RecoveryNotificationCity = txtPoliceAgencyCity.Text;
                }
                if (txtPoliceAgencyNote.Text.Length > 0)
                {
                    assetRecoveryItem.RecoveryNotificationNote = txtPoliceAgencyNote.Text;
                }
                if (txtPoliceAgencyZip.Text.Length > 0)
                {
                    assetRecoveryItem.RecoveryNotificationZipCode = txtPoliceAgencyZip.Text;
                }
                if (selectedPoliceAgencyStateItem.ID != SharedLibrary.GENERIC_ID_REQUEST)
                {
                    assetRecoveryItem.RecoveryNotificationStateID = selectedPoliceAgencyStateItem.ID;
                }
                // Validation already required a real source, so this condition holds whenever the
                // request gets this far.
                if (currentlySelectedRecoveryAddressSourceItemID != SharedLibrary.GENERIC_ID_REQUEST)
                {
                    assetRecoveryItem.RecoveryAddressSource = currentlySelectedRecoveryAddressSourceItemID;
                }
                // Sent without a placeholder check, because validation rejects the placeholder ID.
                assetRecoveryItem.PersonalPropertyStatusID = currentlySelectedPersonalPropertyStatus.ID;
                // The busy dialog stays up until AssetRecovery_Completed dismisses it in its
                // finally block.
                ZentaLorWebService.AssetPendingRecoveryAsync(SharedLibrary.strUserToken, assetRecoveryItem);
            }
            else
            {
                Toast.MakeText(Application, isValidInput, ToastLength.Short).Show();
            }
        }
        /// <summary>
        /// On success, shows the server's message and closes the screen. On WS_ERROR, shows the
        /// message and leaves the form open so it can be submitted again. An invalid session goes
        /// to CloseApplicatonInvalidSession. Reading e.Result rethrows the call's own failure in
        /// the event-based async pattern, so a failed call lands in the catch block, which picks
        /// its message from internetEnabled and closes the screen. The finally block dismisses the
        /// busy dialog whatever happens.
        /// </summary>
        private void AssetRecovery_Completed(object sender, RepoMobileWS.AssetPendingRecoveryCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case SharedLibrary.WS_SUCCESS:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();
                        break;
                    case SharedLibrary.WS_ERROR:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case SharedLibrary.WS_INVALID_SESSION:
                        CloseApplicatonInvalidSession();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    this.Finish();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();
            }
            finally
            {
                if (isBusy != null)
                    isBusy.Dismiss();
            }
        }
        /// <summary>
        /// Returns the first failing rule's message, or an empty string when all rules pass;
        /// btnSubmit_Click treats only the exact empty string as success. The checks run in order:
        /// recovery user, date text, the time window, lot, recovery address, address source,
        /// personal property status, then police agency zip length.
        /// </summary>
        private string isValidSendingInformation()
        {
            string returnVal = "";
            if (intRecoveredByUserID.ToString().Length < 1)
            {
                returnVal = "Recovered by user is a required field";
                return returnVal;
            }
            else if (btnRecoveryDate.Text == null)
            {
                returnVal = "Recovered by date is a required field";
                return returnVal;
            }
            else
            {
                // The current time is read from the calendar captured in OnCreate, so the upper
                // bound is the moment the screen was created. Both DateTimes add one to the
                // zero-based month and set seconds to zero.
                DateTime currentPhoneDate = new DateTime(calendar.Get(Java.Util.CalendarField.Year), calendar.Get(Java.Util.CalendarField.Month) + 1, calendar.Get(Java.Util.CalendarField.Date), calendar.Get(Java.Util.CalendarField.HourOfDay), calendar.Get(Java.Util.CalendarField.Minute), 0);
                DateTime recoveryDate = new DateTime(intRecoveryYear, intRecoveryMonth + 1, intRecoveryDay, intRecoveryHour, intRecoveryMinute, 0);
                // Convert.ToDateTime parses with the current culture, so the intent's insert date
                // text has to be in a form that culture accepts.
                DateTime assignmentDate = Convert.ToDateTime(strAssignmentInsertDate);
                // The assignment insert time is shifted by the configured offset in hours. An
                // insert time of 10:00 with an offset of -5 becomes 05:00, so a recovery at 04:59
                // that day fails the next check.
                assignmentDate = assignmentDate.AddHours(SharedLibrary.intTimeZoneOffSet);

                // The future check comes before the too-early check, so a recovery time that
                // breaks both rules reports the future message.
                if (recoveryDate > currentPhoneDate)
                {
                    returnVal = "Recovered by date/time cannot be in the future";
                    return returnVal;
                }
                else if (recoveryDate < assignmentDate)
                {
                    returnVal = "Recovered by date/time cannot be before assignment received date";
                    return returnVal;
                }
                else if (currentlySelectedLotAddress == null)
                {
                    returnVal = "Lot address is a required field";
                    return returnVal;
                }
                else if (currentlySelectedRecoveryAddress == null)
                {
                    returnVal = "Recovery address is a required field";
                    return returnVal;
                }
                else if (currentlySelectedRecoveryAddressSourceItemID == SharedLibrary.GENERIC_ID_REQUEST)
                {
                    returnVal = "Recovery address source is a required field";
                    return returnVal;
                }
                else if (currentlySelectedPersonalPropertyStatus.ID == SharedLibrary.GENERIC_ID_REQUEST)
                {
                    returnVal = "Personal property status is a required field";
                    return returnVal;
                }
                else if (txtPoliceAgencyZip.Text.Length > 0 && txtPoliceAgencyZip.Text.Length < 5)
                {
                    returnVal = "Police agency zip must be at least 5 numbers long";
                    return returnVal;
                }
                else if (txtPoliceAgencyZip.Text.Length > 10)
                {
                    returnVal = "Police agency zip is invalid";
                    return returnVal;
                }
                else
                {
                    return returnVal;
                }
            }
        }
        /// <summary>
        /// Opens on the stored recovery date. The picker's month is zero-based like
        /// intRecoveryMonth, so no conversion is needed here.
        /// </summary>
        private void btnRecoveryDate_Click(object sender, System.EventArgs e)
        {
            datePickerDialog = new DatePickerDialog(this, RecoveryDate_Selected, intRecoveryYear, intRecoveryMonth, intRecoveryDay);
            datePickerDialog.Show();
        }
        /// <summary>
        /// Stores the zero-based month as the picker gives it and displays it plus one. The dialog
        /// is dismissed and disposed here, so every click builds a new one.
        /// </summary>
        private void RecoveryDate_Selected(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            intRecoveryDay = e.DayOfMonth;
            intRecoveryYear = e.Year;
            intRecoveryMonth = e.MonthOfYear;

            setRecoveryDate(e.MonthOfYear + 1, e.DayOfMonth, e.Year);
            datePickerDialog.Dismiss();
            datePickerDialog.Dispose();
        }
        private void btnRecoveryTime_Click(object sender, System.EventArgs e)
        {
            // The final true asks for a 24-hour picker, which matches the HourOfDay values kept in
            // intRecoveryHour.
            timePickerDialog = new TimePickerDialog(this, RecoveryTime_Selected, intRecoveryHour, intRecoveryMinute, true);
            timePickerDialog.Show();
        }
        /// <summary>
        /// Stores the new hour and minute for validation's time window and writes them to the
        /// button, which is the text submit sends.
        /// </summary>
        private void RecoveryTime_Selected(object sender, TimePickerDialog.TimeSetEventArgs e)
        {
            intRecoveryMinute = e.Minute;
            intRecoveryHour = e.HourOfDay;
            setRecoveryTime(e.HourOfDay, e.Minute);
            timePickerDialog.Dismiss();
            timePickerDialog.Dispose();
        }
        /// <summary>
        /// Builds m/d/yyyy without padding: month 3 and day 7 give "3/7/" followed by the year.
        /// Callers pass the month already one-based.
        /// </summary>
        private void setRecoveryDate(int pMonth, int pDay, int pYear)
        {
            btnRecoveryDate.Text = pMonth.ToString() + "/" + pDay.ToString() + "/" + pYear.ToString();
        }
        /// <summary>
        /// Writes hour and minute without padding, with seconds fixed at 00, so 14 and 5 give
        /// "14:5:00".
        /// </summary>
        private void setRecoveryTime(int pHour, int pMinute)
        {
            btnRecoveryTime.Text = pHour.ToString() + ":" + pMinute.ToString() + ":00";
        }
        /// <summary>
        /// The first opening starts on the calendar date captured in OnCreate. Once a date has been
        /// picked, the picker reopens on that date.
        /// </summary>
        private void btnNotificationDate_Click(object sender, System.EventArgs e)
        {
            if (boolNotificationDateSet == false)
            {
                datePickerDialog = new DatePickerDialog(this, NotificaitonsDate_Selected, calendar.Get(Java.Util.CalendarField.Year), calendar.Get(Java.Util.CalendarField.Month), calendar.Get(Java.Util.CalendarField.Date));
                datePickerDialog.Show();
            }
            else
            {
                datePickerDialog = new DatePickerDialog(this, NotificaitonsDate_Selected, intNotificationYear, intNotificationMonth, intNotificationDay);
                datePickerDialog.Show();
            }
        }
        /// <summary>
        /// The first opening starts on the hour and minute captured in OnCreate. After a pick it
        /// reopens on the chosen time, in 24-hour form.
        /// </summary>
        private void btnNotificationsTime_Click(object sender, System.EventArgs e)
        {
            if (boolNotificationTimeSet == false)
            {
                timePickerDialog = new TimePickerDialog(this, NotificationsTime_Selected, calendar.Get(Java.Util.CalendarField.HourOfDay), calendar.Get(Java.Util.CalendarField.Minute), true);
                timePickerDialog.Show();
            }
            else
            {
                timePickerDialog = new TimePickerDialog(this, NotificationsTime_Selected, intNotificationHour, intNotificaitonMinute, true);
                timePickerDialog.Show();
            }
        }
        /// <summary>
        /// Sets the flag so later openings start on this date. The month is stored zero-based and
        /// shown one-based, and the shown text is what submit sends.
        /// </summary>
        private void NotificaitonsDate_Selected(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            boolNotificationDateSet = true;
            intNotificationDay = e.DayOfMonth;
            intNotificationYear = e.Year;
            intNotificationMonth = e.MonthOfYear;
            setNotificationDate(e.MonthOfYear + 1, e.DayOfMonth, e.Year);
            datePickerDialog.Dismiss();
            datePickerDialog.Dispose();
        }
        /// <summary>
        /// Sets the flag and stores the time for reopening. The button text built from it is what
        /// submit joins to the date.
        /// </summary>
        private void NotificationsTime_Selected(object sender, TimePickerDialog.TimeSetEventArgs e)
        {
            boolNotificationTimeSet = true;
            intNotificaitonMinute = e.Minute;
            intNotificationHour = e.HourOfDay;
            setNotificationTime(e.HourOfDay, e.Minute);
            timePickerDialog.Dismiss();
            timePickerDialog.Dispose();
        }
        /// <summary>
        /// Same unpadded m/d/yyyy form as the recovery date. The caller passes a one-based month.
        /// </summary>
        private void setNotificationDate(int pMonth, int pDay, int pYear)
        {
            btnNotificationDate.Text = pMonth.ToString() + "/" + pDay.ToString() + "/" + pYear.ToString();
        }
        /// <summary>
        /// Same unpadded H:m:00 form as the recovery time.
        /// </summary>
        private void setNotificationTime(int pHour, int pMinute)
        {
            btnNotificationTime.Text = pHour.ToString() + ":" + pMinute.ToString() + ":00";
        }
        /// <summary>
        /// On success, fills the recovered-by spinner and sets its load flag. A WS_ERROR reply
        /// shows the message and closes the screen. Exceptions close the screen after a message
        /// chosen by internetEnabled. The finally block dismisses the busy dialog only once every
        /// flagged lookup has succeeded.
        /// </summary>
        private void GetBranchUserList_Completed(object sender, RepoMobileWS.GetBranchUserListCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case SharedLibrary.WS_SUCCESS:
                        populateBranchUserList(e.Result.Users);
                        isLoadedRecoveredBy = true;
                        break;
                    case SharedLibrary.WS_ERROR:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();
                        break;
                    case SharedLibrary.WS_INVALID_SESSION:
                        CloseApplicatonInvalidSession();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    this.Finish();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();
            }
            finally
            {
                if (pageIsLoaded())
                    isBusy.Dismiss();
            }
        }
        /// <summary>
        /// Copies the user list into drop-down items in server order and binds them, then
        /// preselects the signed-in user if present; a match sets intRecoveredByUserID and locks
        /// the spinner. The access level then decides whether the spinner can be changed: AgentSelf
        /// stays locked, while Mgr and Admin are unlocked again and can pick another user. Other
        /// levels keep the search result, locked only if the user was found.
        /// </summary>
        private void populateBranchUserList(RepoMobileWS.UserInfo[] pUserInfo)
        {
            int counter = 0;
            // The array is sized to the reply exactly, and each user fills the next slot, so
            // positions match the server's order.
            recoveredByUserList = new DropDownItem[pUserInfo.Length];
            DropDownItem item = new DropDownItem();

            foreach (RepoMobileWS.UserInfo userInfo in pUserInfo)
            {
                item = new DropDownItem();
                item.ID = userInfo.UsersID;
                item.Name = userInfo.UsersName;

                recoveredByUserList[counter] = item;
                counter++;
            }
            recoveredByUserListAdapter = new ListAdapterDropDownItems(this, recoveredByUserList);
            spinnerRecoveredBy.Adapter = recoveredByUserListAdapter;
            int index = 0;
            // The index counts items in the order the adapter lists them, so SetSelection receives
            // the match's position. The loop stops at the first match; with no match the selection
            // and the user ID are left unchanged.
            foreach (DropDownItem dd in recoveredByUserListAdapter.dropDownItems)
            {
                if (dd.ID == SharedLibrary.intUserID)
                {
                    intRecoveredByUserID = SharedLibrary.intUserID;
                    this.spinnerRecoveredBy.SetSelection(index);
                    spinnerRecoveredBy.Enabled = false;
                    break;
                }
                index++;
            }

            if (SharedLibrary.findAssignmentAccessLevel == RepoMobileWS.FindAssignmentAccessLevelEnum.AgentSelf)
            {
                spinnerRecoveredBy.Enabled = false;
            }
            else if (SharedLibrary.findAssignmentAccessLevel == RepoMobileWS.FindAssignmentAccessLevelEnum.Mgr)
            {
                spinnerRecoveredBy.Enabled = true;
            }
            else if (SharedLibrary.findAssignmentAccessLevel == RepoMobileWS.FindAssignmentAccessLevelEnum.Admin)
            {
                spinnerRecoveredBy.Enabled = true;
            }

        }
        /// <summary>
        /// Reads the ID at the chosen position from whichever adapter the spinner holds at that
        /// moment.
        /// </summary>
        private void spinnerAdjuster_ItemSelected(object sender, Spinner.ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            intRecoveredByUserID = ((ListAdapterDropDownItems)spinner.Adapter).GetItemAtPosition(e.Position).ID;
        }
        /// <summary>
        /// Follows the same pattern as the user list handler: the flag is set, then the lot spinner
        /// is filled. WS_ERROR and exceptions close the screen, and the busy dialog closes only
        /// once every flag is set.
        /// </summary>
        private void GetLotAddresses_Completed(object sender, RepoMobileWS.GetLotAddressesCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case SharedLibrary.WS_SUCCESS:
                        isLoadedStorageLots = true;
                        populateLotAddresses(e.Result.RPMLotAddresses);
                        break;
                    case SharedLibrary.WS_ERROR:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();
                        break;
                    case SharedLibrary.WS_INVALID_SESSION:
                        CloseApplicatonInvalidSession();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    this.Finish();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();
            }
            finally
            {
                if (pageIsLoaded())
                    isBusy.Dismiss();
            }
        }
        /// <summary>
        /// The lot adapter wraps the reply array in server order. The selection handler reads lots
        /// back from it by position.
        /// </summary>
        private void populateLotAddresses(RepoMobileWS.LotAddressItem[] ListOfLotAddressItems)
        {
            lotAddressListAdapter = new LotAddressListAdapter(this, ListOfLotAddressItems);
            spinnerStorageLot.Adapter = lotAddressListAdapter;
        }
        /// <summary>
        /// Stores the lot at the chosen position. Submit reads its CompanyLotLocationID, and
        /// validation requires this field to be non-null.
        /// </summary>
        private void spinnerStorageLot_ItemSelected(object sender, Spinner.ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            currentlySelectedLotAddress = ((LotAddressListAdapter)spinner.Adapter).GetItemAtPosition(e.Position);
        }
        /// <summary>
        /// Sets the flag and fills the recovery address spinner on success. Unlike the user and lot
        /// handlers, the catch block closes the screen once, after whichever message
        /// internetEnabled selects.
        /// </summary>
        private void GetDebtorAddresses_Completed(object sender, RepoMobileWS.GetDebtorAddressesCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case SharedLibrary.WS_SUCCESS:
                        isLoadedRecoveryAddress = true;
                        populateAddressList(e.Result.RPMDebtorAddressItem);
                        break;
                    case SharedLibrary.WS_ERROR:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();
                        break;
                    case SharedLibrary.WS_INVALID_SESSION:
                        CloseApplicatonInvalidSession();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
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
            finally
            {
                if (pageIsLoaded())
                    isBusy.Dismiss();
            }
        }
        /// <summary>
        /// The debtor address adapter wraps the reply in server order, and the selection handler
        /// reads addresses back by position.
        /// </summary>
        private void populateAddressList(RepoMobileWS.DebtorAddressItem[] ListofDebtorAddressItems)
        {
            recoveryLocationListAdapter = new DebtorAddressListAdapter(this, ListofDebtorAddressItems);
            spinnerRecoveryAddress.Adapter = recoveryLocationListAdapter;
        }
        /// <summary>
        /// Stores the whole address item, because submit copies several of its fields.
        /// </summary>
        private void spinnerRecoveryAddress_ItemSelected(object sender, Spinner.ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            currentlySelectedRecoveryAddress = ((DebtorAddressListAdapter)spinner.Adapter).GetItemAtPosition(e.Position);
        }
        /// <summary>
        /// Builds four fixed choices with the placeholder first. IDs 0, 1 and 2 are sent as
        /// PersonalPropertyStatusID. On the first call the placeholder becomes the current
        /// selection, so validation blocks submit until the user picks a real status.
        /// </summary>
        private DropDownItem[] populatePersonalPropertyDropDown()
        {
            DropDownItem[] personalPropertyStatuses = new DropDownItem[4];
            personalPropertyStatuses[0] = new DropDownItem();
            personalPropertyStatuses[0].ID = SharedLibrary.GENERIC_ID_REQUEST;
            personalPropertyStatuses[0].Name = "Select Personal Property Status";

            personalPropertyStatuses[1] = new DropDownItem();
            personalPropertyStatuses[1].ID = 0;
            personalPropertyStatuses[1].Name = "None";

            personalPropertyStatuses[2] = new DropDownItem();
            personalPropertyStatuses[2].ID = 1;
            personalPropertyStatuses[2].Name = "Yes";

            personalPropertyStatuses[3] = new DropDownItem();
            personalPropertyStatuses[3].ID = 2;
            personalPropertyStatuses[3].Name = "Returned";

            if (currentlySelectedPersonalPropertyStatus == null)
            {
                currentlySelectedPersonalPropertyStatus = personalPropertyStatuses[0];
            }
            else
            {
                spinnerPersonalProperty.SetSelection(currentlySelectedPersonalPropertyStatus.ID);
            }
            return personalPropertyStatuses;
        }
        /// <summary>
        /// Keeps the whole chosen item. Validation reads its ID to detect the placeholder.
        /// </summary>
        private void spinnerPersonalProperty_ItemSelected(object sender, Spinner.ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            currentlySelectedPersonalPropertyStatus = ((ListAdapterDropDownItems)spinner.Adapter).GetItemAtPosition(e.Position);
        }
        /// <summary>
        /// Sets the flag and fills the address source spinner on success. WS_ERROR closes the
        /// screen, and the catch block shows a connectivity-based message before closing.
        /// </summary>
        private void GetValidRecoveryAddressSourceItems_Completed(object sender, RepoMobileWS.GetValidRecoveryAddressSourceItemsCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case SharedLibrary.WS_SUCCESS:
                        isLoadedRecoveryAddressSource = true;
                        populateRecoveryAddressSource(e.Result.RPMValidRecoveryAddressSourceItems);
                        break;
                    case SharedLibrary.WS_ERROR:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();
                        break;
                    case SharedLibrary.WS_INVALID_SESSION:
                        CloseApplicatonInvalidSession();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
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
            finally
            {
                if (pageIsLoaded())
                    isBusy.Dismiss();
            }
        }
        /// <summary>
        /// The array is one longer than the reply so that index 0 can hold the placeholder, and
        /// counter starts at 1. A reply with 3 sources gives 4 items at positions 0 to 3. Unlike
        /// the style, state and odometer builders, this one does not reset the stored selection;
        /// only the spinner handler writes it.
        /// </summary>
        private void populateRecoveryAddressSource(RepoMobileWS.RecoveryAddressSourceItem[] pRecoveryAddressSourceTypes)
        {
            int counter = 1;

            validRecoverySourceItems = new DropDownItem[pRecoveryAddressSourceTypes.Length + 1];
            DropDownItem defaultItem = new DropDownItem();
            defaultItem.ID = SharedLibrary.GENERIC_ID_REQUEST;
            defaultItem.Name = "Select Recovery Address Source";
            validRecoverySourceItems[0] = defaultItem;

            foreach (RepoMobileWS.RecoveryAddressSourceItem item in pRecoveryAddressSourceTypes)
            {
                DropDownItem ddi = new DropDownItem();
                ddi.ID = item.RecoveryAddressSourceID;
                ddi.Name = item.RecoveryAddressSourceName;
                validRecoverySourceItems[counter] = ddi;
                counter++;
            }
            recoveryAddressSourceListAdapter = new ListAdapterDropDownItems(this, validRecoverySourceItems);
            spinnerLPRSource.Adapter = recoveryAddressSourceListAdapter;
        }
        /// <summary>
        /// Keeps only the ID. Validation compares it with GENERIC_ID_REQUEST, and submit sends it
        /// as RecoveryAddressSource.
        /// </summary>
        private void spinnerLPRSource_ItemSelected(object sender, Spinner.ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            currentlySelectedRecoveryAddressSourceItemID = ((ListAdapterDropDownItems)spinner.Adapter).GetItemAtPosition(e.Position).ID;
        }
        /// <summary>
        /// Fills the vehicle style spinner and sets its flag on success. Exceptions here show the
        /// exception's own message and close the screen, without the connectivity check used by the
        /// user, lot, debtor address and source handlers.
        /// </summary>
        private void GetValidVehicleStyle_Completed(object sender, RepoMobileWS.Get_ValidBodyTypeCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case SharedLibrary.WS_SUCCESS:
                        populateValidVehicleStyles(e.Result.ValidBodyTypes);
                        isLoadedValidVehicleStyle = true;
                        break;
                    case SharedLibrary.WS_ERROR:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();
                        break;
                    case SharedLibrary.WS_INVALID_SESSION:
                        CloseApplicatonInvalidSession();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(Application, ex.Message, ToastLength.Long).Show();
                this.Finish();
            }
            finally
            {
                if (pageIsLoaded())
                    isBusy.Dismiss();
            }
        }
        /// <summary>
        /// Puts the placeholder at position 0 and resets the selection to it before filling. After
        /// a reload, no style is sent until the spinner reports a choice. A reply with 5 styles
        /// gives 6 items.
        /// </summary>
        private void populateValidVehicleStyles(RepoMobileWS.BodyTypeItem[] pValidVehicleStyles)
        {
            int counter = 1;
            validVehicleStyles = new DropDownItem[pValidVehicleStyles.Length + 1];
            DropDownItem defaultItem = new DropDownItem();
            defaultItem.ID = SharedLibrary.GENERIC_ID_REQUEST;
            defaultItem.Name = "Select Vehicle Style";
            validVehicleStyles[0] = defaultItem;
            selectedVehicleStyle = defaultItem;
            foreach (RepoMobileWS.BodyTypeItem item in pValidVehicleStyles)
            {
                DropDownItem ddi = new DropDownItem();
                ddi.ID = item.BodyTypeID;
                ddi.Name = item.BodyTypeName;
                validVehicleStyles[counter] = ddi;
                counter++;
            }
            assetRecoveryVehicleStyleListAdapter = new ListAdapterDropDownItems(this, validVehicleStyles);
            spinnerAssetRecoveryVehicleStyle.Adapter = assetRecoveryVehicleStyleListAdapter;
        }
        /// <summary>
        /// Keeps the whole item, because submit needs both its ID for the placeholder test and its
        /// name for BodyType.
        /// </summary>
        private void spinnerAssetRecoveryVehicleStyle_ItemSelected(object sender, Spinner.ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            selectedVehicleStyle = ((ListAdapterDropDownItems)spinner.Adapter).GetItemAtPosition(e.Position);
        }
        /// <summary>
        /// Fills the police agency state spinner and sets its flag on success. Exceptions show
        /// their own message and close the screen.
        /// </summary>
        private void GetValidStatesCompleted(object sender, RepoMobileWS.GetValidStatesCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case SharedLibrary.WS_SUCCESS:
                        populateValidStates(e.Result.ValidStateItem);
                        isLoadedValidPoliceAgencyStates = true;
                        break;
                    case SharedLibrary.WS_ERROR:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();
                        break;
                    case SharedLibrary.WS_INVALID_SESSION:
                        CloseApplicatonInvalidSession();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(Application, ex.Message, ToastLength.Long).Show();
                this.Finish();
            }
            finally
            {
                if (pageIsLoaded())
                    isBusy.Dismiss();
            }
        }
        /// <summary>
        /// Same placeholder-first layout as the other server lists. The selection is reset to the
        /// placeholder, so no state is sent until one is chosen.
        /// </summary>
        private void populateValidStates(RepoMobileWS.ValidStateItem[] pValidStateItems)
        {
            int counter = 1;
            validStates = new DropDownItem[pValidStateItems.Length + 1];
            DropDownItem defaultItem = new DropDownItem();
            defaultItem.ID = SharedLibrary.GENERIC_ID_REQUEST;
            defaultItem.Name = "Select Police Agency State";
            validStates[0] = defaultItem;
            selectedPoliceAgencyStateItem = defaultItem;
            foreach (RepoMobileWS.ValidStateItem item in pValidStateItems)
            {
                DropDownItem ddi = new DropDownItem();
                ddi.ID = item.StateID;
                ddi.Name = item.StateName;
                validStates[counter] = ddi;
                counter++;
            }
            assetRecoveryPoliceAgencyStateListAdapter = new ListAdapterDropDownItems(this, validStates);
            spinnerAssetRecoveryPoliceAgencyState.Adapter = assetRecoveryPoliceAgencyStateListAdapter;
        }
        /// <summary>
        /// Stores the chosen state item. Submit sends its ID only when it is not the placeholder's.
        /// </summary>
        private void spinnerAssetRecoveryPoliceAgencyState_ItemSelected(object sender, Spinner.ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            selectedPoliceAgencyStateItem = ((ListAdapterDropDownItems)spinner.Adapter).GetItemAtPosition(e.Position);
        }
        /// <summary>
        /// Three fixed choices with the placeholder first. IDs 0 and 1 are sent as KeysStatus, and
        /// the placeholder sends nothing.
        /// </summary>
        private DropDownItem[] populateKeyStatusDropDown()
        {
            DropDownItem[] keysStatuses = new DropDownItem[3];
            keysStatuses[0] = new DropDownItem();
            keysStatuses[0].ID = SharedLibrary.GENERIC_ID_REQUEST;
            keysStatuses[0].Name = "Select Keys Status";

            keysStatuses[1] = new DropDownItem();
            keysStatuses[1].ID = 0;
            keysStatuses[1].Name = "No";

            keysStatuses[2] = new DropDownItem();
            keysStatuses[2].ID = 1;
            keysStatuses[2].Name = "Yes";
            return keysStatuses;
        }
        /// <summary>
        /// Stores the chosen keys item. Submit reads its ID for the placeholder test and sends it
        /// as KeysStatus.
        /// </summary>
        private void spinnerAssetRecoveryKeys_ItemSelected(object sender, Spinner.ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            selectedKeysStatus = ((ListAdapterDropDownItems)spinner.Adapter).GetItemAtPosition(e.Position);
        }
        /// <summary>
        /// Fills the odometer type spinner and sets the last of the seven flags on success.
        /// Exceptions show their own message and close the screen.
        /// </summary>
        private void GetValidOdometerType_Completed(object sender, RepoMobileWS.Get_ValidOdometerTypeCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case SharedLibrary.WS_SUCCESS:
                        populateOdometerType(e.Result.ValidOdometerTypes);
                        isLoadedValidOdometerType = true;
                        break;
                    case SharedLibrary.WS_ERROR:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();
                        break;
                    case SharedLibrary.WS_INVALID_SESSION:
                        CloseApplicatonInvalidSession();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(Application, ex.Message, ToastLength.Long).Show();
                this.Finish();
            }
            finally
            {
                if (pageIsLoaded())
                    isBusy.Dismiss();
            }
        }
        /// <summary>
        /// Placeholder at position 0 and the reply's types after it, in order. The selection resets
        /// to the placeholder, so no odometer type is sent until one is chosen.
        /// </summary>
        private void populateOdometerType(RepoMobileWS.OdometerTypeItem[] pValidOdometerTypes)
        {
            int counter = 1;
            validOdometerTypes = new DropDownItem[pValidOdometerTypes.Length + 1];
            DropDownItem defaultItem = new DropDownItem();
            defaultItem.ID = SharedLibrary.GENERIC_ID_REQUEST;
            defaultItem.Name = "Select Odometer Type";
            validOdometerTypes[0] = defaultItem;
            selectedOdometerType = defaultItem;
            foreach (RepoMobileWS.OdometerTypeItem item in pValidOdometerTypes)
            {
                DropDownItem ddi = new DropDownItem();
                ddi.ID = item.OdometerTypeID;
                ddi.Name = item.OdometerTypeName;
                validOdometerTypes[counter] = ddi;
                counter++;
            }
            assetRecoveryOdometerTypeListAdapter = new ListAdapterDropDownItems(this, validOdometerTypes);
            spinnerAssetRecoveryOdometerType.Adapter = assetRecoveryOdometerTypeListAdapter;
        }
        /// <summary>
        /// Stores the chosen odometer item. Its ID is sent as OdometerTypeID when it is not the
        /// placeholder's.
        /// </summary>
        private void spinnerAssetRecoveryOdometerType_ItemSelected(object sender, Spinner.ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            selectedOdometerType = ((ListAdapterDropDownItems)spinner.Adapter).GetItemAtPosition(e.Position);

        }
        /// <summary>
        /// Twelve items with IDs 1 to 12 and matching names, and no placeholder. Only Name is used:
        /// it becomes the month button's text and then LicenseExpirationMonth.
        /// </summary>
        private DropDownItem[] populateExpriationMonthDropDown()
        {
            DropDownItem[] expirationMonths = new DropDownItem[12];
            expirationMonths[0] = new DropDownItem();
            expirationMonths[0].ID = 1;
            expirationMonths[0].Name = "1";

            expirationMonths[1] = new DropDownItem();
            expirationMonths[1].ID = 2;
            expirationMonths[1].Name = "2";

            expirationMonths[2] = new DropDownItem();
            expirationMonths[2].ID = 3;
            expirationMonths[2].Name = "3";

            expirationMonths[3] = new DropDownItem();
            expirationMonths[3].ID = 4;
            expirationMonths[3].Name = "4";

            expirationMonths[4] = new DropDownItem();
            expirationMonths[4].ID = 5;
            expirationMonths[4].Name = "5";

            expirationMonths[5] = new DropDownItem();
            expirationMonths[5].ID = 6;
            expirationMonths[5].Name = "6";

            expirationMonths[6] = new DropDownItem();
            expirationMonths[6].ID = 7;
            expirationMonths[6].Name = "7";

            expirationMonths[7] = new DropDownItem();
            expirationMonths[7].ID = 8;
            expirationMonths[7].Name = "8";

            expirationMonths[8] = new DropDownItem();
            expirationMonths[8].ID = 9;
            expirationMonths[8].Name = "9";

            expirationMonths[9] = new DropDownItem();
            expirationMonths[9].ID = 10;
            expirationMonths[9].Name = "10";

            expirationMonths[10] = new DropDownItem();
            expirationMonths[10].ID = 11;
            expirationMonths[10].Name = "11";

            expirationMonths[11] = new DropDownItem();
            expirationMonths[11].ID = 12;
            expirationMonths[11].Name = "12";

            return expirationMonths;
        }
        /// <summary>
        /// Builds a list dialog over the month adapter. Picking an item calls
        /// ExperationMonth_Selected with its position in e.Which, and Cancel calls
        /// ExperationMonth_Cancelled.
        /// </summary>
        private void btnLicenseTabExpirationMonth_Click(object sender, EventArgs e)
        {
            alertDialogBuilder = new AlertDialog.Builder(this);
            alertDialogBuilder.SetTitle("Select Expiration Month");
            alertDialogBuilder.SetAdapter(validMonthsListAdapter, ExperationMonth_Selected);
            alertDialogBuilder.SetNegativeButton("Cancel", ExperationMonth_Cancelled);
            alertDialog = alertDialogBuilder.Create();
            alertDialog.Show();
        }
        /// <summary>
        /// Dismisses and disposes the dialog and the builder first, then reads the chosen name from
        /// the adapter, which outlives the dialog. Position 0 gives "1".
        /// </summary>
        private void ExperationMonth_Selected(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
            btnLicenseTabExpirationMonth.Text = validMonthsListAdapter.GetItemAtPosition(e.Which).Name;
        }
        /// <summary>
        /// Cancelling only closes and disposes the dialog and builder. The button keeps its
        /// previous text, so an earlier choice stays in effect.
        /// </summary>
        private void ExperationMonth_Cancelled(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
        }
        /// <summary>
        /// Thirty-six fixed years, 2003 through 2038, with ID and name equal. Position 0 is 2003
        /// and position 35 is 2038. As with the month list, only the name is sent.
        /// </summary>
        private DropDownItem[] populateExperationYearDropDown()
        {
            DropDownItem[] expirationYears = new DropDownItem[36];

            expirationYears[0] = new DropDownItem();
            expirationYears[0].ID = 2003;
            expirationYears[0].Name = "2003";

            expirationYears[1] = new DropDownItem();
            expirationYears[1].ID = 2004;
            expirationYears[1].Name = "2004";

            expirationYears[2] = new DropDownItem();
            expirationYears[2].ID = 2005;
            expirationYears[2].Name = "2005";

            expirationYears[3] = new DropDownItem();
            expirationYears[3].ID = 2006;
            expirationYears[3].Name = "2006";

            expirationYears[4] = new DropDownItem();
            expirationYears[4].ID = 2007;
            expirationYears[4].Name = "2007";

            expirationYears[5] = new DropDownItem();
            expirationYears[5].ID = 2008;
            expirationYears[5].Name = "2008";

            expirationYears[6] = new DropDownItem();
            expirationYears[6].ID = 2009;
            expirationYears[6].Name = "2009";

            expirationYears[7] = new DropDownItem();
            expirationYears[7].ID = 2010;
            expirationYears[7].Name = "2010";

            expirationYears[8] = new DropDownItem();
            expirationYears[8].ID = 2011;
            expirationYears[8].Name = "2011";

            expirationYears[9] = new DropDownItem();
            expirationYears[9].ID = 2012;
            expirationYears[9].Name = "2012";

            expirationYears[10] = new DropDownItem();
            expirationYears[10].ID = 2013;
            expirationYears[10].Name = "2013";

            expirationYears[11] = new DropDownItem();
            expirationYears[11].ID = 2014;
            expirationYears[11].Name = "2014";

            expirationYears[12] = new DropDownItem();
            expirationYears[12].ID = 2015;
            expirationYears[12].Name = "2015";

            expirationYears[13] = new DropDownItem();
            expirationYears[13].ID = 2016;
            expirationYears[13].Name = "2016";

            expirationYears[14] = new DropDownItem();
            expirationYears[14].ID = 2017;
            expirationYears[14].Name = "2017";

            expirationYears[15] = new DropDownItem();
            expirationYears[15].ID = 2018;
            expirationYears[15].Name = "2018";

            expirationYears[16] = new DropDownItem();
            expirationYears[16].ID = 2019;
            expirationYears[16].Name = "2019";

            expirationYears[17] = new DropDownItem();
            expirationYears[17].ID = 2020;
            expirationYears[17].Name = "2020";

            expirationYears[18] = new DropDownItem();
            expirationYears[18].ID = 2021;
            expirationYears[18].Name = "2021";

            expirationYears[19] = new DropDownItem();
            expirationYears[19].ID = 2022;
            expirationYears[19].Name = "2022";

            expirationYears[20] = new DropDownItem();
            expirationYears[20].ID = 2023;
            expirationYears[20].Name = "2023";

            expirationYears[21] = new DropDownItem();
            expirationYears[21].ID = 2024;
            expirationYears[21].Name = "2024";

            expirationYears[22] = new DropDownItem();
            expirationYears[22].ID = 2025;
            expirationYears[22].Name = "2025";

            expirationYears[23] = new DropDownItem();
            expirationYears[23].ID = 2026;
            expirationYears[23].Name = "2026";

            expirationYears[24] = new DropDownItem();
            expirationYears[24].ID = 2027;
            expirationYears[24].Name = "2027";

            expirationYears[25] = new DropDownItem();
            expirationYears[25].ID = 2028;
            expirationYears[25].Name = "2028";

            expirationYears[26] = new DropDownItem();
            expirationYears[26].ID = 2029;
            expirationYears[26].Name = "2029";

            expirationYears[27] = new DropDownItem();
            expirationYears[27].ID = 2030;
            expirationYears[27].Name = "2030";

            expirationYears[28] = new DropDownItem();
            expirationYears[28].ID = 2031;
            expirationYears[28].Name = "2031";

            expirationYears[29] = new DropDownItem();
            expirationYears[29].ID = 2032;
            expirationYears[29].Name = "2032";

            expirationYears[30] = new DropDownItem();
            expirationYears[30].ID = 2033;
            expirationYears[30].Name = "2033";

            expirationYears[31] = new DropDownItem();
            expirationYears[31].ID = 2034;
            expirationYears[31].Name = "2034";

            expirationYears[32] = new DropDownItem();
            expirationYears[32].ID = 2035;
            expirationYears[32].Name = "2035";

            expirationYears[33] = new DropDownItem();
            expirationYears[33].ID = 2036;
            expirationYears[33].Name = "2036";

            expirationYears[34] = new DropDownItem();
            expirationYears[34].ID = 2037;
            expirationYears[34].Name = "2037";

            expirationYears[35] = new DropDownItem();
            expirationYears[35].ID = 2038;
            expirationYears[35].Name = "2038";

            return expirationYears;
        }
        /// <summary>
        /// Builds a list dialog over the year adapter. A pick goes to ExperationYear_Selected and
        /// Cancel to ExperationYear_Cancelled.
        /// </summary>
        private void btnLicenseTabExpirationYear_Click(object sender, EventArgs e)
        {
            alertDialogBuilder = new AlertDialog.Builder(this);
            alertDialogBuilder.SetTitle("Select Expiration Year");
            alertDialogBuilder.SetAdapter(validYearsListAdapter, ExperationYear_Selected);
            alertDialogBuilder.SetNegativeButton("Cancel", ExperationYear_Cancelled);
            alertDialog = alertDialogBuilder.Create();
            alertDialog.Show();
        }
        /// <summary>
        /// Closes and disposes the dialog and builder, then writes the chosen year's name to the
        /// button. Submit sends it only together with a month.
        /// </summary>
        private void ExperationYear_Selected(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
            btnLicenseTabExpirationYear.Text = validYearsListAdapter.GetItemAtPosition(e.Which).Name;
        }
        /// <summary>
        /// Cancelling leaves the year button's text unchanged and only releases the dialog and
        /// builder.
        /// </summary>
        private void ExperationYear_Cancelled(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
        }
        /// <summary>
        /// On success, writes the server's status message into the delivery instructions box; on
        /// WS_ERROR, writes a fixed error note. This lookup sets no load flag and never touches the
        /// busy dialog. Any exception is ignored, so the box keeps its earlier text and the screen
        /// stays open.
        /// </summary>
        private void GetDeliveryInstructions_Completed(object sender, RepoMobileWS.GetDeliveryInstructionsCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case SharedLibrary.WS_SUCCESS:
                        txtDeliveryInstructions.Text = e.Result.StatusMessage;
                        break;
                    case SharedLibrary.WS_ERROR:
                        txtDeliveryInstructions.Text = "Error: Retrieving Delivery Instructions";
                        break;
                    case SharedLibrary.WS_INVALID_SESSION:
                        CloseApplicatonInvalidSession();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
           
        }
    }
}
