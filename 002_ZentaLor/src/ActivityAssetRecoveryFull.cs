/*
 * Runs an Android screen for entering and submitting one full asset recovery record, spread over
 * five tabs in a ViewFlipper. OnCreate reads the assignment's values from the Intent, binds every
 * widget and hooks the web service's completion events. The first OnResume then sends ten
 * asynchronous lookups whose replies fill the drop-downs. Each reply sets its own loaded flag and
 * calls UserInterfaceLoaded. Once every flag is set, that gate requests any saved recovery, and
 * LoadExistingAR copies it into the widgets. Submit loops through validateSendInformation, which
 * returns a prompt step, an error toast or "ValidData"; only "ValidData" lets SendAssetRecovery
 * map the widgets into one request.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Environment = System.Environment;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Provider;
using Java.IO;
using System.IO;



namespace ZentaLor
{
    /// <summary>
    /// Listing Orientation and KeyboardHidden in ConfigurationChanges makes Android tell the
    /// running activity about those changes instead of recreating it, so the fields, flags and
    /// loaded drop-downs survive a rotation. StateHidden keeps the soft keyboard closed when the
    /// screen opens.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden, WindowSoftInputMode = SoftInput.StateHidden)]
    public class ActivityAssetRecoveryFull : ActivityZentaLor, Android.Views.View.IOnTouchListener
    {
        #region *** Global Variables ***



        /// <summary>
        /// Stays false until UserInterfaceLoaded has seen all ten loaded flags set. It then becomes
        /// true once and never resets. It stops OnResume from reissuing the lookups, and it makes
        /// the request for the saved recovery happen a single time.
        /// </summary>
        bool boolUserInterfaceLoaded = false;
        /// <summary>
        /// Each of the ten flags from here to boolDeliveryInstructionsLoaded is set in the finally
        /// block of one completion handler, whether the reply succeeded or failed. The gate
        /// therefore counts replies, not successes. boolLotLocationsLoaded is also cleared again by
        /// the additional-lots button.
        /// </summary>
        bool boolRecoveryAgentsLoaded = false;
        bool boolAssetLoaded = false;
        bool boolStyleLoaded = false;
        bool boolStatesLoaded = false;
        bool boolOdometerTypeLoaded = false;
        bool boolLotLocationsLoaded = false;
        bool boolRecoveryAddressesLoaded = false;
        bool boolAddressSourceLoaded = false;
        bool boolNotificaitonAgencyLoaded = false;
        bool boolDeliveryInstructionsLoaded = false;

        /// <summary>
        /// These flags record the answers to the prompts that validateSendInformation steps
        /// through. They live as long as the activity, so a prompt answered once is skipped on
        /// later Submit presses. LoadExistingAR presets the front-money and address flags when the
        /// saved recovery is completed or pending.
        /// </summary>
        bool boolFrontMoneyFeesCheckedAlready = false;
        /// <summary>
        /// True only after the front-fee popup accepted a parsable amount and a payee name.
        /// SendAssetRecovery then sends FrontMoneyFees = 1 with the amount and payee; otherwise it
        /// sends 2.
        /// </summary>
        bool boolAddFrontMoneyFee = false;
        bool boolGoingToPendingRecovery = false;
        /// <summary>
        /// Sent as ConfirmedRecoveryAddress, 1 when true and 0 otherwise. Besides the confirmation
        /// popup, LoadExistingAR sets it for completed or pending recoveries.
        /// </summary>
        bool boolAddressConfirmed = false;
        /// <summary>
        /// Set only by acknowledging the voluntary-surrender popup. Once true, the restriction-13
        /// checks stop asking for it, and SendAssetRecovery reports VolSurrenderWarningAccepted =
        /// 1.
        /// </summary>
        bool boolVoluntarySurrenderWarningAccepted = false;
        /// <summary>
        /// Set only by acknowledging the form popup. It lets validation move on to the DMV-info
        /// check, and it is sent as NYMV327WarningStatus = 1.
        /// </summary>
        bool boolNYMV327WarningAccepted = false;
        /// <summary>
        /// Holds the answer to "Are you currently at the recovery address?". Only a Yes lets
        /// SendAssetRecovery attach the device's coordinates to the request.
        /// </summary>
        bool boolCurrentlyAtRecoveryAddress = false;
        /// <summary>
        /// Records that the location question has been answered, whichever answer was given.
        /// Validation asks the question only while this is false.
        /// </summary>
        bool boolCheckedIfUserCurrentlyAtLocation = false;
        /// <summary>
        /// Set by LoadExistingAR when the saved record has a completed recovery date.
        /// btnSubmit_Click then refuses to save, so a finished recovery can be viewed here but not
        /// changed.
        /// </summary>
        private bool boolAssetRecoveryComplete = false;
        
        /// <summary>
        /// Both flags start false and become true the first time the user picks a notification time
        /// or date. Until then, the pickers open at the calendar values captured in OnCreate rather
        /// than at the stored notification fields.
        /// </summary>
        private bool boolNotificationTimeSet = false;
        private bool boolNotificationDateSet = false;

        /// <summary>
        /// These fields mirror the current choice of each drop-down. ItemSelected handlers, the
        /// populate methods and LoadExistingAR write them; validation and SendAssetRecovery read
        /// them. A placeholder entry with ID -100 counts as no choice, and its value is left out of
        /// the request.
        /// </summary>
        DropDownItem ddiRecoveredByUser;
        DropDownItem ddiVehicleStyle;
        DropDownItem ddiAssetPlateState;
        DropDownItem ddiNotificationAgencyState;
        DropDownItem ddiRecAddressState;
        DropDownItem ddiAssetPlateCountry;
        DropDownItem ddiAssetKeyStatus;
        DropDownItem ddiAssetOdometerType;
        DropDownItem ddiLotLocation;
        /// <summary>
        /// Unlike the other selections, this keeps the whole debtor address item. Choosing one can
        /// then copy its street, city, zip, county and state into the recovery address tab.
        /// </summary>
        RepoMobileWS.DebtorAddressItem ddiRecoveryAddress;
        DropDownItem ddiRecAddressSource;
        /// <summary>
        /// Keeps the whole agency item, so spinnerAgency_ItemSelected can copy the agency's name,
        /// address, phone, zip and state into the agency tab.
        /// </summary>
        RepoMobileWS.NotificationAgencyItem ddiNotificationAgency;

        /// <summary>
        /// Filled from Intent extras in OnCreate. A string extra that is absent comes back as null,
        /// replacing the empty default, and an absent int extra becomes 0.
        /// </summary>
        String strAssignmentID = "";
        String strAssignmentInsertDate = "";
        String strAssetID = "";
        int intAssignmentStatusID = 0;
        String strAssignmentDebtorID = "";
        String strAssignmentIdentity = "";
        String strLenderCompany = "";
        String strVendorCompany = "";
        String strAssignmentType = "";
        String strDeborFullName = "";
        /// <summary>
        /// Picks which fields ApplyCompanyRestrictionLogic shows and which extra checks
        /// validateSendInformation applies. It is also sent with every lot request.
        /// </summary>
        int intCompanyRestrictionType = 0;
        int intParentCompanyRestrictionType = 0;
        /// <summary>
        /// Read only in ApplyCompanyRestrictionLogic, where restriction type 2 combined with this
        /// value being 2 changes the property-in-vehicle default.
        /// </summary>
        int intAssignemntOCID = 0;
        int intAssignmentTypeID = 0;
        /// <summary>
        /// A non-zero value marks the recovery as pending in LoadExistingAR. That skips the
        /// front-money and address prompts without locking Submit.
        /// </summary>
        int intRecPending = 0;
        /// <summary>
        /// Parsed in validateSendInformation as the earliest allowed recovery time. The entered
        /// time, converted to UTC, must not fall before it.
        /// </summary>
        String strAssignStatusDate = "";

        /// <summary>
        /// Every popup on this screen reuses these two fields, and each button handler dismisses
        /// and disposes whatever they currently hold. Opening a second popup before the first is
        /// answered would leave the first one's handlers acting on the second.
        /// </summary>
        AlertDialog.Builder alertDialogBuilder;
        AlertDialog alertDialog;
        /// <summary>
        /// These are shared by the recovery pickers and the notification pickers. Each selection
        /// handler dismisses and disposes the instance stored here.
        /// </summary>
        DatePickerDialog datePickerDialog;
        TimePickerDialog timePickerDialog;

        ViewFlipper viewFlipperAssetRecovery;
        ImageView imgViewButtonAsset;
        ImageView imgViewButtonStorage;
        ImageView imgViewButtonRecAddress;
        ImageView imgViewButtonAgency;
        ImageView imgViewButtonNotes;

        TextView txtAssignmentNumber;
        Button btnRecoveryTime;
        Button btnRecoveryDate;
        Spinner spinnerRecoveredBy;
        /// <summary>
        /// Backs the recovered-by spinner with one entry per branch user and no placeholder row; it
        /// is built in populateBranchUserList.
        /// </summary>
        DropDownItem[] recoverdByUserList;
        ListAdapterDropDownItems recoveredByUserListAdapter;
        TextView txtRecoveryType;
        TextView txtDebtorFullName;
        TextView txtRecoveryCompanyName;
        TextView txtClientCompanyName;

        /// <summary>
        /// Captured once in OnCreate. A Java Calendar does not advance by itself, so every later
        /// read, including the notification picker seeds, returns the moment the screen opened.
        /// </summary>
        Java.Util.Calendar calendar;
        /// <summary>
        /// These fields seed the recovery date and time pickers. The month is 0-based, as in Java
        /// Calendar and DatePickerDialog, so 0 means January and the button text adds 1. They
        /// change only through the pickers, not through LoadExistingAR.
        /// </summary>
        int intRecoveryYear;
        int intRecoveryDay;
        int intRecoveryMonth;
        int intRecoveryHour;
        int intRecoveryMinute;

        TextView txtCreatedByName;
        Button btnSubmit;
        Button btnCancel;
        TextView txtIsRecovered;
        ScrollView scrollViewAssetTab;

        TextView txtAssetYearMakeModel;
        TextView txtAssetVin;
        TextView txtAssetYear;
        TextView txtAssetMake;
        TextView txtAssetModel;
        Spinner spinnerAssetStyle;
        ListAdapterDropDownItems assetRecoveryVehicleStyleListAdapter;
        DropDownItem[] validVehicleStyles;
        EditText txtAssetColor;
        TextView txtAssetModelNumber;
        CheckBox checkboxAssetVINSuccsess;
        EditText txtAssetLicenseNumber;
        Spinner spinnerAssetLicensePlateState;
        ListAdapterDropDownItems assetRecoveryLicenseStateListAdapter;
        DropDownItem[] validStates;
        Spinner spinnerAssetLicensePlateCountry;
        DropDownItem[] validCountries;
        ListAdapterDropDownItems assetRecoveryLicenseCountryListAdapter;
        TextView txtAssetSerialNumber;
        RadioGroup radiogroupAssetKeys;
        Spinner spinnerAssetKeysStatus;
        DropDownItem[] validKeysStatuses;
        ListAdapterDropDownItems assetRecoveryKeysStatusListAdapter;
        RadioGroup radiogroupAssetRuns;
        Spinner spinnerAssetOdometerType;
        DropDownItem[] validOdometerTypes;
        ListAdapterDropDownItems assetRecoveryOdometerTypesListAdapater;
        EditText txtAssetMilage;
        CheckBox checkboxAssetMileageUnknown;
        EditText txtDMVInfo;
        TextView txtDMVInfoLabel;
        EditText txtRepoFees;
        TextView txtRepoFeesLabel;
        Button btnAssetExpirationMonth;
        DropDownItem[] validMonths;
        ListAdapterDropDownItems validMonthsListAdapter;
        Button btnAssetExpirationYear;
        DropDownItem[] validYears;
        ListAdapterDropDownItems validYearsListAdapter;
        RadioButton radioButtonKeysYes;
        RadioButton radioButtonKeysNo;
        RadioButton radioButtonRunsYes;
        RadioButton radioButtonRunsNo;
        RadioButton radioButtonRunsUnknown;

        Spinner spinnerStorageStorageLocation;
        DropDownItem[] lotLocations;
        ListAdapterDropDownItems assetRecoveryLotLocationListAdapter;
        CheckBox checkboxStorageTowDollyUsed;
        Button btnStorageAdditionalLots;
        RadioGroup radiogroupStoragePropertyInVehicle;
        RadioButton radiobuttonPersonalPropertyUnknownAndYes;
        RadioButton radiobuttonPersonalPropertyNo;
        RadioButton radioButtonPersonalPropertyDebtorRemoved;

        Spinner spinnerRecAddressRecoveryAddress;
        DebtorAddressListAdapter recoveryAddressListAdapter;
        RepoMobileWS.DebtorAddressItem[] recoveryAddresses;
        EditText txtRecAddressAddress1;
        EditText txtRecAddressAddress2;
        EditText txtRecAddressCity;
        Spinner spinnerRecAddressState;
        ListAdapterDropDownItems assetRecoveryRecAddressStateListAdapter;
        EditText txtRecAddressZipCode;
        EditText txtRecAddressCounty;
        Spinner spinnerRecAddressRecoveryAddressSource;
        ListAdapterDropDownItems recoveryAddressSourceListAdapter;
        DropDownItem[] recoveryAddressSourceItems;
        TextView txtRecAddressLabel;

        Spinner spinnerAgency;
        RepoMobileWS.NotificationAgencyItem[] notificaitonAgencies;
        NotificationAgencyListAdapter notificaitonAgencyListAdapter;
        Button btnAgencyNotificationDate;
        Button btnAgencyNotificationTime;
        EditText txtAgencyName;
        EditText txtAgencyNote;
        EditText txtAgencyPhone;
        EditText txtAgencyAddress1;
        EditText txtAgencyAddress2;
        EditText txtAgencyCity;
        Spinner spinnerAgencyState;
        ListAdapterDropDownItems assetRecoveryAgencyStateListAdapter;
        EditText txtAgencyZipCode;
        /// <summary>
        /// Hold the last notification date and time the user picked, with a 0-based month. They are
        /// used to seed the pickers only after boolNotificationDateSet or boolNotificationTimeSet
        /// is true.
        /// </summary>
        int intNotificationYear;
        int intNotificationDay;
        int intNotificationMonth;
        int intNotificationHour;
        int intNotificaitonMinute;

        EditText txtNotesRecoveryNote;
        EditText txtNotesDeliveryInstructions;
        TextView txtNotesDeliveryInstructionsLabel;
        CheckBox checkboxNotesPrivate;

        /// <summary>
        /// Both point into the popup layout inflated by CheckFrontMoneyFees. They are read by the
        /// Add Front Fee handler and again by SendAssetRecovery once the fee was accepted.
        /// </summary>
        EditText txtPromptFrontFeesName;
        EditText txtPromptFrontFeesAmount;

        #endregion

        #region *** Activity Event Handlers ***


        /// <summary>
        /// The layout must be chosen before any FindViewById call, because every widget lookup
        /// below depends on which layout was set.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Tablets lock to landscape and load the tablet layout. Phones lock to portrait and
            // load the phone layout, the only one that has the scroll view, so scrollViewAssetTab
            // stays null on tablets and OnTouch is never attached there.
            if (isTablet(this))
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.AssetRecoveryFullTablet);

            }
            else
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.AssetRecoveryFull);

                scrollViewAssetTab = FindViewById<ScrollView>(Resource.Id.asset_recovery_tab_scrollview);
                scrollViewAssetTab.SetOnTouchListener(this);


            }

            // Copies the assignment values passed by the caller. The ID strings key the web
            // requests, the names fill the header, and the int values drive the restriction rules,
            // pending state and date checks.
            strAssignmentID = Intent.GetStringExtra("AssignmentID");
            strAssignmentInsertDate = Intent.GetStringExtra("AssignmentInsertDate");
            strAssignmentDebtorID = Intent.GetStringExtra("AssignmentDebtorID");
            strAssetID = Intent.GetStringExtra("AssetID");
            intAssignmentStatusID = Intent.GetIntExtra("AssignmentStatusID", 0);
            strAssignmentIdentity = Intent.GetStringExtra("AssignmentIdentity");
            strLenderCompany = Intent.GetStringExtra("LenderCompany");
            strVendorCompany = Intent.GetStringExtra("VendorCompany");
            strAssignmentType = Intent.GetStringExtra("AssignmentType");
            strDeborFullName = Intent.GetStringExtra("AssignmentDebtorName");
            intCompanyRestrictionType = Intent.GetIntExtra("CompanyRestrictionType", 0);
            intParentCompanyRestrictionType = Intent.GetIntExtra("ParentCompanyRestrictionType", 0);
            intAssignemntOCID = Intent.GetIntExtra("AssignmentOCID", 0);
            intAssignmentTypeID = Intent.GetIntExtra("AssignmentTypeID", 0);
            intRecPending = Intent.GetIntExtra("RecPending", 0);
            strAssignStatusDate = Intent.GetStringExtra("AssignStatusDate");

            viewFlipperAssetRecovery = FindViewById<ViewFlipper>(Resource.Id.viewflipper_assetrecovery);
            imgViewButtonAgency = FindViewById<ImageView>(Resource.Id.imageview_buttonAgency);
            imgViewButtonAgency.Click += new EventHandler(imgViewButtonAgency_Click);
            imgViewButtonAsset = FindViewById<ImageView>(Resource.Id.imageview_buttonAsset);
            // The asset tab starts in its highlighted image because the ViewFlipper first shows
            // child 0, the asset page. The other tab images keep their layout defaults until a tab
            // is clicked.
            imgViewButtonAsset.SetBackgroundResource(Resource.Drawable.car_tabimg2);
            imgViewButtonAsset.Click += new EventHandler(imgViewButtonAsset_Click);
            imgViewButtonNotes = FindViewById<ImageView>(Resource.Id.imageview_buttonNotes);
            imgViewButtonNotes.Click += new EventHandler(imgViewButtonNotes_Click);
            imgViewButtonRecAddress = FindViewById<ImageView>(Resource.Id.imageview_buttonRecAddress);
            imgViewButtonRecAddress.Click += new EventHandler(imgViewButtonRecAddress_Click);
            imgViewButtonStorage = FindViewById<ImageView>(Resource.Id.imageview_buttonStorage);
            imgViewButtonStorage.Click += new EventHandler(imgViewButtonStorage_Click);

            txtAssignmentNumber = FindViewById<TextView>(Resource.Id.textview_assignmentnumber);
            // These header fields are display-only text taken straight from the extras.
            // txtClientCompanyName is also read when the confirmation message is built.
            txtAssignmentNumber.Text = strAssignmentIdentity;
            btnRecoveryTime = FindViewById<Button>(Resource.Id.button_recoveryTime);
            btnRecoveryTime.Click += new EventHandler(this.btnRecoveryTime_Click);
            btnRecoveryDate = FindViewById<Button>(Resource.Id.button_recoveryDate);
            btnRecoveryDate.Click += new EventHandler(btnRecoveryDate_Click);
            spinnerRecoveredBy = FindViewById<Spinner>(Resource.Id.spinner_recoveredby);
            spinnerRecoveredBy.ItemSelected += new EventHandler<Android.Widget.AdapterView.ItemSelectedEventArgs>(spinnerRecoveredBy_ItemSelected);

            txtRecoveryType = FindViewById<TextView>(Resource.Id.textview_assignmentsource);
            txtRecoveryType.Text = strAssignmentType;
            txtDebtorFullName = FindViewById<TextView>(Resource.Id.textview_requestdebtorname);
            txtDebtorFullName.Text = strDeborFullName;
            txtRecoveryCompanyName = FindViewById<TextView>(Resource.Id.textview_recovarycompanyname);
            txtRecoveryCompanyName.Text = strVendorCompany;
            txtClientCompanyName = FindViewById<TextView>(Resource.Id.textview_clientcompanyname);
            txtClientCompanyName.Text = strLenderCompany;

            //Initialize Calendar and get current date/time
            calendar = Java.Util.Calendar.GetInstance(Java.Util.TimeZone.Default);
            // Java Calendar's Month field is 0-based, so in June this stores 5 and the button
            // later shows 6. Date is the day of the month and HourOfDay runs 0 to 23.
            intRecoveryYear = calendar.Get(Java.Util.CalendarField.Year);
            intRecoveryMonth = calendar.Get(Java.Util.CalendarField.Month);
            intRecoveryDay = calendar.Get(Java.Util.CalendarField.Date);
            intRecoveryHour = calendar.Get(Java.Util.CalendarField.HourOfDay);
            intRecoveryMinute = calendar.Get(Java.Util.CalendarField.Minute);

            txtCreatedByName = FindViewById<TextView>(Resource.Id.textview_created_byname);
            // Blank at start. LoadExistingAR may put the saved agent name here, and
            // SendAssetRecovery then sends that text as the recovering agent in place of the
            // spinner's choice.
            txtCreatedByName.Text = "";
            btnSubmit = FindViewById<Button>(Resource.Id.button_button_submit);
            btnSubmit.Click += new EventHandler(btnSubmit_Click);
            btnCancel = FindViewById<Button>(Resource.Id.button_button_cancel);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            txtIsRecovered = FindViewById<TextView>(Resource.Id.textview_isrecovered);
            txtAssetYearMakeModel = FindViewById<TextView>(Resource.Id.assetrecoveryfull_tab1_asset_year_make_model);
            txtAssetVin = FindViewById<TextView>(Resource.Id.assetrecoveryfull_tab1_asset_vin);
            txtAssetYear = FindViewById<TextView>(Resource.Id.assetrecoveryfull_tab1_asset_year);
            txtAssetMake = FindViewById<TextView>(Resource.Id.assetrecoveryfull_tab1_asset_make);
            txtAssetModel = FindViewById<TextView>(Resource.Id.assetrecoveryfull_tab1_asset_model);
            spinnerAssetStyle = FindViewById<Spinner>(Resource.Id.assetrecoveryfull_tab1_asset_style);
            spinnerAssetStyle.ItemSelected += new EventHandler<Android.Widget.AdapterView.ItemSelectedEventArgs>(spinnerAssetRecoveryVehicleStyle_ItemSelected);
            txtAssetColor = FindViewById<EditText>(Resource.Id.assetrecoveryfull_tab1_asset_color);
            txtAssetModelNumber = FindViewById<TextView>(Resource.Id.assetrecoveryfull_tab1_asset_modelNum);

            checkboxAssetVINSuccsess = FindViewById<CheckBox>(Resource.Id.assetrecoveryfull_tab1_asset_vinsuccsess);
            // Disabled so the VIN-success box shows a value without letting the user change it.
            checkboxAssetVINSuccsess.Enabled = false;

            txtAssetLicenseNumber = FindViewById<EditText>(Resource.Id.assetrecoveryfull_tab1_asset_license_number);
            spinnerAssetLicensePlateState = FindViewById<Spinner>(Resource.Id.assetrecoveryfull_tab1_asset_license_platestate);
            spinnerAssetLicensePlateState.ItemSelected += new EventHandler<Android.Widget.AdapterView.ItemSelectedEventArgs>(spinnerAssetRecoveryLicenseState_ItemSelected);
            spinnerAssetLicensePlateCountry = FindViewById<Spinner>(Resource.Id.assetrecoveryfull_tab1_asset_license_platecountry);
            spinnerAssetLicensePlateCountry.ItemSelected += new EventHandler<Android.Widget.AdapterView.ItemSelectedEventArgs>(spinnerAssetLicensePlateCountry_ItemSelected);
            btnAssetExpirationYear = FindViewById<Button>(Resource.Id.assetrecoveryfull_tab1_asset_platexpirationyear);
            btnAssetExpirationYear.Click += new EventHandler(btnAssetExpirationYear_Click);
            btnAssetExpirationMonth = FindViewById<Button>(Resource.Id.assetrecoveryfull_tab1_asset_platexpirationmonth);
            btnAssetExpirationMonth.Click += new EventHandler(btnAssetExpirationMonth_Click);

            txtAssetSerialNumber = FindViewById<TextView>(Resource.Id.assetrecoveryfull_tab1_asset_serialnumber);
            // These radio groups let LoadExistingAR check a button by resource ID. The individual
            // buttons fetched below are what SendAssetRecovery reads.
            radiogroupAssetKeys = (RadioGroup)FindViewById(Resource.Id.assetrecoveryfull_tab1_asset_keysRadioGroup);
            spinnerAssetKeysStatus = FindViewById<Spinner>(Resource.Id.assetrecoveryfull_tab1_asset_keysStatus);
            spinnerAssetKeysStatus.ItemSelected += new EventHandler<Android.Widget.AdapterView.ItemSelectedEventArgs>(spinnerKeysStatus_ItemSelected);
            radiogroupAssetRuns = (RadioGroup)FindViewById(Resource.Id.assetrecoveryfull_tab1_asset_runsRadioGroup);
            spinnerAssetOdometerType = FindViewById<Spinner>(Resource.Id.assetrecoveryfull_tab1_asset_odometerType);
            spinnerAssetOdometerType.ItemSelected += new EventHandler<Android.Widget.AdapterView.ItemSelectedEventArgs>(spinnerAssetRecoveryOdometerType_ItemSelected);
            txtAssetMilage = FindViewById<EditText>(Resource.Id.assetrecoveryfull_tab1_asset_milage);
            checkboxAssetMileageUnknown = FindViewById<CheckBox>(Resource.Id.assetrecoveryfull_tab1_asset_mileageUnknown);

            txtDMVInfo = FindViewById<EditText>(Resource.Id.asset_recovery_tab1_asset_license_dmv);
            txtDMVInfoLabel = FindViewById<TextView>(Resource.Id.asset_recovery_tab1_asset_license_dmv_label);
            txtRepoFees = FindViewById<EditText>(Resource.Id.asset_recovery_tab1_asset_license_repo_fees);
            txtRepoFeesLabel = FindViewById<TextView>(Resource.Id.asset_recovery_tab1_asset_license_repo_fees_label);

            // Checking or unchecking either keys button rebuilds the keys-status list, because the
            // valid statuses differ between Yes and No.
            radioButtonKeysYes = FindViewById<RadioButton>(Resource.Id.assetrecoveryfull_tab1_asset_radioYes);
            radioButtonKeysYes.CheckedChange += new EventHandler<CompoundButton.CheckedChangeEventArgs>(radioButtonKeysYes_CheckChanged);
            radioButtonKeysNo = FindViewById<RadioButton>(Resource.Id.assetrecoveryfull_tab1_asset_radioNo);
            radioButtonKeysNo.CheckedChange += new EventHandler<CompoundButton.CheckedChangeEventArgs>(radioButtonKeysNo_CheckChanged);

            // The three runs buttons map to Runs values 1, 2 and 0 in SendAssetRecovery, and
            // LoadExistingAR checks them back from those codes.
            radioButtonRunsYes = FindViewById<RadioButton>(Resource.Id.asset_recovery_tab1_asset_runs_radioYes);
            radioButtonRunsNo = FindViewById<RadioButton>(Resource.Id.asset_recovery_tab1_asset_runs_radioNo);
            radioButtonRunsUnknown = FindViewById<RadioButton>(Resource.Id.asset_recovery_tab1_asset_runs_radioUnknown);

            spinnerStorageStorageLocation = FindViewById<Spinner>(Resource.Id.storage_tab_storage_location);
            spinnerStorageStorageLocation.ItemSelected += new EventHandler<Android.Widget.AdapterView.ItemSelectedEventArgs>(spinnerStorageStorageLocation_ItemSelected);
            checkboxStorageTowDollyUsed = FindViewById<CheckBox>(Resource.Id.assetrecoveryfull_tab2_storage_towdoly);
            // Requests lots beyond the default set; see btnStorageAdditionalLots_Click.
            btnStorageAdditionalLots = FindViewById<Button>(Resource.Id.storage_tab_getAdditionalLots);
            btnStorageAdditionalLots.Click += new EventHandler(btnStorageAdditionalLots_Click);
            radiogroupStoragePropertyInVehicle = FindViewById<RadioGroup>(Resource.Id.storage_tab_propertyInVehicle);
            // Its label is changed to "Yes" by some restriction types. It always sends
            // PropertyInVehicle "1", whatever its label says.
            radiobuttonPersonalPropertyUnknownAndYes = FindViewById<RadioButton>(Resource.Id.assetrecoveryfull_tab4_propertyInvehicleUnknown);
            radiobuttonPersonalPropertyNo = FindViewById<RadioButton>(Resource.Id.assetrecoveryfull_tab4_propertyInvehicleNo);
            radioButtonPersonalPropertyDebtorRemoved = FindViewById<RadioButton>(Resource.Id.assetrecoveryfull_personalpropertydebtorremoved);

            spinnerRecAddressRecoveryAddress = FindViewById<Spinner>(Resource.Id.asset_recovery_tab2_rec_address_selection);
            spinnerRecAddressRecoveryAddress.ItemSelected += new EventHandler<Android.Widget.AdapterView.ItemSelectedEventArgs>(spinnerRecAddress_ItemSelected);
            txtRecAddressAddress1 = FindViewById<EditText>(Resource.Id.asset_recovery_tab2_rec_info_address_1);
            txtRecAddressAddress2 = FindViewById<EditText>(Resource.Id.asset_recovery_tab2_rec_info_address_2);
            txtRecAddressCity = FindViewById<EditText>(Resource.Id.asset_recovery_tab2_rec_info_city);
            spinnerRecAddressState = FindViewById<Spinner>(Resource.Id.asset_recovery_tab2_rec_info_state);
            spinnerRecAddressState.ItemSelected += new EventHandler<Android.Widget.AdapterView.ItemSelectedEventArgs>(spinnerAssetRecoveryRecAddressState_ItemSelected);
            txtRecAddressZipCode = FindViewById<EditText>(Resource.Id.asset_recovery_tab2_rec_info_zipcode);
            txtRecAddressCounty = FindViewById<EditText>(Resource.Id.asset_recovery_tab2_rec_info_county);
            spinnerRecAddressRecoveryAddressSource = FindViewById<Spinner>(Resource.Id.asset_recovery_tab2_rec_info_address_source);
            spinnerRecAddressRecoveryAddressSource.ItemSelected += new EventHandler<Android.Widget.AdapterView.ItemSelectedEventArgs>(spinnerRecAddressRecoveryAddressSource_ItemSelected);
            // populateRecoveryAddreses appends " No Addresses Found" to this label's existing text
            // when the debtor has no addresses.
            txtRecAddressLabel = FindViewById<TextView>(Resource.Id.asset_recovery_tab2_rec_address_label);

            spinnerAgency = FindViewById<Spinner>(Resource.Id.asset_recovery_tab4_agency_spinner);
            spinnerAgency.ItemSelected += new EventHandler<Android.Widget.AdapterView.ItemSelectedEventArgs>(spinnerAgency_ItemSelected);
            btnAgencyNotificationDate = FindViewById<Button>(Resource.Id.asset_recovery_tab4_notification_date);
            btnAgencyNotificationDate.Click += new EventHandler(btnAgencyNotificationDate_Click);
            btnAgencyNotificationTime = FindViewById<Button>(Resource.Id.asset_recovery_tab4_notification_time);
            btnAgencyNotificationTime.Click += new EventHandler(btnAgencyNotificationTime_Click);
            txtAgencyName = FindViewById<EditText>(Resource.Id.asset_recovery_tab4_agency_name);
            txtAgencyNote = FindViewById<EditText>(Resource.Id.asset_recovery_tab4_note);
            txtAgencyPhone = FindViewById<EditText>(Resource.Id.asset_recovery_tab4_phone);
            txtAgencyAddress1 = FindViewById<EditText>(Resource.Id.asset_recovery_tab4_address1);
            txtAgencyAddress2 = FindViewById<EditText>(Resource.Id.asset_recovery_tab4_address2);
            txtAgencyCity = FindViewById<EditText>(Resource.Id.asset_recovery_tab4_city);
            spinnerAgencyState = FindViewById<Spinner>(Resource.Id.asset_recovery_tab4_state);
            spinnerAgencyState.ItemSelected += new EventHandler<Android.Widget.AdapterView.ItemSelectedEventArgs>(spinnerAssetRecoveryAgencyState_ItemSelected);
            txtAgencyZipCode = FindViewById<EditText>(Resource.Id.asset_recovery_tab4_zipcode);

            txtNotesRecoveryNote = FindViewById<EditText>(Resource.Id.asset_recovery_tab5_recovery_note);
            txtNotesDeliveryInstructions = FindViewById<EditText>(Resource.Id.asset_recovery_tab5_delivery_instructions);
            checkboxNotesPrivate = FindViewById<CheckBox>(Resource.Id.asset_recovery_tab5_recovery_private);
            txtNotesDeliveryInstructionsLabel = FindViewById<TextView>(Resource.Id.asset_recovery_tab5_delivery_instructions_label);


            // The handlers are attached here, before OnResume sends any request, so no reply can
            // arrive unhandled. Replies may come back in any order, which is why each handler
            // records its own loaded flag instead of assuming a sequence.
            ZentaLorWebService.GetAssetRecoveryInformationCompleted += Get_AssetRecoveryInformation_Completed;
            ZentaLorWebService.AssetRecoveryFullCompleted += AssetRecoveryFull_Completed;
            ZentaLorWebService.GetBranchUserListCompleted += GetBranchUserList_Completed;
            ZentaLorWebService.GetAssetCompleted += GetAssetCompleted_Completed;
            ZentaLorWebService.Get_ValidBodyTypeCompleted += GetValidVehicleStyle_Completed;
            ZentaLorWebService.GetValidStatesCompleted += GetValidStatesCompleted;
            ZentaLorWebService.Get_ValidOdometerTypeCompleted += GetValidOdometerType_Completed;
            ZentaLorWebService.GetLotAddressesCompleted += GetLotAddresses_Completed;
            ZentaLorWebService.GetDebtorAddressesCompleted += GetDebtorAddresses_Completed;
            ZentaLorWebService.GetValidRecoveryAddressSourceItemsCompleted += GetValidRecoveryAddressSourceItems_Completed;
            ZentaLorWebService.Get_NotificationAgenciesCompleted += GetNotificationAgencies_Completed;
            ZentaLorWebService.GetDeliveryInstructionsCompleted += GetDeliveryInstructions_Completed;

       
        }


        protected override void OnPause()
        {
            base.OnPause();

        }

        /// <summary>
        /// Lookups start here rather than in OnCreate. After the gate sets boolUserInterfaceLoaded,
        /// later resumes, such as returning from another app, skip the reload and keep whatever the
        /// user has typed.
        /// </summary>
        protected override void OnResume()
        {

            base.OnResume();
            if (!boolUserInterfaceLoaded)
            {

                LoadUserInterFaceItems();
                // Restriction rules only change visibility and labels on widgets that already
                // exist, so they can run right away without waiting for any reply.
                ApplyCompanyRestrictionLogic();
            }

        }

        #endregion


        #region *** Support Methods ***

        /// <summary>
        /// Leaves without saving. Nothing entered on this screen is kept once it finishes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Finish();

        }

        /// <summary>
        /// Adjusts visible fields and defaults for the assignment's company restriction type. Types
        /// not listed, and types 1 and 12, keep the layout's defaults. Types 5, 6 and 9 reveal the
        /// repo-fees field, and validateSendInformation requires a value for exactly those three.
        /// Type 13 reveals the DMV field, which validation demands only for certain
        /// recovery-address states.
        /// </summary>
        private void ApplyCompanyRestrictionLogic()
        {

            switch (intCompanyRestrictionType)
            {
                //Default no logic needed
                case 1:
                    break;

                case 2:

                    //Property in vehicle shows Yes and defaults to No
                    if (intAssignemntOCID == 2)
                    {
                        radiobuttonPersonalPropertyUnknownAndYes.Text = "Yes";
                        radiobuttonPersonalPropertyNo.Checked = true;
                    }


                    break;

                case 5:

                    //Repo Fees field is displayed and required
                    txtRepoFeesLabel.Visibility = ViewStates.Visible;
                    txtRepoFees.Visibility = ViewStates.Visible;

                    break;

                case 7:

                    //"Delivery Instructions" field is not displayed.
                    txtNotesDeliveryInstructions.Visibility = ViewStates.Gone;
                    txtNotesDeliveryInstructionsLabel.Visibility = ViewStates.Gone;

                    //Default yes not unknown
                    radiobuttonPersonalPropertyUnknownAndYes.Text = "Yes";

                    
                    break;

                case 6:

                    //"Delivery Instructions" field is not displayed.
                    txtNotesDeliveryInstructions.Visibility = ViewStates.Gone;
                    txtNotesDeliveryInstructionsLabel.Visibility = ViewStates.Gone;

                    //Repo Fees field is displayed and required
                    txtRepoFeesLabel.Visibility = ViewStates.Visible;
                    txtRepoFees.Visibility = ViewStates.Visible;

                    break;

                case 9:

                    //"Delivery Instructions" field is not displayed.
                    txtNotesDeliveryInstructions.Visibility = ViewStates.Gone;
                    txtNotesDeliveryInstructionsLabel.Visibility = ViewStates.Gone;

                    //Repo Fees field is displayed and required
                    txtRepoFeesLabel.Visibility = ViewStates.Visible;
                    txtRepoFees.Visibility = ViewStates.Visible;

                    break;

                case 12:
                    break;

                case 13:

                    //DMV info field is displayed
                    txtDMVInfo.Visibility = ViewStates.Visible;
                    txtDMVInfoLabel.Visibility = ViewStates.Visible;


                    break;
            }
        }

        /// <summary>
        /// Shows the busy dialog and sends the ten lookups, one per loaded flag, without waiting
        /// for any reply. The country list, the keys-status list and the month and year lists need
        /// no server data, so they are built here synchronously and have no flag of their own.
        /// </summary>
        private void LoadUserInterFaceItems()
        {
            isBusy.SetMessage("Loading..");
            isBusy.Show();
            //Set the recovery date and time to the current date/time for now
            setRecoveryDate(intRecoveryMonth + 1, intRecoveryDay, intRecoveryYear);
            setRecoveryTime(intRecoveryHour, intRecoveryMinute);

            //Get the list of recovery agents
            if (SharedLibrary.findAssignmentAccessLevel == RepoMobileWS.FindAssignmentAccessLevelEnum.Admin)
            {
                ZentaLorWebService.GetBranchUserListAsync(SharedLibrary.strUserToken, SharedLibrary.GENERIC_ID_REQUEST, SharedLibrary.GENERIC_USERS_FILTER_MAXROWS, SharedLibrary.GENERIC_USERS_FILTER_PAGENUM);

            }
            else
            {
                ZentaLorWebService.GetBranchUserListAsync(SharedLibrary.strUserToken, SharedLibrary.intLocationID, SharedLibrary.GENERIC_USERS_FILTER_MAXROWS, SharedLibrary.GENERIC_USERS_FILTER_PAGENUM);
            }

            //Get the asset information for the assignment
            RepoMobileWS.Asset_Request getAssetRequest = new RepoMobileWS.Asset_Request();
            getAssetRequest.AssetID = strAssetID;
            getAssetRequest.AssignmentID = strAssignmentID;
            ZentaLorWebService.GetAssetAsync(SharedLibrary.strUserToken, getAssetRequest);

            //Get valid states for the state drop-downs
            ZentaLorWebService.GetValidStatesAsync(SharedLibrary.strUserToken);

            //Get valid vehicle styles
            ZentaLorWebService.Get_ValidBodyTypeAsync(SharedLibrary.strUserToken);

            //Load valid license plate countries
            assetRecoveryLicenseCountryListAdapter = new ListAdapterDropDownItems(this, populateCountryDropDown());
            spinnerAssetLicensePlateCountry.Adapter = assetRecoveryLicenseCountryListAdapter;

            //Load valid keys status
            assetRecoveryKeysStatusListAdapter = new ListAdapterDropDownItems(this, populateKeyStatusDropDown());
            spinnerAssetKeysStatus.Adapter = assetRecoveryKeysStatusListAdapter;

            //Get valid odometer types
            ZentaLorWebService.Get_ValidOdometerTypeAsync(SharedLibrary.strUserToken);

            //Get valid lot locations for the storage tab
            RepoMobileWS.LotAddress_Request lotRequest = new RepoMobileWS.LotAddress_Request();
            lotRequest.CompanyID = SharedLibrary.intCompanyID;
            lotRequest.CompanyLocationID = SharedLibrary.intLocationID;
            lotRequest.CompanyRestrictionType = intCompanyRestrictionType;
            lotRequest.AssetLotLocationID = -100;
            lotRequest.AllCompanyLots = false;

            ZentaLorWebService.GetLotAddressesAsync(SharedLibrary.strUserToken, lotRequest);

            //Get valid recovery addresses for the assignment
            RepoMobileWS.DebtorAddresses_Request debtorAddressesRequest = new RepoMobileWS.DebtorAddresses_Request();
            debtorAddressesRequest.AssignmentID = strAssignmentID;

            ZentaLorWebService.GetDebtorAddressesAsync(SharedLibrary.strUserToken, debtorAddressesRequest);

            //Get valid recovery address source types
            ZentaLorWebService.GetValidRecoveryAddressSourceItemsAsync(SharedLibrary.strUserToken);

            //Get valid notification agencies
            ZentaLorWebService.Get_NotificationAgenciesAsync(SharedLibrary.strUserToken, SharedLibrary.intLocationID);

            //Get Custom Delivery Instructions
            ZentaLorWebService.GetDeliveryInstructionsAsync(SharedLibrary.strUserToken, strAssignmentID);

            //Load valid expiration months
            validMonthsListAdapter = new ListAdapterDropDownItems(this, populateExpriationMonthDropDown());

            //Load valid expiration years
            validYearsListAdapter = new ListAdapterDropDownItems(this, populateExperationYearDropDown());



        

        }

        /// <summary>
        /// The gate that every lookup reply passes through. It returns false while any of the ten
        /// flags is clear, so the order of the checks does not change the result. The first time
        /// all ten are set, it asks for the saved recovery; that must wait because LoadExistingAR
        /// matches saved IDs against the adapters the replies build.
        /// </summary>
        Boolean UserInterfaceLoaded()
        {

            if (!boolRecoveryAddressesLoaded)
            {
                return false;
            }
            else if (!boolAssetLoaded)
            {
                return false;
            }

            else if (!boolStyleLoaded)
            {
                return false;
            }
            else if (!boolStatesLoaded)
            {
                return false;
            }
            else if (!boolOdometerTypeLoaded)
            {
                return false;
            }
            else if (!boolLotLocationsLoaded)
            {
                return false;
            }
            else if (!boolAddressSourceLoaded)
            {
                return false;
            }
            else if (!boolNotificaitonAgencyLoaded)
            {
                return false;
            }
            else if (!boolRecoveryAgentsLoaded)
            {
                return false;
            }
            else if (!boolDeliveryInstructionsLoaded)
            {
                return false;
            }
            else
            {
                // Once the existing report has been requested, later passes, for example after
                // the additional lots reload, only close the busy dialog so unsaved edits stay.
                if (boolUserInterfaceLoaded)
                {
                    isBusy.Dismiss();
                    return true;
                }

                // Setting this flag stops OnResume from reissuing the load requests.
                boolUserInterfaceLoaded = true;

                isBusy.Dismiss();
                isBusy.SetMessage("Checking for existing AR...");
                isBusy.Show();


                // The reply goes to Get_AssetRecoveryInformation_Completed. The "Checking for
                // existing AR" dialog stays up until LoadExistingAR finishes or an error branch
                // closes it.
                ZentaLorWebService.GetAssetRecoveryInformationAsync(SharedLibrary.strUserToken, strAssetID);

                return true;
            }


        }

        /// <summary>
        /// Handles the saved-recovery lookup sent by the gate. With status 0 it fills the form from
        /// the returned item. With status 1 it toasts the server message and closes. With status 3
        /// it ends the session. Any exception also closes the screen.
        /// </summary>
        private void Get_AssetRecoveryInformation_Completed(object sender, RepoMobileWS.GetAssetRecoveryInformationCompletedEventArgs e)
        {

            try
            {

                switch (e.Result.StatusCode)
                {
                    case 0:
                        // Both branches call LoadExistingAR. A "not found" reply still passes its
                        // item through, so the form shows whatever that item holds for a record
                        // that was never saved.
                        switch (e.Result.StatusMessage)
                        {
                            case "Asset Recovery Not Found":
                                //This repossesssion needs to be saved for the first time
                                LoadExistingAR(e.Result.AssetRecoveryItem);
                                break;



                            default:
                                LoadExistingAR(e.Result.AssetRecoveryItem);
                                break;
                        }
                        break;
                    case 1:
                        // The busy dialog is closed here because this branch never reaches
                        // LoadExistingAR, which normally closes it.
                        isBusy.Dismiss();
                        switch (e.Result.StatusMessage)
                        {
                            case "Asset Not Found":
                                Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                                this.Finish();
                                break;

                            default:
                                Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                                this.Finish();
                                break;
                        }

                        break;
                    case 3:
                        // Status 3 goes to CloseApplicatonInvalidSession in the base class; every
                        // completion handler here treats that code the same way.
                        CloseApplicatonInvalidSession();
                        break;

                }

            }
            catch (Exception)
            {
                // internetEnabled only chooses which message to toast. The screen closes in both
                // cases.
                if (internetEnabled())
                {
                    Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    this.Finish();

                }
                else
                {
                    Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();
            }


        }


        /// <summary>
        /// Copies a saved recovery into every tab. Each drop-down is restored by a linear scan: the
        /// counter tracks the position, the first entry whose ID or name matches is selected, and
        /// the selection is left unchanged when nothing matches. Moving a spinner can raise its
        /// ItemSelected handler, which writes the same selection again.
        /// </summary>
        private void LoadExistingAR(RepoMobileWS.AssetRecoveryItem pAssetRecoveryItem)
        {

            // A non-empty completion date locks the record. The flags make the prompt steps count
            // as done, and boolAssetRecoveryComplete makes Submit refuse to save.
            if (pAssetRecoveryItem.CompletedRecoveryDate != null && pAssetRecoveryItem.CompletedRecoveryDate != string.Empty)
            {
                boolFrontMoneyFeesCheckedAlready = true;
                boolAddressConfirmed = true;
                boolAssetRecoveryComplete = true;
                txtIsRecovered.Text = "Recovery Complete";
            }
            else
            {
                // A pending recovery skips the front-money and address prompts but stays editable
                // and can be submitted again.
                if(intRecPending != 0)
                {
                    boolFrontMoneyFeesCheckedAlready = true;
                    boolAddressConfirmed = true;
                    txtIsRecovered.Text = "Recovery Pending";
                    txtIsRecovered.SetTextColor(Android.Graphics.Color.Blue);
                }
            }

            //Recovery Users
            if (pAssetRecoveryItem.RecoveryUsersID != 0)
            {
                int intCounter = 0;
                foreach (DropDownItem d in recoveredByUserListAdapter.dropDownItems)
                {
                    if (d.ID == pAssetRecoveryItem.RecoveryUsersID)
                    {
                        ddiRecoveredByUser = d;
                        spinnerRecoveredBy.SetSelection(intCounter);
                        break;

                    }

                    intCounter += 1;
                }

            }

            //Recovery Date
            if (pAssetRecoveryItem.RecoveryDate != string.Empty && pAssetRecoveryItem.RecoveryDate != null)
            {
                try
                {
                    // ToLocalTime moves the saved time into the device's zone before it is shown,
                    // the reverse of the ToUniversalTime used when the date is checked on submit.
                    // A string that does not parse is ignored, and the current time set in
                    // LoadUserInterFaceItems remains.
                    DateTime dtRecoveryDate = Convert.ToDateTime(pAssetRecoveryItem.RecoveryDate).ToLocalTime();

                    // setRecoveryDate and setRecoveryTime only rewrite the button text. That text,
                    // not the picker fields, is what validation and sending read.
                    setRecoveryDate(dtRecoveryDate.Month, dtRecoveryDate.Day, dtRecoveryDate.Year);
                    setRecoveryTime(dtRecoveryDate.Hour, dtRecoveryDate.Minute);

                }
                catch (Exception) { }

            }

            //Body Type
            if (pAssetRecoveryItem.BodyType != string.Empty)
            {
                int intCounter = 0;
                // Body type is matched by its Name, not its ID, because SendAssetRecovery sends
                // the style's Name as BodyType.
                foreach (DropDownItem d in assetRecoveryVehicleStyleListAdapter.dropDownItems)
                {
                    if (d.Name == pAssetRecoveryItem.BodyType)
                    {
                        ddiVehicleStyle = d;
                        spinnerAssetStyle.SetSelection(intCounter);
                        break;

                    }

                    intCounter += 1;
                }

            }

            //Asset Color
            txtAssetColor.Text = pAssetRecoveryItem.Color;

            //License Number
            txtAssetLicenseNumber.Text = pAssetRecoveryItem.LicensePlateNumber;

            //Plate State
            {
                int intCounter = 0;
                foreach (DropDownItem d in assetRecoveryLicenseStateListAdapter.dropDownItems)
                {
                    if (d.ID == pAssetRecoveryItem.LicenseStateID)
                    {
                        ddiAssetPlateState = d;
                        spinnerAssetLicensePlateState.SetSelection(intCounter);
                        break;

                    }

                    intCounter += 1;
                }
            }

            //Plate Country
            {
                int intCounter = 0;
                foreach (DropDownItem d in assetRecoveryLicenseCountryListAdapter.dropDownItems)
                {
                    if (d.ID == pAssetRecoveryItem.LicenseCountryID)
                    {
                        ddiAssetPlateCountry = d;
                        spinnerAssetLicensePlateCountry.SetSelection(intCounter);
                        break;

                    }

                    intCounter += 1;
                }

            }

            //License Expire Year
            btnAssetExpirationYear.Text = pAssetRecoveryItem.LicenseExpirationYear;
            //License Expire Month
            btnAssetExpirationMonth.Text = pAssetRecoveryItem.LicenseExpirationMonth;


            // HasKeys uses -1 for no answer, 0 for No and 1 for Yes, the same codes
            // SendAssetRecovery sends. Checking a button fires its CheckedChange handler, which
            // rebuilds the keys-status adapter.
            switch (pAssetRecoveryItem.HasKeys)
            {
                case -1:
                    //Keys is not set to anything
                    break;

                case 0:
                    //Keys = No
                    radiogroupAssetKeys.Check(Resource.Id.assetrecoveryfull_tab1_asset_radioNo);
                    break;
                case 1:
                    //keys = Yes
                    radiogroupAssetKeys.Check(Resource.Id.assetrecoveryfull_tab1_asset_radioYes);
                    break;

            }

            //Keys Status
            assetRecoveryKeysStatusListAdapter = new ListAdapterDropDownItems(this, populateKeyStatusDropDown());

            {
                int intCounter = 0;
                foreach (DropDownItem d in assetRecoveryKeysStatusListAdapter.dropDownItems)
                {
                    if (d.ID == pAssetRecoveryItem.KeysStatus)
                    {
                        ddiAssetKeyStatus = d;
                        spinnerAssetKeysStatus.SetSelection(intCounter);
                        break;

                    }

                    intCounter += 1;
                }

            }

            //Runs
            switch (pAssetRecoveryItem.Runs)
            {
                case 2:
                    radiogroupAssetRuns.Check(Resource.Id.asset_recovery_tab1_asset_runs_radioNo);
                    break;

                case 1:
                    radiogroupAssetRuns.Check(Resource.Id.asset_recovery_tab1_asset_runs_radioYes);
                    break;

                default:
                    radiogroupAssetRuns.Check(Resource.Id.asset_recovery_tab1_asset_runs_radioUnknown);
                    break;


            }

            //Odometer Type
            {
                int intCounter = 0;
                foreach (DropDownItem d in assetRecoveryOdometerTypesListAdapater.dropDownItems)
                {
                    if (d.ID == pAssetRecoveryItem.OdometerTypeID)
                    {
                        ddiAssetOdometerType = d;
                        spinnerAssetOdometerType.SetSelection(intCounter);
                        break;

                    }

                    intCounter += 1;
                }
            }

            //Mileage
            if (pAssetRecoveryItem.Mileage != null && pAssetRecoveryItem.Mileage > 0)
            {
                txtAssetMilage.Text = pAssetRecoveryItem.Mileage.ToString();
            }
            else
            {
                checkboxAssetMileageUnknown.Checked = true;
            }


            //Lot Location
            {
                int intCounter = 0;
                foreach (DropDownItem d in assetRecoveryLotLocationListAdapter.dropDownItems)
                {
                    if (d.ID == pAssetRecoveryItem.CompanyLotID)
                    {
                        ddiLotLocation = d;
                        spinnerStorageStorageLocation.SetSelection(intCounter);
                        break;

                    }

                    intCounter += 1;
                }

            }


            //TowDolly
            checkboxStorageTowDollyUsed.Checked = pAssetRecoveryItem.TowDollyUsed == 1 ? true : false;

            //Personal Property Status
            if (pAssetRecoveryItem.PropertyInVehicle != null && pAssetRecoveryItem.PropertyInVehicle.Trim() != string.Empty)
            {
                switch (pAssetRecoveryItem.PropertyInVehicle)
                {

                    case "0":
                        //No
                        radiogroupStoragePropertyInVehicle.Check(Resource.Id.assetrecoveryfull_tab4_propertyInvehicleNo);
                        break;

                    case "1":
                        //Unknown/Yes
                        radiogroupStoragePropertyInVehicle.Check(Resource.Id.assetrecoveryfull_tab4_propertyInvehicleUnknown);
                        break;
                    case "2":
                        radiogroupStoragePropertyInVehicle.Check(Resource.Id.assetrecoveryfull_personalpropertydebtorremoved);
                        break;
                }


            }

            //Address 1
            txtRecAddressAddress1.Text = pAssetRecoveryItem.RecoveryAddress1;
            //Address 2
            txtRecAddressAddress2.Text = pAssetRecoveryItem.RecoveryAddress2;
            //city
            txtRecAddressCity.Text = pAssetRecoveryItem.RecoveryCity;
            //recovery state
            if (pAssetRecoveryItem.RecoveryStateID != 0)
            {
                int intCounter = 0;
                foreach (DropDownItem d in assetRecoveryRecAddressStateListAdapter.dropDownItems)
                {
                    if (pAssetRecoveryItem.RecoveryStateID == d.ID)
                    {
                        ddiRecAddressState = d;
                        spinnerRecAddressState.SetSelection(intCounter);
                        break;

                    }

                    intCounter += 1;
                }
            }

            //RecoveryZip
            txtRecAddressZipCode.Text = pAssetRecoveryItem.RecoveryZipCode;
            //Recovery County
            txtRecAddressCounty.Text = pAssetRecoveryItem.RecoveryCounty;
            //Recovery Address Source
            if (pAssetRecoveryItem.RecoveryAddressSource != 0)
            {
                int intCounter = 0;
                foreach (DropDownItem d in recoveryAddressSourceListAdapter.dropDownItems)
                {
                    if (d.ID == pAssetRecoveryItem.RecoveryAddressSource)
                    {
                        ddiRecAddressSource = d;
                        spinnerRecAddressRecoveryAddressSource.SetSelection(intCounter);
                        break;

                    }

                    intCounter += 1;
                }

            }

            //Agency Notification Date
            if (pAssetRecoveryItem.RecoveryNotificationDate != null && pAssetRecoveryItem.RecoveryNotificationDate != null)
            {
                try
                {
                    // Unlike the recovery date, the notification date is shown as parsed, without
                    // a zone shift. This does not set boolNotificationDateSet or
                    // boolNotificationTimeSet, so the pickers still open at the screen-open time.
                    DateTime dtAgencyNotificaitonDate = Convert.ToDateTime(pAssetRecoveryItem.RecoveryNotificationDate);
                    setNotificationDate(dtAgencyNotificaitonDate.Month, dtAgencyNotificaitonDate.Day, dtAgencyNotificaitonDate.Year);
                    setNotificationTime(dtAgencyNotificaitonDate.Hour, dtAgencyNotificaitonDate.Minute);
                }
                catch (Exception) { }
            }

            //Agency Notes
            txtAgencyNote.Text = pAssetRecoveryItem.RecoveryNotificationNote;
            //Agency Phone Number
            txtAgencyPhone.Text = pAssetRecoveryItem.RecoveryNotificationPhoneNumber;
            //Agency Address 1
            txtAgencyAddress1.Text = pAssetRecoveryItem.RecoveryNotificaitonAddress1;
            //Agency Address 2
            txtAgencyAddress2.Text = pAssetRecoveryItem.RecoveryNotificaitonAddress2;
            //Agency City
            txtAgencyCity.Text = pAssetRecoveryItem.RecoveryNotificationCity;

            if (pAssetRecoveryItem.RecoveryNotificationStateID != 0)
            {
                int intCounter = 0;
                foreach (DropDownItem d in assetRecoveryAgencyStateListAdapter.dropDownItems)
                {
                    if (d.ID == pAssetRecoveryItem.RecoveryNotificationStateID)
                    {
                        ddiNotificationAgencyState = d;
                        spinnerAgencyState.SetSelection(intCounter);
                        break;

                    }

                    intCounter += 1;
                }
            }

            //Recovery Zip
            txtAgencyZipCode.Text = pAssetRecoveryItem.RecoveryNotificationZipCode;

            //Notes - Recovery Notes
            txtNotesRecoveryNote.Text = pAssetRecoveryItem.RecoveryParagraph;

            //Notes - Attached To Agent
            txtCreatedByName.Text = pAssetRecoveryItem.RecoveryAgentName;

            if (pAssetRecoveryItem.DMVInfo != null && pAssetRecoveryItem.DMVInfo.Trim() != string.Empty)
            {
                txtDMVInfo.Text = pAssetRecoveryItem.DMVInfo;
            }

            if (pAssetRecoveryItem.RepoFees > 0)
            {
                // Rounds to two decimal places before display, so a stored 10.456 shows as 10.46.
                txtRepoFees.Text = Math.Round(pAssetRecoveryItem.RepoFees, 2).ToString();
            }


            // Closes the "Checking for existing AR" dialog opened by the gate, ending the load
            // sequence.
            if (this.isBusy != null)
            {
                isBusy.Dismiss();
            }

        }

        #endregion

        #region *** ViewFlipper Control ***

        /// <summary>
        /// Each tab handler gives its own image the variant-2 background, resets the other four to
        /// variant 1, and shows one ViewFlipper child. The indices are 0 asset, 1 storage, 2
        /// recovery address, 3 agency and 4 notes. validateSendInformation uses the same indices to
        /// jump to a failing field, so reordering the flipper's children means updating both.
        /// </summary>
        private void imgViewButtonAsset_Click(object sender, EventArgs e)
        {
            imgViewButtonAsset.SetBackgroundResource(Resource.Drawable.car_tabimg2);
            imgViewButtonStorage.SetBackgroundResource(Resource.Drawable.storage_tabimg1);
            imgViewButtonRecAddress.SetBackgroundResource(Resource.Drawable.recovery_addressbutton1);
            imgViewButtonAgency.SetBackgroundResource(Resource.Drawable.agency_tabimg1);
            imgViewButtonNotes.SetBackgroundResource(Resource.Drawable.note_tabimg1);

            viewFlipperAssetRecovery.DisplayedChild = 0;
        }

        private void imgViewButtonStorage_Click(object sender, EventArgs e)
        {
            imgViewButtonAsset.SetBackgroundResource(Resource.Drawable.car_tabimg1);
            imgViewButtonStorage.SetBackgroundResource(Resource.Drawable.storage_tabimg2);
            imgViewButtonRecAddress.SetBackgroundResource(Resource.Drawable.recovery_addressbutton1);
            imgViewButtonAgency.SetBackgroundResource(Resource.Drawable.agency_tabimg1);
            imgViewButtonNotes.SetBackgroundResource(Resource.Drawable.note_tabimg1);

            viewFlipperAssetRecovery.DisplayedChild = 1;
        }

        private void imgViewButtonRecAddress_Click(object sender, EventArgs e)
        {
            imgViewButtonAsset.SetBackgroundResource(Resource.Drawable.car_tabimg1);
            imgViewButtonStorage.SetBackgroundResource(Resource.Drawable.storage_tabimg1);
            imgViewButtonRecAddress.SetBackgroundResource(Resource.Drawable.recovery_addressbutton2);
            imgViewButtonAgency.SetBackgroundResource(Resource.Drawable.agency_tabimg1);
            imgViewButtonNotes.SetBackgroundResource(Resource.Drawable.note_tabimg1);

            viewFlipperAssetRecovery.DisplayedChild = 2;
        }

        private void imgViewButtonAgency_Click(object sender, EventArgs e)
        {

            imgViewButtonAsset.SetBackgroundResource(Resource.Drawable.car_tabimg1);
            imgViewButtonStorage.SetBackgroundResource(Resource.Drawable.storage_tabimg1);
            imgViewButtonRecAddress.SetBackgroundResource(Resource.Drawable.recovery_addressbutton1);
            imgViewButtonAgency.SetBackgroundResource(Resource.Drawable.agency_tabimg2);
            imgViewButtonNotes.SetBackgroundResource(Resource.Drawable.note_tabimg1);

            viewFlipperAssetRecovery.DisplayedChild = 3;
        }

        private void imgViewButtonNotes_Click(object sender, EventArgs e)
        {
            imgViewButtonAsset.SetBackgroundResource(Resource.Drawable.car_tabimg1);
            imgViewButtonStorage.SetBackgroundResource(Resource.Drawable.storage_tabimg1);
            imgViewButtonRecAddress.SetBackgroundResource(Resource.Drawable.recovery_addressbutton1);
            imgViewButtonAgency.SetBackgroundResource(Resource.Drawable.agency_tabimg1);
            imgViewButtonNotes.SetBackgroundResource(Resource.Drawable.note_tabimg2);

            viewFlipperAssetRecovery.DisplayedChild = 4;
        }

        #endregion

        #region *** IsTaskRecoveryFull - Recovery Tab ***

        /// <summary>
        /// A status-0 reply fills the recovered-by spinner. The finally block marks agents as
        /// loaded and calls the gate even after a failure, so the load sequence still reaches its
        /// end.
        /// </summary>
        private void GetBranchUserList_Completed(object sender, RepoMobileWS.GetBranchUserListCompletedEventArgs e)
        {

            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        this.populateBranchUserList(e.Result.Users);
                        break;
                    case 1:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();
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
                    this.Finish();

                }
                else
                {
                    Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();
            }
            finally
            {
                boolRecoveryAgentsLoaded = true;
                UserInterfaceLoaded();

            }
        }


        /// <summary>
        /// Builds one entry per user with no placeholder row, so the array is exactly as long as
        /// the reply. Three users give positions 0 to 2.
        /// </summary>
        private void populateBranchUserList(RepoMobileWS.UserInfo[] pUserInfo)
        {


            int intCounter = 0;
            recoverdByUserList = new DropDownItem[pUserInfo.Length];
            DropDownItem newDropDownItem = new DropDownItem();


            //Set recovered by user list
            foreach (RepoMobileWS.UserInfo users in pUserInfo)
            {
                newDropDownItem = new DropDownItem();
                newDropDownItem.ID = users.UsersID;
                newDropDownItem.Name = users.UsersName;
                recoverdByUserList[intCounter] = newDropDownItem;

                intCounter += 1;
            }


            recoveredByUserListAdapter = new ListAdapterDropDownItems(this, recoverdByUserList);
            spinnerRecoveredBy.Adapter = recoveredByUserListAdapter;

            int intCounter2 = 0;

            //Select current user as the recovery agent by default.
            foreach (DropDownItem ddi in recoveredByUserListAdapter.dropDownItems)
            {
                if (ddi.ID == SharedLibrary.intUserID)
                {
                    ddiRecoveredByUser = ddi;
                    spinnerRecoveredBy.SetSelection(intCounter2);
                    spinnerRecoveredBy.Enabled = false;
                    break;
                }

                intCounter2 += 1;

            }

            // Applies the access level after the default pick. Levels 1 and 2 unlock the spinner
            // even when the signed-in user was found and locked above. Level 3 keeps it locked.
            // Any other level keeps the state the loop left.
            switch (SharedLibrary.findAssignmentAccessLevel)
            {
                case 3:
                    //individual users default and are locked to themself for recovered by
                    spinnerRecoveredBy.Enabled = false;
                    break;

                case 2: //Branch users can access all asignments, they can change who the recovery is marked under just like administrators
                    spinnerRecoveredBy.Enabled = true;
                    break;

                case 1: //Administrator - they can see all assignments, and change the recovery agent freely
                    spinnerRecoveredBy.Enabled = true;
                    break;

            }


        }

        private void spinnerRecoveredBy_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            // Every spinner handler in this class looks the item up in its own adapter by the
            // event's position.
            ddiRecoveredByUser = recoveredByUserListAdapter.GetItemAtPosition(e.Position);
        }

        private void btnRecoveryDate_Click(object sender, EventArgs e)
        {
            // Opens at the stored fields, which hold the screen-open moment until the user picks a
            // date, and are 0-based for the month as DatePickerDialog expects.
            datePickerDialog = new DatePickerDialog(this, new EventHandler<DatePickerDialog.DateSetEventArgs>(this.RecoveryDate_Selected), intRecoveryYear, intRecoveryMonth, intRecoveryDay);
            datePickerDialog.Show();
        }

        private void RecoveryDate_Selected(object sender, DatePickerDialog.DateSetEventArgs e)
        {

            // The 0-based month goes back into the picker fields, and the button gets month + 1.
            // Picking March stores 2 and shows "3".
            intRecoveryDay = e.DayOfMonth;
            intRecoveryYear = e.Year;
            intRecoveryMonth = e.MonthOfYear;

            setRecoveryDate(e.MonthOfYear + 1, e.DayOfMonth, e.Year);

            datePickerDialog.Dismiss();
            datePickerDialog.Dispose();
        }

        /// <summary>
        /// Writes the date as month/day/year without zero padding, so a month of 3 and a day of 7
        /// give "3/7/" followed by the year. This button text is the value that
        /// validateSendInformation parses and SendAssetRecovery sends.
        /// </summary>
        private void setRecoveryDate(int pMonth, int pDay, int pYear)
        {
            btnRecoveryDate.Text = pMonth.ToString() + "/" + pDay.ToString() + "/" + pYear.ToString();
        }

        private void btnRecoveryTime_Click(object sender, EventArgs e)
        {
            // The final true asks for a 24-hour picker, matching the HourOfDay values stored in
            // the fields.
            timePickerDialog = new TimePickerDialog(this, new EventHandler<TimePickerDialog.TimeSetEventArgs>(this.RecoveryTime_Selected), intRecoveryHour, intRecoveryMinute, true);
            timePickerDialog.Show();
        }

        private void RecoveryTime_Selected(object sender, TimePickerDialog.TimeSetEventArgs e)
        {
            intRecoveryMinute = e.Minute;
            intRecoveryHour = e.HourOfDay;

            setRecoveryTime(e.HourOfDay, e.Minute);

            timePickerDialog.Dismiss();
            timePickerDialog.Dispose();
        }

        /// <summary>
        /// Writes hour:minute:00 without zero padding, so 9 and 5 give "9:5:00". The text is joined
        /// to the date with a space when it is parsed and when it is sent.
        /// </summary>
        private void setRecoveryTime(int pHour, int pMinute)
        {
            btnRecoveryTime.Text = pHour.ToString() + ":" + pMinute.ToString() + ":00";
        }

        #endregion

        #region *** IsTaskRecoveryFull - Asset Tab ***

        /// <summary>
        /// A status-0 reply fills the asset tab's read-only vehicle fields from the first returned
        /// asset item. Errors toast and close the screen. The finally block always sets
        /// boolAssetLoaded and calls the gate.
        /// </summary>
        private void GetAssetCompleted_Completed(object sender, RepoMobileWS.GetAssetCompletedEventArgs e)
        {

            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:

                        // Year, make and model are joined with two spaces into the summary line
                        // above the detailed fields.
                        txtAssetYearMakeModel.Text = e.Result.RPMAssetItem[0].AssetYear + "  " + e.Result.RPMAssetItem[0].Make + "  " + e.Result.RPMAssetItem[0].Model;

                        Android.Text.SpannableString spannableString = new Android.Text.SpannableString(e.Result.RPMAssetItem[0].VIN);

                        // This bolds the last six characters of the VIN and enlarges them by 1.3×.
                        // A VIN shorter than six characters is styled whole.
                        int vinSpanStart = System.Math.Max(0, spannableString.ToString().Length - 6);
                        spannableString.SetSpan(new Android.Text.Style.StyleSpan(TypefaceStyle.Bold), vinSpanStart, spannableString.ToString().Length, 0);
                        spannableString.SetSpan(new Android.Text.Style.RelativeSizeSpan(1.3f), vinSpanStart, spannableString.ToString().Length, 0);
                        txtAssetVin.SetText(spannableString, null);

                        txtAssetYear.Text = e.Result.RPMAssetItem[0].AssetYear.ToString();
                        txtAssetMake.Text = e.Result.RPMAssetItem[0].Make;
                        txtAssetModel.Text = e.Result.RPMAssetItem[0].Model;
                        txtAssetModelNumber.Text = e.Result.RPMAssetItem[0].ModelNumber.ToString();
                        txtAssetSerialNumber.Text = e.Result.RPMAssetItem[0].SerialNumber.ToString();
                        break;
                    case 1:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();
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
                    this.Finish();

                }
                else
                {
                    Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();
            }
            finally
            {
                boolAssetLoaded = true;
                UserInterfaceLoaded();

            }
        }

        /// <summary>
        /// Unlike the handlers that check internetEnabled, this one toasts the exception's own
        /// message before closing. The finally block still records the reply and calls the gate.
        /// </summary>
        private void GetValidVehicleStyle_Completed(object sender, RepoMobileWS.Get_ValidBodyTypeCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        this.populateValidVehicleStyles(e.Result.ValidBodyTypes);
                        break;
                    case 1:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }

            }
            catch (Exception ex)
            {
                Toast.MakeText(this.Application, ex.Message, ToastLength.Long).Show();
                this.Finish();
            }
            finally
            {
                boolStyleLoaded = true;
                UserInterfaceLoaded();

            }
        }

        /// <summary>
        /// Builds one more entry than the reply holds. Index 0 is the placeholder with ID -100, and
        /// the loop fills indices 1 to n, so four styles give five entries. The placeholder also
        /// becomes the current selection, so ddiVehicleStyle is never null after this runs.
        /// </summary>
        private void populateValidVehicleStyles(RepoMobileWS.BodyTypeItem[] pValidVehicleStyles)
        {

            int intCounter = 1;
            validVehicleStyles = new DropDownItem[pValidVehicleStyles.Length + 1];
            DropDownItem newDropDownItem = new DropDownItem();

            //Set first item as default!!
            newDropDownItem.ID = -100;
            newDropDownItem.Name = "Select Vehicle Style";
            validVehicleStyles[0] = newDropDownItem;
            ddiVehicleStyle = newDropDownItem;

            foreach (RepoMobileWS.BodyTypeItem valid_vehicle_style in pValidVehicleStyles)
            {
                newDropDownItem = new DropDownItem();
                newDropDownItem.ID = valid_vehicle_style.BodyTypeID;
                newDropDownItem.Name = valid_vehicle_style.BodyTypeName;
                validVehicleStyles[intCounter] = newDropDownItem;
                intCounter += 1;

            }

            assetRecoveryVehicleStyleListAdapter = new ListAdapterDropDownItems(this, this.validVehicleStyles);
            spinnerAssetStyle.Adapter = this.assetRecoveryVehicleStyleListAdapter;
        }

        private void spinnerAssetRecoveryVehicleStyle_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            ddiVehicleStyle = assetRecoveryVehicleStyleListAdapter.GetItemAtPosition(e.Position);
        }

        private void GetValidStatesCompleted(object sender, RepoMobileWS.GetValidStatesCompletedEventArgs e)
        {
            try
            {

                switch (e.Result.StatusCode)
                {
                    case 0:
                        this.populateValidStates(e.Result.ValidStateItem);
                        break;
                    case 1:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }

            }
            catch (Exception ex)
            {
                Toast.MakeText(this.Application, ex.Message, ToastLength.Long).Show();
                this.Finish();
            }
            finally
            {
                boolStatesLoaded = true;
                UserInterfaceLoaded();

            }
        }

        /// <summary>
        /// One array of states feeds three spinners: plate state, agency state and recovery-address
        /// state. All three selections start on the placeholder, which is why
        /// validateSendInformation can read ddiRecAddressState.ID once the states have loaded.
        /// </summary>
        private void populateValidStates(RepoMobileWS.ValidStateItem[] pValidStateItems)
        {
            int intCounter = 1;
            validStates = new DropDownItem[pValidStateItems.Length + 1];
            DropDownItem newDropDownItem = new DropDownItem();

            //Set first item as default!!
            newDropDownItem.ID = -100;
            newDropDownItem.Name = "Select State";
            validStates[0] = newDropDownItem;
            ddiAssetPlateState = newDropDownItem;
            ddiNotificationAgencyState = newDropDownItem;
            ddiRecAddressState = newDropDownItem;
            foreach (RepoMobileWS.ValidStateItem valid_states in pValidStateItems)
            {
                newDropDownItem = new DropDownItem();
                newDropDownItem.ID = valid_states.StateID;
                newDropDownItem.Name = valid_states.StateName;
                validStates[intCounter] = newDropDownItem;
                intCounter += 1;

            }

            // The three adapters wrap the same array, so a given state sits at the same position
            // in each. spinnerRecAddress_ItemSelected depends on this when it takes a position
            // from the plate-state adapter and applies it to the recovery-state spinner.
            assetRecoveryLicenseStateListAdapter = new ListAdapterDropDownItems(this, validStates);
            spinnerAssetLicensePlateState.Adapter = assetRecoveryLicenseStateListAdapter;

            assetRecoveryAgencyStateListAdapter = new ListAdapterDropDownItems(this, validStates);
            spinnerAgencyState.Adapter = assetRecoveryAgencyStateListAdapter;

            assetRecoveryRecAddressStateListAdapter = new ListAdapterDropDownItems(this, validStates);
            spinnerRecAddressState.Adapter = assetRecoveryRecAddressStateListAdapter;
        }

        private void spinnerAssetRecoveryLicenseState_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            ddiAssetPlateState = assetRecoveryLicenseStateListAdapter.GetItemAtPosition(e.Position);
        }

        /// <summary>
        /// Builds a fixed list of four countries. Its placeholder carries ID -1, unlike the -100
        /// used by the server-backed lists. The first call sets the placeholder as the current
        /// selection.
        /// </summary>
        private DropDownItem[] populateCountryDropDown()
        {

            validCountries = new DropDownItem[4];

            validCountries[0] = new DropDownItem();
            validCountries[0].ID = -1;
            validCountries[0].Name = "Select Country";
            validCountries[1] = new DropDownItem();
            validCountries[1].ID = 1;
            validCountries[1].Name = "United States";
            validCountries[2] = new DropDownItem();
            validCountries[2].ID = 2;
            validCountries[2].Name = "Canada";
            validCountries[3] = new DropDownItem();
            validCountries[3].ID = 3;
            validCountries[3].Name = "Mexico";

            if (ddiAssetPlateCountry == null)
            {
                ddiAssetPlateCountry = validCountries[0];
            }
            else
            {
                spinnerAssetLicensePlateCountry.SetSelection(ddiAssetPlateCountry.ID);
            }

            return validCountries;
        }

        private void spinnerAssetLicensePlateCountry_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            ddiAssetPlateCountry = assetRecoveryLicenseCountryListAdapter.GetItemAtPosition(e.Position);
        }

        /// <summary>
        /// Returns three entries whose statuses depend on the keys radios. No answer and No share
        /// the same list (IDs 3 and 4), while Yes offers IDs 2 and 1. Index 0 is always the -100
        /// placeholder.
        /// </summary>
        private DropDownItem[] populateKeyStatusDropDown()
        {

            DropDownItem[] validKeysStatuses = new DropDownItem[3];

            if (radioButtonKeysNo.Checked == false && radioButtonKeysYes.Checked == false)
            {
                validKeysStatuses[0] = new DropDownItem();
                validKeysStatuses[0].ID = -100;
                validKeysStatuses[0].Name = "Select Keys Status";
                validKeysStatuses[1] = new DropDownItem();
                validKeysStatuses[1].ID = 3;
                validKeysStatuses[1].Name = "Vendor To Provide";
                validKeysStatuses[2] = new DropDownItem();
                validKeysStatuses[2].ID = 4;
                validKeysStatuses[2].Name = "No Keys Provided";
            }
            else if (radioButtonKeysNo.Checked == true)
            {
                validKeysStatuses[0] = new DropDownItem();
                validKeysStatuses[0].ID = -100;
                validKeysStatuses[0].Name = "Select Keys Status";
                validKeysStatuses[1] = new DropDownItem();
                validKeysStatuses[1].ID = 3;
                validKeysStatuses[1].Name = "Vendor To Provide";
                validKeysStatuses[2] = new DropDownItem();
                validKeysStatuses[2].ID = 4;
                validKeysStatuses[2].Name = "No Keys Provided";
            }
            else if (radioButtonKeysYes.Checked == true)
            {
                validKeysStatuses[0] = new DropDownItem();
                validKeysStatuses[0].ID = -100;
                validKeysStatuses[0].Name = "Select Keys Status";
                validKeysStatuses[1] = new DropDownItem();
                validKeysStatuses[1].ID = 2;
                validKeysStatuses[1].Name = "Vendor Provided";
                validKeysStatuses[2] = new DropDownItem();
                validKeysStatuses[2].ID = 1;
                validKeysStatuses[2].Name = "Obtained From Debtor";

            }

            // ddiAssetKeyStatus is set to the placeholder only on the first call. Later rebuilds
            // keep the earlier selection object.
            if (ddiAssetKeyStatus == null)
            {
                ddiAssetKeyStatus = validKeysStatuses[0];
            }
            else
            {
                spinnerAssetKeysStatus.SetSelection(ddiAssetKeyStatus.ID);
            }
            return validKeysStatuses;
        }

        private void spinnerKeysStatus_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            ddiAssetKeyStatus = assetRecoveryKeysStatusListAdapter.GetItemAtPosition(e.Position);
        }

        /// <summary>
        /// Replies are handled as for vehicle styles: status 0 fills the odometer list, status 1
        /// toasts and closes, status 3 ends the session. The finally block always records the reply
        /// and calls the gate.
        /// </summary>
        private void GetValidOdometerType_Completed(object sender, RepoMobileWS.Get_ValidOdometerTypeCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        this.populateOdometerType(e.Result.ValidOdometerTypes);
                        break;
                    case 1:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }

            }
            catch (Exception ex)
            {
                Toast.MakeText(this.Application, ex.Message, ToastLength.Long).Show();
                this.Finish();
            }
            finally
            {
                boolOdometerTypeLoaded = true;
                UserInterfaceLoaded();

            }
        }

        /// <summary>
        /// Same layout as the other server-backed lists: a -100 placeholder at index 0, the
        /// server's types at indices 1 to n, and the placeholder set as the default selection.
        /// </summary>
        private void populateOdometerType(RepoMobileWS.OdometerTypeItem[] pValidOdometerTypes)
        {
            int intCounter = 1;
            validOdometerTypes = new DropDownItem[pValidOdometerTypes.Length + 1];
            DropDownItem newDropDownItem = new DropDownItem();

            //Set first item as default!!
            newDropDownItem.ID = -100;
            newDropDownItem.Name = "Select Odometer Type";
            validOdometerTypes[0] = newDropDownItem;
            ddiAssetOdometerType = newDropDownItem;

            foreach (RepoMobileWS.OdometerTypeItem valid_odometer_types in pValidOdometerTypes)
            {
                newDropDownItem = new DropDownItem();
                newDropDownItem.ID = valid_odometer_types.OdometerTypeID;
                newDropDownItem.Name = valid_odometer_types.OdometerTypeName;
                validOdometerTypes[intCounter] = newDropDownItem;
                intCounter += 1;

            }

            assetRecoveryOdometerTypesListAdapater = new ListAdapterDropDownItems(this, validOdometerTypes);
            spinnerAssetOdometerType.Adapter = assetRecoveryOdometerTypesListAdapater;

        }

        private void spinnerAssetRecoveryOdometerType_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            ddiAssetOdometerType = assetRecoveryOdometerTypesListAdapater.GetItemAtPosition(e.Position);
        }

        /// <summary>
        /// Twelve fixed entries whose ID and displayed name are both the month number, 1 to 12. The
        /// chosen Name is what the expiration-month button shows and sends.
        /// </summary>
        private DropDownItem[] populateExpriationMonthDropDown()
        {

            DropDownItem[] validMonths = new DropDownItem[12];

            validMonths[0] = new DropDownItem();
            validMonths[0].ID = 1;
            validMonths[0].Name = "1";
            validMonths[1] = new DropDownItem();
            validMonths[1].ID = 2;
            validMonths[1].Name = "2";
            validMonths[2] = new DropDownItem();
            validMonths[2].ID = 3;
            validMonths[2].Name = "3";
            validMonths[3] = new DropDownItem();
            validMonths[3].ID = 4;
            validMonths[3].Name = "4";
            validMonths[4] = new DropDownItem();
            validMonths[4].ID = 5;
            validMonths[4].Name = "5";
            validMonths[5] = new DropDownItem();
            validMonths[5].ID = 6;
            validMonths[5].Name = "6";
            validMonths[6] = new DropDownItem();
            validMonths[6].ID = 7;
            validMonths[6].Name = "7";
            validMonths[7] = new DropDownItem();
            validMonths[7].ID = 8;
            validMonths[7].Name = "8";
            validMonths[8] = new DropDownItem();
            validMonths[8].ID = 9;
            validMonths[8].Name = "9";
            validMonths[9] = new DropDownItem();
            validMonths[9].ID = 10;
            validMonths[9].Name = "10";
            validMonths[10] = new DropDownItem();
            validMonths[10].ID = 11;
            validMonths[10].Name = "11";
            validMonths[11] = new DropDownItem();
            validMonths[11].ID = 12;
            validMonths[11].Name = "12";

            return validMonths;
        }

        /// <summary>
        /// The dialog lists validMonthsListAdapter, built in LoadUserInterFaceItems. Tapping a row
        /// runs ExperationMonth_Selected, and Cancel runs ExperationMonth_Cancelled.
        /// </summary>
        private void btnAssetExpirationMonth_Click(object sender, EventArgs e)
        {
            alertDialogBuilder = new AlertDialog.Builder(this);
            alertDialogBuilder.SetTitle("Select Expiration Month");
            alertDialogBuilder.SetAdapter(validMonthsListAdapter, this.ExperationMonth_Selected);
            alertDialogBuilder.SetNegativeButton("Cancel", this.ExperationMonth_Cancelled);

            alertDialog = alertDialogBuilder.Create();
            alertDialog.Show();
        }

        /// <summary>
        /// e.Which is the tapped row's index, so row 0 puts "1" on the button.
        /// </summary>
        private void ExperationMonth_Selected(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
            btnAssetExpirationMonth.Text = validMonthsListAdapter.GetItemAtPosition(e.Which).Name;


        }

        private void ExperationMonth_Cancelled(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();

        }

        /// <summary>
        /// Thirty-six fixed, consecutive years in ascending order. Each entry's ID equals the
        /// number shown, and the chosen name becomes the expiration-year button text.
        /// </summary>
        private DropDownItem[] populateExperationYearDropDown()
        {
            DropDownItem[] validYears = new DropDownItem[36];

            validYears[0] = new DropDownItem();
            validYears[0].ID = 2003;
            validYears[0].Name = "2003";
            validYears[1] = new DropDownItem();
            validYears[1].ID = 2004;
            validYears[1].Name = "2004";
            validYears[2] = new DropDownItem();
            validYears[2].ID = 2005;
            validYears[2].Name = "2005";
            validYears[3] = new DropDownItem();
            validYears[3].ID = 2006;
            validYears[3].Name = "2006";
            validYears[4] = new DropDownItem();
            validYears[4].ID = 2007;
            validYears[4].Name = "2007";
            validYears[5] = new DropDownItem();
            validYears[5].ID = 2008;
            validYears[5].Name = "2008";
            validYears[6] = new DropDownItem();
            validYears[6].ID = 2009;
            validYears[6].Name = "2009";
            validYears[7] = new DropDownItem();
            validYears[7].ID = 2010;
            validYears[7].Name = "2010";
            validYears[8] = new DropDownItem();
            validYears[8].ID = 2011;
            validYears[8].Name = "2011";
            validYears[9] = new DropDownItem();
            validYears[9].ID = 2012;
            validYears[9].Name = "2012";
            validYears[10] = new DropDownItem();
            validYears[10].ID = 2013;
            validYears[10].Name = "2013";
            validYears[11] = new DropDownItem();
            validYears[11].ID = 2014;
            validYears[11].Name = "2014";
            validYears[12] = new DropDownItem();
            validYears[12].ID = 2015;
            validYears[12].Name = "2015";
            validYears[13] = new DropDownItem();
            validYears[13].ID = 2016;
            validYears[13].Name = "2016";
            validYears[14] = new DropDownItem();
            validYears[14].ID = 2017;
            validYears[14].Name = "2017";
            validYears[15] = new DropDownItem();
            validYears[15].ID = 2018;
            validYears[15].Name = "2018";
            validYears[16] = new DropDownItem();
            validYears[16].ID = 2019;
            validYears[16].Name = "2019";
            validYears[17] = new DropDownItem();
            validYears[17].ID = 2020;
            validYears[17].Name = "2020";
            validYears[18] = new DropDownItem();
            validYears[18].ID = 2021;
            validYears[18].Name = "2021";
            validYears[19] = new DropDownItem();
            validYears[19].ID = 2022;
            validYears[19].Name = "2022";
            validYears[20] = new DropDownItem();
            validYears[20].ID = 2023;
            validYears[20].Name = "2023";
            validYears[21] = new DropDownItem();
            validYears[21].ID = 2024;
            validYears[21].Name = "2024";
            validYears[22] = new DropDownItem();
            validYears[22].ID = 2025;
            validYears[22].Name = "2025";
            validYears[23] = new DropDownItem();
            validYears[23].ID = 2026;
            validYears[23].Name = "2026";
            validYears[24] = new DropDownItem();
            validYears[24].ID = 2027;
            validYears[24].Name = "2027";
            validYears[25] = new DropDownItem();
            validYears[25].ID = 2028;
            validYears[25].Name = "2028";
            validYears[26] = new DropDownItem();
            validYears[26].ID = 2029;
            validYears[26].Name = "2029";
            validYears[27] = new DropDownItem();
            validYears[27].ID = 2030;
            validYears[27].Name = "2030";
            validYears[28] = new DropDownItem();
            validYears[28].ID = 2031;
            validYears[28].Name = "2031";
            validYears[29] = new DropDownItem();
            validYears[29].ID = 2032;
            validYears[29].Name = "2032";
            validYears[30] = new DropDownItem();
            validYears[30].ID = 2033;
            validYears[30].Name = "2033";
            validYears[31] = new DropDownItem();
            validYears[31].ID = 2034;
            validYears[31].Name = "2034";
            validYears[32] = new DropDownItem();
            validYears[32].ID = 2035;
            validYears[32].Name = "2035";
            validYears[33] = new DropDownItem();
            validYears[33].ID = 2036;
            validYears[33].Name = "2036";
            validYears[34] = new DropDownItem();
            validYears[34].ID = 2037;
            validYears[34].Name = "2037";
            validYears[35] = new DropDownItem();
            validYears[35].ID = 2038;
            validYears[35].Name = "2038";
            return validYears;
        }

        /// <summary>
        /// Works like the month dialog, but lists the year adapter and writes the chosen year into
        /// its own button.
        /// </summary>
        private void btnAssetExpirationYear_Click(object sender, EventArgs e)
        {
            alertDialogBuilder = new AlertDialog.Builder(this);
            alertDialogBuilder.SetTitle("Select Expiration Year");
            alertDialogBuilder.SetAdapter(validYearsListAdapter, this.ExperationYear_Selected);
            alertDialogBuilder.SetNegativeButton("Cancel", this.ExperationYear_Cancelled);

            alertDialog = alertDialogBuilder.Create();
            alertDialog.Show();
        }

        private void ExperationYear_Selected(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
            btnAssetExpirationYear.Text = validYearsListAdapter.GetItemAtPosition(e.Which).Name;

        }

        private void ExperationYear_Cancelled(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();

        }

        /// <summary>
        /// Detaches the spinner from the old adapter before disposing it, so the spinner never
        /// holds a disposed adapter. It then attaches a list rebuilt for the current keys answer.
        /// Switching between Yes and No raises CheckedChange on both buttons, so the list may be
        /// rebuilt twice, and each rebuild reads the checked states at that moment.
        /// </summary>
        private void radioButtonKeysYes_CheckChanged(object sender, System.EventArgs e)
        {

            spinnerAssetKeysStatus.Adapter = null;
            assetRecoveryKeysStatusListAdapter.Dispose();
            assetRecoveryKeysStatusListAdapter = null;

            assetRecoveryKeysStatusListAdapter = new ListAdapterDropDownItems(this, populateKeyStatusDropDown());
            spinnerAssetKeysStatus.Adapter = assetRecoveryKeysStatusListAdapter;
        }

        /// <summary>
        /// Mirrors the Yes handler, so the list follows whichever keys button changed last.
        /// </summary>
        private void radioButtonKeysNo_CheckChanged(object sender, System.EventArgs e)
        {
            spinnerAssetKeysStatus.Adapter = null;
            assetRecoveryKeysStatusListAdapter.Dispose();
            assetRecoveryKeysStatusListAdapter = null;

            assetRecoveryKeysStatusListAdapter = new ListAdapterDropDownItems(this, populateKeyStatusDropDown());
            spinnerAssetKeysStatus.Adapter = assetRecoveryKeysStatusListAdapter;
        }

        #endregion

        #region *** IsTaskRecoveryFull - Storage Tab ***

        /// <summary>
        /// Handles both the first lot request and the additional-lots request. The finally block
        /// sets boolLotLocationsLoaded again and calls the gate; on the second pass the gate only
        /// closes the busy dialog.
        /// </summary>
        private void GetLotAddresses_Completed(object sender, RepoMobileWS.GetLotAddressesCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        populateLotLocations(e.Result.RPMLotAddresses);
                        break;
                    case 1:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }

            }
            catch (Exception ex)
            {
                Toast.MakeText(this.Application, ex.Message, ToastLength.Long).Show();
                this.Finish();
            }
            finally
            {
                boolLotLocationsLoaded = true;
                UserInterfaceLoaded();
            }
        }

        /// <summary>
        /// Rebuilds the list with the -100 placeholder first and resets ddiLotLocation to it. A lot
        /// chosen before "additional lots" was pressed is therefore lost and must be picked again.
        /// </summary>
        private void populateLotLocations(RepoMobileWS.LotAddressItem[] pLotAddresses)
        {

            int intCounter = 1;
            lotLocations = new DropDownItem[pLotAddresses.Length + 1];
            DropDownItem newDropDownItem = new DropDownItem();

            //Set first item as default!!
            newDropDownItem.ID = -100;
            newDropDownItem.Name = "Select Lot Location";
            lotLocations[0] = newDropDownItem;
            ddiLotLocation = newDropDownItem;

            foreach (RepoMobileWS.LotAddressItem lotAddress in pLotAddresses)
            {
                newDropDownItem = new DropDownItem();
                newDropDownItem.ID = lotAddress.CompanyLotLocationID;
                newDropDownItem.Name = lotAddress.LotLocationName;
                lotLocations[intCounter] = newDropDownItem;
                intCounter += 1;

            }

            assetRecoveryLotLocationListAdapter = new ListAdapterDropDownItems(this, this.lotLocations);
            spinnerStorageStorageLocation.Adapter = this.assetRecoveryLotLocationListAdapter;
        }

        private void spinnerStorageStorageLocation_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            ddiLotLocation = assetRecoveryLotLocationListAdapter.GetItemAtPosition(e.Position);
        }

        #endregion

        #region *** IskTaskRecoveryFull - Recovery Address Tab ***

        /// <summary>
        /// The "0 Addresses Found" message is treated as an empty result under either status 0 or
        /// 1. Any other status-1 message toasts and closes the screen.
        /// </summary>
        private void GetDebtorAddresses_Completed(object sender, RepoMobileWS.GetDebtorAddressesCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        if (e.Result.StatusMessage == "0 Addresses Found")
                        {
                            this.populateRecoveryAddreses(null, true);
                        }
                        else
                        {
                            this.populateRecoveryAddreses(e.Result.RPMDebtorAddressItem, false);

                        }

                        break;

                    case 1:
                        if (e.Result.StatusMessage == "0 Addresses Found")
                        {
                            this.populateRecoveryAddreses(null, true);
                        }
                        else
                        {
                            Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                            this.Finish();
                        }

                        break;

                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }

            }
            catch (Exception ex)
            {
                Toast.MakeText(this.Application, ex.Message, ToastLength.Long).Show();
                this.Finish();
            }
            finally
            {
                boolRecoveryAddressesLoaded = true;
                UserInterfaceLoaded();
            }
        }

        /// <summary>
        /// With no addresses, it builds a single blank item and disables the spinner so the user
        /// types the address by hand. Otherwise index 0 is a "Select Address" placeholder and each
        /// debtor address is copied into a new item at indices 1 to n.
        /// </summary>
        private void populateRecoveryAddreses(RepoMobileWS.DebtorAddressItem[] pRecoveryAddresses, bool pboolNoAddresses)
        {
            if (pboolNoAddresses)
            {
                this.recoveryAddresses = new RepoMobileWS.DebtorAddressItem[1];
                RepoMobileWS.DebtorAddressItem newRecoveryAddress = new RepoMobileWS.DebtorAddressItem();

                newRecoveryAddress.Address2 = "";
                newRecoveryAddress.Address1 = "";
                newRecoveryAddress.City = "";
                newRecoveryAddress.StateCode = "";
                this.recoveryAddresses[0] = newRecoveryAddress;

                recoveryAddressListAdapter = new DebtorAddressListAdapter(this, this.recoveryAddresses);
                spinnerRecAddressRecoveryAddress.Adapter = recoveryAddressListAdapter;
                spinnerRecAddressRecoveryAddress.Enabled = false;
                // Appends to the label's current text, so each call adds the suffix again.
                txtRecAddressLabel.Text = txtRecAddressLabel.Text + " No Addresses Found";



            }
            else
            {
                int intCounter = 1;
                this.recoveryAddresses = new RepoMobileWS.DebtorAddressItem[pRecoveryAddresses.Length + 1];
                RepoMobileWS.DebtorAddressItem newRecoveryAddress = new RepoMobileWS.DebtorAddressItem();

                newRecoveryAddress.AddressTypeName = "Select Address";
                newRecoveryAddress.Address2 = "";
                newRecoveryAddress.Address1 = "";
                newRecoveryAddress.City = "";
                newRecoveryAddress.StateCode = "";
                this.recoveryAddresses[0] = newRecoveryAddress;

                // Each field is copied into a fresh item, so the adapter's items are separate from
                // the reply's array.
                foreach (RepoMobileWS.DebtorAddressItem recoveryAddress in pRecoveryAddresses)
                {
                    newRecoveryAddress = new RepoMobileWS.DebtorAddressItem();
                    newRecoveryAddress.Address1 = recoveryAddress.Address1;
                    newRecoveryAddress.Address2 = recoveryAddress.Address2;
                    newRecoveryAddress.AddressSourceID = recoveryAddress.AddressSourceID;
                    newRecoveryAddress.AddressSourceName = recoveryAddress.AddressSourceName;
                    newRecoveryAddress.AddressStatusDate = recoveryAddress.AddressStatusDate;
                    newRecoveryAddress.AddressStatusID = recoveryAddress.AddressStatusID;
                    newRecoveryAddress.AddressStatusName = recoveryAddress.AddressStatusName;
                    newRecoveryAddress.AddressTypeID = recoveryAddress.AddressTypeID;
                    newRecoveryAddress.AddressTypeName = recoveryAddress.AddressTypeName;
                    newRecoveryAddress.AddressVerification = recoveryAddress.AddressVerification;
                    newRecoveryAddress.AssignmentID = recoveryAddress.AssignmentID;
                    newRecoveryAddress.AssignmentIdentity = recoveryAddress.AssignmentIdentity;
                    newRecoveryAddress.City = recoveryAddress.City;
                    newRecoveryAddress.CountryID = recoveryAddress.CountryID;
                    newRecoveryAddress.CountryName = recoveryAddress.CountryName;
                    newRecoveryAddress.County = recoveryAddress.County;
                    newRecoveryAddress.DebtorAddressID = recoveryAddress.DebtorAddressID;
                    newRecoveryAddress.StateID = recoveryAddress.StateID;
                    newRecoveryAddress.StateCode = recoveryAddress.StateCode;
                    newRecoveryAddress.Zipcode = recoveryAddress.Zipcode;

                    this.recoveryAddresses[intCounter] = newRecoveryAddress;
                    intCounter += 1;
                }

                recoveryAddressListAdapter = new DebtorAddressListAdapter(this, this.recoveryAddresses);
                spinnerRecAddressRecoveryAddress.Adapter = recoveryAddressListAdapter;
            }
        }

        /// <summary>
        /// Picking an address overwrites the street, city, zip and county boxes, replacing anything
        /// typed there. Picking the placeholder fills them from its blank strings. The state is
        /// matched by StateID through the shared state array.
        /// </summary>
        private void spinnerRecAddress_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            ddiRecoveryAddress = recoveryAddressListAdapter.GetItemAtPosition(e.Position);
            txtRecAddressAddress1.Text = ddiRecoveryAddress.Address1;
            txtRecAddressAddress2.Text = ddiRecoveryAddress.Address2;
            txtRecAddressCity.Text = ddiRecoveryAddress.City;
            txtRecAddressZipCode.Text = ddiRecoveryAddress.Zipcode;
            txtRecAddressCounty.Text = ddiRecoveryAddress.County;

            int intCounter = 0;
            foreach (DropDownItem d in assetRecoveryLicenseStateListAdapter.dropDownItems)
            {
                if (d.ID == ddiRecoveryAddress.StateID)
                {
                    ddiRecAddressState = assetRecoveryLicenseStateListAdapter.GetItemAtPosition(intCounter);
                    spinnerRecAddressState.SetSelection(intCounter);
                    break;

                }

                intCounter += 1;
            }


        }

        private void spinnerAssetRecoveryRecAddressState_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            ddiRecAddressState = assetRecoveryRecAddressStateListAdapter.GetItemAtPosition(e.Position);
        }

        /// <summary>
        /// This reloads lots with AllCompanyLots set to true. The lot flag is cleared so
        /// UserInterfaceLoaded waits for the reply. That reply passes through the gate again,
        /// which closes the busy dialog.
        /// </summary>
        private void btnStorageAdditionalLots_Click(object sender, EventArgs e)
        {
            isBusy.SetMessage("Getting Additional Lots..");
            isBusy.Show();
            boolLotLocationsLoaded = false;

            RepoMobileWS.LotAddress_Request lotRequest = new RepoMobileWS.LotAddress_Request();
            lotRequest.CompanyID = SharedLibrary.intCompanyID;
            lotRequest.CompanyLocationID = SharedLibrary.intLocationID;
            lotRequest.CompanyRestrictionType = intCompanyRestrictionType;
            lotRequest.AssetLotLocationID = -100;
            // AllCompanyLots = true is the only change from the first request. The reply replaces
            // the whole lot list and resets the chosen lot to the placeholder.
            lotRequest.AllCompanyLots = true;

            ZentaLorWebService.GetLotAddressesAsync(SharedLibrary.strUserToken, lotRequest);
        }

        /// <summary>
        /// A status-0 reply fills the address-source list. Failures toast a connection message and
        /// close. The finally block always records the reply and calls the gate.
        /// </summary>
        private void GetValidRecoveryAddressSourceItems_Completed(object sender, RepoMobileWS.GetValidRecoveryAddressSourceItemsCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        this.populateRecoveryAddressSource(e.Result.RPMValidRecoveryAddressSourceItems);
                        break;

                    case 1:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();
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
                }
                else
                {
                    Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }

                this.Finish();
            }
            finally
            {
                boolAddressSourceLoaded = true;
                UserInterfaceLoaded();

            }
        }

        /// <summary>
        /// Uses the usual layout of a -100 placeholder followed by the server items. It does not
        /// preset ddiRecAddressSource, which stays null until a spinner selection, a saved record
        /// or a selection event writes it; validation treats null and -100 alike.
        /// </summary>
        private void populateRecoveryAddressSource(RepoMobileWS.RecoveryAddressSourceItem[] pRecoveryAddressSourceTypes)
        {

            int intCounter = 1;
            recoveryAddressSourceItems = new DropDownItem[pRecoveryAddressSourceTypes.Length + 1];
            DropDownItem newDropDownItem = new DropDownItem();

            //Set first Item as default!!
            newDropDownItem.ID = -100;
            newDropDownItem.Name = "Select Recovery Address Source";
            recoveryAddressSourceItems[0] = newDropDownItem;

            foreach (RepoMobileWS.RecoveryAddressSourceItem recoveryAddressSourceType in pRecoveryAddressSourceTypes)
            {
                newDropDownItem = new DropDownItem();
                newDropDownItem.ID = recoveryAddressSourceType.RecoveryAddressSourceID;
                newDropDownItem.Name = recoveryAddressSourceType.RecoveryAddressSourceName;
                recoveryAddressSourceItems[intCounter] = newDropDownItem;
                intCounter += 1;

            }

            recoveryAddressSourceListAdapter = new ListAdapterDropDownItems(this, recoveryAddressSourceItems);
            spinnerRecAddressRecoveryAddressSource.Adapter = recoveryAddressSourceListAdapter;
        }

        private void spinnerRecAddressRecoveryAddressSource_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            ddiRecAddressSource = recoveryAddressSourceListAdapter.GetItemAtPosition(e.Position);
        }

        #endregion

        #region *** IsTaskRecoveryFull - Agency Information Tab ***

        /// <summary>
        /// The "0 Agencies" message under status 0 builds a single disabled entry. Status 1 toasts
        /// and closes. The finally block always records the reply and calls the gate.
        /// </summary>
        private void GetNotificationAgencies_Completed(object sender, RepoMobileWS.Get_NotificationAgenciesCompletedEventArgs e)
        {
            try
            {


                switch (e.Result.StatusCode)
                {
                    case 0:

                        if (e.Result.StatusMessage == "0 Agencies")
                        {
                            this.populateNotificationAgencys(null,true);
                        }
                        else
                        {
                            this.populateNotificationAgencys(e.Result.RPMNotificaitonAgencies, false);
                        }


                        break;
                    case 1:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();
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
                }
                else
                {
                    Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }

                this.Finish();
            }
            finally
            {
                boolNotificaitonAgencyLoaded = true;
                UserInterfaceLoaded();
            }
        }

        /// <summary>
        /// With no agencies, it shows one "No Agencies Found" item in a disabled spinner. Otherwise
        /// index 0 is a "Select Agency" placeholder whose AgencyID is the string "-100", and each
        /// agency is copied into a new item at indices 1 to n.
        /// </summary>
        private void populateNotificationAgencys(RepoMobileWS.NotificationAgencyItem[] pNotificaitonAgencies, bool pNoAgencies)
        {
            if (pNoAgencies)
            {
                notificaitonAgencies = new RepoMobileWS.NotificationAgencyItem[1];
                RepoMobileWS.NotificationAgencyItem newRecoveryAgency = new RepoMobileWS.NotificationAgencyItem();

                newRecoveryAgency.AgencyName = "No Agencies Found";
                notificaitonAgencies[0] = newRecoveryAgency;


                notificaitonAgencyListAdapter = new NotificationAgencyListAdapter(this, this.notificaitonAgencies);
                spinnerAgency.Adapter = notificaitonAgencyListAdapter;
                spinnerAgency.Enabled = false;
            }
            else
            {
                int intCounter = 1;
                notificaitonAgencies = new RepoMobileWS.NotificationAgencyItem[pNotificaitonAgencies.Length + 1];
                RepoMobileWS.NotificationAgencyItem newNotificationAgency = new RepoMobileWS.NotificationAgencyItem();
                newNotificationAgency.AgencyID = "-100";
                newNotificationAgency.AgencyName = "Select Agency";
                notificaitonAgencies[0] = newNotificationAgency;

                foreach (RepoMobileWS.NotificationAgencyItem notificationAgency in pNotificaitonAgencies)
                {
                    newNotificationAgency = new RepoMobileWS.NotificationAgencyItem();
                    newNotificationAgency.Address1 = notificationAgency.Address1;
                    newNotificationAgency.Address2 = notificationAgency.Address2;
                    newNotificationAgency.AgencyContact = notificationAgency.AgencyContact;
                    newNotificationAgency.AgencyID = notificationAgency.AgencyID;
                    newNotificationAgency.AgencyName = notificationAgency.AgencyName;
                    newNotificationAgency.AreaCode = notificationAgency.AreaCode;
                    newNotificationAgency.City = notificationAgency.City;
                    newNotificationAgency.CountryID = notificationAgency.CountryID;
                    newNotificationAgency.County = notificationAgency.County;
                    newNotificationAgency.PhoneNumber = notificationAgency.PhoneNumber;
                    newNotificationAgency.StateID = notificationAgency.StateID;
                    newNotificationAgency.ZipCode = notificationAgency.ZipCode;

                    notificaitonAgencies[intCounter] = newNotificationAgency;
                    intCounter += 1;
                }

                notificaitonAgencyListAdapter = new NotificationAgencyListAdapter(this, this.notificaitonAgencies);
                spinnerAgency.Adapter = notificaitonAgencyListAdapter;
            }
        }

        /// <summary>
        /// Choosing an agency overwrites the agency text fields with the chosen agency's values.
        /// Choosing the placeholder writes its name, "Select Agency", into the agency name box.
        /// </summary>
        private void spinnerAgency_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            ddiNotificationAgency = notificaitonAgencyListAdapter.GetItemAtPosition(e.Position);
            txtAgencyName.Text = ddiNotificationAgency.AgencyName;
            txtAgencyAddress1.Text = ddiNotificationAgency.Address1;
            txtAgencyAddress2.Text = ddiNotificationAgency.Address2;
            txtAgencyCity.Text = ddiNotificationAgency.City;

            try
            {
                // The phone box is overwritten only when both the area code and the number are
                // non-blank, and the two are joined with no separator. Otherwise the box keeps its
                // previous text.
                if (ddiNotificationAgency.AreaCode != null && ddiNotificationAgency.AreaCode.Trim() != "" && ddiNotificationAgency.PhoneNumber != null && ddiNotificationAgency.PhoneNumber.Trim() != "")
                {
                    txtAgencyPhone.Text = ddiNotificationAgency.AreaCode + ddiNotificationAgency.PhoneNumber;
                }
            }
            catch (Exception) { }



            txtAgencyZipCode.Text = ddiNotificationAgency.ZipCode;

            //Select the correct state in the agency state drop-down
            int intCounter = 0;
            // The agency's StateID is matched against the shared state array, and the agency-state
            // spinner moves to that position.
            foreach (DropDownItem d in assetRecoveryAgencyStateListAdapter.dropDownItems)
            {
                if (d.ID == ddiNotificationAgency.StateID)
                {
                    ddiNotificationAgencyState = assetRecoveryAgencyStateListAdapter.GetItemAtPosition(intCounter);
                    spinnerAgencyState.SetSelection(intCounter);
                    break;

                }

                intCounter += 1;
            }

        }

        /// <summary>
        /// Until a notification date has been picked, the picker opens at the moment the screen was
        /// created, as captured by the calendar. After that, it reopens at the last pick.
        /// </summary>
        private void btnAgencyNotificationDate_Click(object sender, EventArgs e)
        {
            if (!boolNotificationDateSet)
            {
                datePickerDialog = new DatePickerDialog(this, new EventHandler<DatePickerDialog.DateSetEventArgs>(this.NotificaitonsDate_Selected), calendar.Get(Java.Util.CalendarField.Year), calendar.Get(Java.Util.CalendarField.Month), calendar.Get(Java.Util.CalendarField.Date));
                datePickerDialog.Show();
            }
            else
            {
                datePickerDialog = new DatePickerDialog(this, new EventHandler<DatePickerDialog.DateSetEventArgs>(this.NotificaitonsDate_Selected), intNotificationYear, intNotificationMonth, intNotificationDay);
                datePickerDialog.Show();

            }
        }

        /// <summary>
        /// Works like the date button: it uses the calendar's hour and minute until the first pick,
        /// then the stored notification time, always as a 24-hour picker.
        /// </summary>
        private void btnAgencyNotificationTime_Click(object sender, EventArgs e)
        {
            if (!boolNotificationTimeSet)
            {
                timePickerDialog = new TimePickerDialog(this, new EventHandler<TimePickerDialog.TimeSetEventArgs>(this.NotificationsTime_Selected), calendar.Get(Java.Util.CalendarField.HourOfDay), calendar.Get(Java.Util.CalendarField.Minute), true);
                timePickerDialog.Show();
            }
            else
            {
                timePickerDialog = new TimePickerDialog(this, new EventHandler<TimePickerDialog.TimeSetEventArgs>(this.NotificationsTime_Selected), intNotificationHour, intNotificaitonMinute, true);
                timePickerDialog.Show();
            }
        }

        /// <summary>
        /// Sets the flag so later openings start from this pick. It stores the 0-based month and
        /// shows month + 1 on the button.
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
        /// Same month/day/year format without padding as the recovery date. The button text is what
        /// validation checks and what SendAssetRecovery sends.
        /// </summary>
        private void setNotificationDate(int pMonth, int pDay, int pYear)
        {
            btnAgencyNotificationDate.Text = pMonth.ToString() + "/" + pDay.ToString() + "/" + pYear.ToString();
        }

        private void setNotificationTime(int pHour, int pMinute)
        {
            btnAgencyNotificationTime.Text = pHour.ToString() + ":" + pMinute.ToString() + ":00";
        }

        private void spinnerAssetRecoveryAgencyState_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            ddiNotificationAgencyState = assetRecoveryAgencyStateListAdapter.GetItemAtPosition(e.Position);
        }

        #endregion

        #region *** IsTaskRecoveryFull - Notes Tab ***

        /// <summary>
        /// On status 0 the instructions text itself arrives in StatusMessage. Exceptions are
        /// swallowed so the load can finish, and the finally block always records the reply.
        /// </summary>
        private void GetDeliveryInstructions_Completed(object sender, RepoMobileWS.GetDeliveryInstructionsCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        txtNotesDeliveryInstructions.Text = e.Result.StatusMessage;
                        break;
                    case 1:
                        txtNotesDeliveryInstructions.Text = "Error: Retrieving Delivery Instructions";
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;

                }

            }
            catch (Exception)
            {
            }
            finally
            {
                boolDeliveryInstructionsLoaded = true;
                UserInterfaceLoaded();
            }
        }

        #endregion

        #region *** IsTaskRecoveryFull - Submit a Recovery ***



        /// <summary>
        /// Status 0 means the save is done, and the screen closes after the toast. Status 1 keeps
        /// the screen open so the user can correct the data and press Submit again. The busy dialog
        /// opened by SaveAssetRecovery is closed in every case.
        /// </summary>
        private void AssetRecoveryFull_Completed(object sender, RepoMobileWS.AssetRecoveryFullCompletedEventArgs e)
        {
            try
            {


                switch (e.Result.StatusCode)
                {
                    case 0:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();
                        break;

                    case 1:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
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
                }
                else
                {
                    Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();
            }
            finally
            {
                if (this.isBusy != null)
                {
                    isBusy.Dismiss();
                }
            }
        }


        /// <summary>
        /// A completed recovery loaded by LoadExistingAR cannot be resubmitted; only the toast is
        /// shown.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!boolAssetRecoveryComplete)
            {
                SaveAssetRecovery();
            }
            else
            {
                Toast.MakeText(this.Application, "Asset recovery already completed - Cannot be Modified", ToastLength.Long).Show();
 
            }


        }

        /// <summary>
        /// A small state machine over validateSendInformation. "ValidData" sends the record. A step
        /// token opens a prompt whose handler records the answer and calls back here, restarting
        /// validation from the top. Any other string is an error toast. For example, the first
        /// Submit asks about front fees; "No Front Fees" re-enters and triggers the location
        /// question; "Yes" re-enters, and if no agent is chosen, "Recovery agent required" is
        /// shown.
        /// </summary>
        private void SaveAssetRecovery()
        {


            String strResult = validateSendInformation();

            switch (strResult)
            {
                case "ValidData":
                    // The busy dialog opens before sending and is closed by
                    // AssetRecoveryFull_Completed, or by SendAssetRecovery's catch if the request
                    // is never sent.
                    isBusy.SetMessage("Saving..");
                    isBusy.Show();
                    SendAssetRecovery();
                    break;
                case "CheckFrontMoney":
                    CheckFrontMoneyFees();
                    break;

                case "VerifyAddressInformation":
                    AddressConfirmation();
                    break;

                case "AllyVolSurrenderWarning":
                    AllyVolSurrenderWarning();
                    break;

                case "AllyNYMV327Warning":
                    AllyNYMV327Warning();
                    break;

                case "DMVInfoWarning":
                    Toast.MakeText(this.Application, "DMV Info Required", ToastLength.Long).Show();
                    txtDMVInfo.RequestFocus();
                    break;

                case "CheckUserAtLocation":
                    CheckIfAtRecoveryAddress();
                    break;


                default:
                    Toast.MakeText(this.Application, strResult, ToastLength.Long).Show();
                    break;
            }
        }

        /// <summary>
        /// Maps every tab into one request. Selections still on their placeholder are left out, so
        /// the request keeps its default value for them. Text boxes are copied as they stand, and a
        /// few dollar and number fields are converted before sending.
        /// </summary>
        private void SendAssetRecovery()
        {

            try
            {

                RepoMobileWS.AssetRecoveryItem sendARRequest = new RepoMobileWS.AssetRecoveryItem();

                sendARRequest.AssetID = strAssetID;
                sendARRequest.AssignmentID = strAssignmentID;
                sendARRequest.AssignmentStatusID = intAssignmentStatusID;
                sendARRequest.TimeZoneOffset = SharedLibrary.intTimeZoneOffSet;

                // The -100 test is how placeholders are skipped. ddiVehicleStyle sends its Name,
                // while the other selections send their IDs.
                if (ddiVehicleStyle != null && ddiVehicleStyle.ID != -100)
                {
                    sendARRequest.BodyType = ddiVehicleStyle.Name;
                }

                if (txtAssetColor.Text != null)
                {
                    sendARRequest.Color = txtAssetColor.Text;
                }


                if (ddiLotLocation != null && ddiLotLocation.ID != -100)
                {
                    sendARRequest.CompanyLotID = ddiLotLocation.ID;
                }


                if (boolAddressConfirmed)
                {
                    sendARRequest.ConfirmedRecoveryAddress = 1;


                }
                else
                {
                    sendARRequest.ConfirmedRecoveryAddress = 0;
                }


                sendARRequest.DeliveryInstructions = txtNotesDeliveryInstructions.Text;
                sendARRequest.DMVInfo = txtDMVInfo.Text;

                // The amount is parsed again after "$" is removed, so "$25.00" becomes 25.00. The
                // popup handler already made sure this parse succeeds before setting the flag.
                if (boolAddFrontMoneyFee)
                {
                    sendARRequest.FrontMoneyFees = 1;
                    sendARRequest.FrontMoneyFee = Convert.ToDecimal(txtPromptFrontFeesAmount.Text.Replace("$", ""));
                    sendARRequest.FrontMoneyPaidTo = txtPromptFrontFeesName.Text;
                }
                else
                {
                    sendARRequest.FrontMoneyFees = 2;
                }



                // Sends 1 for Yes, 0 for No and -1 when neither is checked, the same codes
                // LoadExistingAR reads back.
                if (radioButtonKeysYes.Checked)
                {
                    sendARRequest.HasKeys = 1;
                }
                else if (radioButtonKeysNo.Checked)
                {
                    sendARRequest.HasKeys = 0;
                }
                else if (radioButtonKeysNo.Checked == false && radioButtonKeysYes.Checked == false)
                {
                    sendARRequest.HasKeys = -1;
                }

                if (ddiAssetKeyStatus != null && ddiAssetKeyStatus.ID != -100)
                {
                    sendARRequest.KeysStatus = ddiAssetKeyStatus.ID;
                }


                // Coordinates are attached only when the user said they are at the recovery
                // address and the latest stored location exists with Accuracy below 100. Both the
                // plain and the recovery latitude and longitude get the same values.
                if (boolCurrentlyAtRecoveryAddress)
                {
                    if (SharedLibrary.userMostCurrentLocation != null && SharedLibrary.userMostCurrentLocation.Accuracy < 100)
                    {
                        sendARRequest.Longitude = SharedLibrary.userMostCurrentLocation.Longitude.ToString();
                        sendARRequest.Latitude = SharedLibrary.userMostCurrentLocation.Latitude.ToString();

                        sendARRequest.RecoveryLatitude = SharedLibrary.userMostCurrentLocation.Latitude.ToString();
                        sendARRequest.RecoveryLongitude = SharedLibrary.userMostCurrentLocation.Longitude.ToString();


                    }



                }


                if (ddiAssetPlateCountry != null && ddiAssetPlateCountry.ID != -100)
                {
                    sendARRequest.LicenseCountryID = ddiAssetPlateCountry.ID;
                }

                // The expiration month and year are sent together or not at all; a blank in either
                // button drops both.
                if (btnAssetExpirationMonth.Text.Trim().Length > 0 && btnAssetExpirationYear.Text.Trim().Length > 0)
                {
                    sendARRequest.LicenseExpirationMonth = btnAssetExpirationMonth.Text;
                    sendARRequest.LicenseExpirationYear = btnAssetExpirationYear.Text;
                }


                sendARRequest.LicensePlateNumber = txtAssetLicenseNumber.Text;

                if (ddiAssetPlateState != null && ddiAssetPlateState.ID != -100)
                {
                    sendARRequest.LicenseStateID = ddiAssetPlateState.ID;
                }

                sendARRequest.RecoveryNotePrivate = checkboxNotesPrivate.Checked == true ? 1 : 0;
                sendARRequest.RecoveryNotificaitonAddress1 = txtAgencyAddress1.Text;
                sendARRequest.RecoveryNotificaitonAddress2 = txtAgencyAddress2.Text;
                sendARRequest.RecoveryNotificationCity = txtAgencyCity.Text;


                // Sends the notification date and time as one "date time" string, for example
                // "3/7/" plus the year, then " 9:5:00". If either part is blank, neither is sent.
                if (btnAgencyNotificationDate.Text.Trim().Length > 0 && btnAgencyNotificationTime.Text.Trim().Length > 0)
                {
                    sendARRequest.RecoveryNotificationDate = btnAgencyNotificationDate.Text.Trim() + " " + btnAgencyNotificationTime.Text.Trim();
                }



                if (txtAssetMilage.Text.Trim().Length > 0)
                {
                    // Convert.ToInt32 throws FormatException for non-numeric text. That is a
                    // SystemException, so the catch below ends the method and no request is sent.
                    sendARRequest.Mileage = Convert.ToInt32(txtAssetMilage.Text);
                }

                if (boolNYMV327WarningAccepted)
                {
                    sendARRequest.NYMV327WarningStatus = 1;
                }


                if (ddiAssetOdometerType != null && ddiAssetOdometerType.ID != -100)
                {
                    sendARRequest.OdometerTypeID = ddiAssetOdometerType.ID;
                }

                sendARRequest.PoliceAgency = txtAgencyName.Text;

                // The first checked button wins, and the codes match LoadExistingAR: "1" for
                // unknown-or-yes, "0" for No and "2" for debtor-removed.
                if (radiobuttonPersonalPropertyUnknownAndYes.Checked)
                {
                    //Property in vehicle - Unknown
                    sendARRequest.PropertyInVehicle = "1";
                }
                else if (radiobuttonPersonalPropertyNo.Checked)
                {
                    //Property in vehicle - No
                    sendARRequest.PropertyInVehicle = "0";
                }
                else if (radioButtonPersonalPropertyDebtorRemoved.Checked)
                {
                    //Property in vehicle - Debtor Removed
                    sendARRequest.PropertyInVehicle = "2";
                }

                // A non-blank created-by name, which only LoadExistingAR fills, takes priority
                // over the spinner's user name.
                if (txtCreatedByName.Text.Trim().Length > 0)
                {
                    sendARRequest.RecoveredByAgentName = txtCreatedByName.Text;
                }
                else
                {
                    if (ddiRecoveredByUser != null && ddiRecoveredByUser.ID != -100)
                    {
                        sendARRequest.RecoveredByAgentName = ddiRecoveredByUser.Name;
                    }
                }


                sendARRequest.RecoveringAgencyName = txtAgencyName.Text;
                sendARRequest.RecoveryAddress1 = txtRecAddressAddress1.Text;
                sendARRequest.RecoveryAddress2 = txtRecAddressAddress2.Text;

                if (ddiRecAddressSource != null && ddiRecAddressSource.ID != -100)
                {
                    sendARRequest.RecoveryAddressSource = ddiRecAddressSource.ID;
                }

                sendARRequest.RecoveryCity = txtRecAddressCity.Text;
                sendARRequest.RecoveryCounty = txtRecAddressCounty.Text;

                // The date and time button texts are joined with a space, the same string
                // validateSendInformation has already parsed.
                if (btnRecoveryDate.Text.Trim().Length > 0 && btnRecoveryTime.Text.Trim().Length > 0)
                {
                    sendARRequest.RecoveryDate = btnRecoveryDate.Text.Trim() + " " + btnRecoveryTime.Text.Trim();
                }
                sendARRequest.RecoveryNotificationNote = txtAgencyNote.Text;


                sendARRequest.RecoveryNotificationPhoneNumber = txtAgencyPhone.Text;

                if (ddiNotificationAgencyState != null && ddiNotificationAgencyState.ID != -100)
                {
                    sendARRequest.RecoveryNotificationStateID = ddiNotificationAgencyState.ID;
                }

                sendARRequest.RecoveryNotificationZipCode = txtAgencyZipCode.Text;
                sendARRequest.RecoveryParagraph = txtNotesRecoveryNote.Text;

                if (ddiRecAddressState != null && ddiRecAddressState.ID != -100)
                {
                    sendARRequest.RecoveryStateID = ddiRecAddressState.ID;
                }



                if (ddiRecoveredByUser != null && ddiRecoveredByUser.ID != -100)
                {
                    sendARRequest.RecoveryUsersID = ddiRecoveredByUser.ID;
                }

                sendARRequest.RecoveryZipCode = txtRecAddressZipCode.Text;

                // A fee that fails to parse is skipped quietly, leaving the request's default. For
                // the restriction types that require fees, validation has already rejected such
                // input.
                if (txtRepoFees.Text.Trim() != string.Empty)
                {
                    try
                    {
                        String repoFees = txtRepoFees.Text.Replace("$", "");
                        sendARRequest.RepoFees = Convert.ToDecimal(repoFees);
                    }
                    catch (Exception) { }
                }

                // Sends 1 for runs, 2 for does not run and 0 for unknown. If no runs button is
                // checked, Runs stays at its default.
                if (radioButtonRunsYes.Checked)
                {
                    sendARRequest.Runs = 1;
                }
                else if (radioButtonRunsNo.Checked)
                {
                    sendARRequest.Runs = 2;
                }
                else if (radioButtonRunsUnknown.Checked)
                {
                    sendARRequest.Runs = 0;
                }

                // The tow-dolly box becomes 1 or 0, the codes LoadExistingAR reads back.
                sendARRequest.TowDollyUsed = checkboxStorageTowDollyUsed.Checked ? 1 : 0;

                if (boolVoluntarySurrenderWarningAccepted)
                {
                    sendARRequest.VolSurrenderWarningAccepted = 1;
                }

                // The reply is handled by AssetRecoveryFull_Completed, which closes the busy
                // dialog and decides whether the screen stays open.
                ZentaLorWebService.AssetRecoveryFullAsync(SharedLibrary.strUserToken, sendARRequest);
            }
            catch (System.SystemException)
            {

                if (this.isBusy != null)
                {
                    isBusy.Dismiss();
                }

            }
        }

        /// <summary>
        /// Returns the first unmet step or error, so the order of checks sets the order of the
        /// prompts. The order is: front money, the restriction-13 warnings, the location question,
        /// then field checks. A failing field check usually moves the ViewFlipper to that field's
        /// tab and focuses it before returning the message.
        /// </summary>
        private string validateSendInformation()
        {
            // Front money comes first, so every submit in a fresh screen starts with the fee
            // popup. LoadExistingAR skips it for completed or pending records.
            if (boolFrontMoneyFeesCheckedAlready == false)
            {
                return "CheckFrontMoney";
            }



            // Restriction type 13 adds warnings tied to specific recovery-address state IDs. Only
            // the numeric IDs listed trigger them; any other state passes straight through this
            // block.
            if (intCompanyRestrictionType == 13)
            {

                // This warning fires for state ID 38 only when the chosen debtor address has
                // AddressTypeID 1. For state ID 35, the next test fires it unless the assignment
                // type is 5. Acknowledging it once clears both tests.
                if (ddiRecAddressState.ID == 38 && ddiRecoveryAddress.AddressTypeID == 1)
                {

                    if (!boolVoluntarySurrenderWarningAccepted)
                    {
                        return "AllyVolSurrenderWarning";
                    }
                }
                if (ddiRecAddressState.ID == 35 && intAssignmentTypeID != 5)
                {

                    if (!boolVoluntarySurrenderWarningAccepted)
                    {
                        return "AllyVolSurrenderWarning";
                        
                    }
                }

                // For state ID 47, the form warning must be acknowledged first. After that, the
                // DMV field becomes mandatory, and a blank one flips to the asset tab.
                if (ddiRecAddressState.ID == 47)
                {

                    if (boolNYMV327WarningAccepted == false)
                    {
                        return "AllyNYMV327Warning";
                    }


                    if (txtDMVInfo.Text.Trim() == string.Empty)
                    {
                        txtDMVInfo.RequestFocus();
                        viewFlipperAssetRecovery.DisplayedChild = 0;
                        return "DMVInfoWarning";
                    }

                }




            }

            // Asked once per screen. Both answers set the checked flag, and only Yes allows
            // coordinates to be sent.
            if (boolCheckedIfUserCurrentlyAtLocation == false)
            {
                return "CheckUserAtLocation";
            }

            // The full agency block is required when the recovery state ID is 2, when the parent
            // restriction type is 13, or when the company restriction type is 12 or 13. Each blank
            // field flips to tab 3 and focuses it, and the first gap found is the one reported.
            if (ddiRecAddressState.ID == 2 || intParentCompanyRestrictionType == 13 || intCompanyRestrictionType == 12 || intCompanyRestrictionType == 13)
            {
                if (txtAgencyAddress1.Text.Trim() == string.Empty)
                {
                    viewFlipperAssetRecovery.DisplayedChild = 3;
                    txtAgencyAddress1.RequestFocus();
                    return "Agency address required";
                }

                if (txtAgencyCity.Text.Trim() == string.Empty)
                {
                    viewFlipperAssetRecovery.DisplayedChild = 3;
                    txtAgencyCity.RequestFocus();
                    return "Agency city required";
                }

                if (txtAgencyZipCode.Text.Trim() == string.Empty)
                {
                    viewFlipperAssetRecovery.DisplayedChild = 3;
                    txtAgencyZipCode.RequestFocus();
                    return "Agency zipcode required";
                }

                if (txtAgencyPhone.Text.Trim() == string.Empty)
                {
                    viewFlipperAssetRecovery.DisplayedChild = 3;
                    txtAgencyPhone.RequestFocus();
                    return "Agency phone number required";
                }

                if (ddiNotificationAgencyState == null || ddiNotificationAgencyState.ID == -100)
                {
                    viewFlipperAssetRecovery.DisplayedChild = 3;
                    spinnerAgencyState.RequestFocus();
                    return "Agency state required";
                }

                if (txtAgencyName.Text.Trim() == string.Empty)
                {
                    viewFlipperAssetRecovery.DisplayedChild = 3;
                    txtAgencyName.RequestFocus();
                    return "Agency name required";
                }

                if (btnAgencyNotificationDate.Text.Trim() == string.Empty)
                {
                    viewFlipperAssetRecovery.DisplayedChild = 3;
                    btnAgencyNotificationDate.RequestFocus();
                    return "Notificaiton date required";
                }

                if (btnAgencyNotificationTime.Text.Trim() == string.Empty)
                {
                    viewFlipperAssetRecovery.DisplayedChild = 3;
                    btnAgencyNotificationTime.RequestFocus();
                    return "Notificaiton time required";
                }


            }


            
            // The agent check runs for every restriction type. A null or placeholder agent blocks
            // the save.
            if (ddiRecoveredByUser == null || ddiRecoveredByUser.ID == -100)
            {
                spinnerRecoveredBy.RequestFocus();
                return "Recovery agent required";
            }

            if (btnRecoveryDate.Text.Trim() == string.Empty)
            {
                btnRecoveryDate.RequestFocus();
                return "Recovery date required";
            }

            if (btnRecoveryTime.Text.Trim() == string.Empty)
            {
                btnRecoveryTime.RequestFocus();
                return "Recovery time required";
            }

            // The recovery time is parsed from the button texts, converted to UTC and kept inside
            // a window. It may not be earlier than the assignment's status date nor later than
            // now. For example, on a device five hours behind UTC, an entry of 9:0:00 compares as
            // 14:00 UTC.
            DateTime local = Convert.ToDateTime(btnRecoveryDate.Text + " " + btnRecoveryTime.Text);
            if (local.ToUniversalTime() < Convert.ToDateTime(strAssignStatusDate))
            {
                return "Recovery date/time is earlier than received date/time";
            }

            if (local.ToUniversalTime() > DateTime.UtcNow)
            {
               return "Recovery date/time cannot be in the future";
            }

            // A lot is always required. Pressing "additional lots" resets the choice, so it has to
            // be made again afterwards.
            if (ddiLotLocation == null || ddiLotLocation.ID == -100)
            {
                viewFlipperAssetRecovery.DisplayedChild = 1;
                spinnerStorageStorageLocation.RequestFocus();
                return "Storage lot required";
            }

            //Require repo fees for the restriction types that display the field
            if (intCompanyRestrictionType == 5 || intCompanyRestrictionType == 9 || intCompanyRestrictionType == 6)
            {
                if (txtRepoFees.Text.Trim() == string.Empty)
                {
                    viewFlipperAssetRecovery.DisplayedChild = 0;
                    txtRepoFees.RequestFocus();
                    return "Repo fees required";
                }

                try
                {
                    String repoFees = txtRepoFees.Text.Replace("$", "");
                    Convert.ToDecimal(repoFees);
                }
                catch (Exception)
                {
                    viewFlipperAssetRecovery.DisplayedChild = 0;
                    txtRepoFees.RequestFocus();
                    return "Repo fees not in valid format please enter a valid dollar amount example 10.00";
                }

            }

            // A keys answer is required and sends the user to the asset tab. The keys-status
            // drop-down itself is optional.
            if (radioButtonKeysNo.Checked == false && radioButtonKeysYes.Checked == false)
            {
                viewFlipperAssetRecovery.DisplayedChild = 0;
                return "Keys Yes/No selection required";
            }

            // The recovery address source, street, city and state are checked in that order. All
            // failures flip to tab 2, and only the text boxes take focus.
            if (ddiRecAddressSource == null || ddiRecAddressSource.ID == -100)
            {
                viewFlipperAssetRecovery.DisplayedChild = 2;
                return "Recovery address source required";
            }

            if (txtRecAddressAddress1.Text.Trim() == string.Empty)
            {
                viewFlipperAssetRecovery.DisplayedChild = 2;
                txtRecAddressAddress1.RequestFocus();
                return "Recovery address required";
            }

            if (txtRecAddressCity.Text.Trim() == string.Empty)
            {
                viewFlipperAssetRecovery.DisplayedChild = 2;
                txtRecAddressCity.RequestFocus();
                return "Recovery address city required";
            }

            if (ddiRecAddressState == null || ddiRecAddressState.ID == -100)
            {
                viewFlipperAssetRecovery.DisplayedChild = 2;
                return "Recovery address state required";
            }

            // Only restriction type 7 insists on a personal-property answer, and it sends the user
            // to the storage tab when none is checked.
            if (intCompanyRestrictionType == 7)
            {
                if (radiobuttonPersonalPropertyNo.Checked == false && radioButtonPersonalPropertyDebtorRemoved.Checked == false && radiobuttonPersonalPropertyUnknownAndYes.Checked == false)
                {
                    viewFlipperAssetRecovery.DisplayedChild = 1;
                    return "Client requires personal property status selection";
                }
            }



            // Returned only when no step or field check failed; SaveAssetRecovery then sends the
            // record.
            return "ValidData";
        }

        /// <summary>
        /// Inflates the fee form into a two-button dialog and keeps its two EditTexts in fields, so
        /// the button handler and SendAssetRecovery can read what was typed.
        /// </summary>
        private void CheckFrontMoneyFees()
        {

            LayoutInflater layoutInflater = LayoutInflater.From(this);
            View promptView = layoutInflater.Inflate(Resource.Layout.PopupFrontMoneyFee, null);
            alertDialogBuilder = new AlertDialog.Builder(this);
            alertDialogBuilder.SetMessage("Were you charged any front fees? If so fill in the information below. If not select No front fees.");
            alertDialogBuilder.SetView(promptView);
            txtPromptFrontFeesName = promptView.FindViewById<EditText>(Resource.Id.popup_fee_name);
            txtPromptFrontFeesAmount = promptView.FindViewById<EditText>(Resource.Id.popup_fee_amount);
            alertDialogBuilder.SetPositiveButton("Add Front Fee", PopupFrontFees_AddFrontFee_Click);
            alertDialogBuilder.SetNegativeButton("No Front Fees", PopupFrontFees_NoFrontFees_Click);
            alertDialog = alertDialogBuilder.Create();
            alertDialog.Show();

        }

        /// <summary>
        /// The fee must parse once "$" is removed, and the payee name must not be blank. Only then
        /// does it record a fee and resubmit. Otherwise both flags are cleared and a toast explains
        /// why; AlertDialog buttons close the dialog on click, so the user presses Submit again to
        /// get a fresh form.
        /// </summary>
        private void PopupFrontFees_AddFrontFee_Click(object sender, DialogClickEventArgs e)
        {

            Boolean boolNoError = true;

            try
            {
                Convert.ToDecimal(txtPromptFrontFeesAmount.Text.Replace("$", ""));
            }
            catch (Exception)
            {
                boolNoError = false;
            }


            if (txtPromptFrontFeesName.Text.Trim() == string.Empty)
            {
                boolNoError = false;
            }

            if (boolNoError)
            {
                alertDialog.Dismiss();
                alertDialog.Dispose();
                alertDialogBuilder.Dispose();
                boolFrontMoneyFeesCheckedAlready = true;
                boolAddFrontMoneyFee = true;
                SaveAssetRecovery();
            }
            else
            {
                boolFrontMoneyFeesCheckedAlready = false;
                boolAddFrontMoneyFee = false;
                Toast.MakeText(this.Application, "Fee not in proper format or fee collector name missing", ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Declining records that the fee question is answered with no fee, then resubmits so
        /// validation moves to its next step.
        /// </summary>
        private void PopupFrontFees_NoFrontFees_Click(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
            boolFrontMoneyFeesCheckedAlready = true;
            boolAddFrontMoneyFee = false;
            SaveAssetRecovery();
        }

        private void AddressConfirmation()
        {
            string addressConfirmation = "You are about to submit the Asset Recovery Information to "
                                        + txtClientCompanyName.Text + "."
                                        + Environment.NewLine + Environment.NewLine
                                        + "Please verify the information below is correct before continuing.  If this information is not correct, DO NOT submit the Asset Recovery and make the appropriate corrections."
                                        + Environment.NewLine + Environment.NewLine + "Recovery Address: "
                                        + txtRecAddressAddress1 + " "
                                        + txtRecAddressAddress2 + ", "
                                        + txtRecAddressCity + ", "
                                        + ddiRecAddressState.Name + ", "
                                        + txtRecAddressZipCode + Environment.NewLine + Environment.NewLine + "Storage Address: "
                                        + ddiNotificationAgency.Address1 + ", "
                                        + ddiNotificationAgency.Address2 + ", "
                                        + ddiNotificationAgency.City + ", "
                                        + ddiNotificationAgencyState.Name + ", "
                                        + ddiNotificationAgency.ZipCode;



            alertDialogBuilder = new AlertDialog.Builder(this);
            alertDialogBuilder.SetMessage(addressConfirmation);
            alertDialogBuilder.SetPositiveButton("Correct", PopupAddressCorrect_Click);
            alertDialogBuilder.SetNegativeButton("Incorrect", PopupAddressIncorrect_Click);
            alertDialog = alertDialogBuilder.Create();
            alertDialog.Show();

        }

        private void PopupAddressCorrect_Click(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
            boolAddressConfirmed = true;
            SaveAssetRecovery();
        }

        /// <summary>
        /// Leaves the flag false so the user can correct the addresses before pressing Submit
        /// again.
        /// </summary>
        private void PopupAddressIncorrect_Click(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
            boolAddressConfirmed = false;

        }

        /// <summary>
        /// Offers a single button, so acknowledging it is the only answer that moves the submit
        /// forward.
        /// </summary>
        private void AllyVolSurrenderWarning()
        {
            alertDialogBuilder = new AlertDialog.Builder(this);
            alertDialogBuilder.SetMessage("Client requires voluntary surrender form be completed and signed");
            alertDialogBuilder.SetPositiveButton("Aknowledged", PopupVoluntarySurrenderAknowledged_Click);
            alertDialog = alertDialogBuilder.Create();
            alertDialog.Show();
        }

        /// <summary>
        /// Records the acknowledgement, which both voluntary-surrender tests check, and resubmits.
        /// </summary>
        private void PopupVoluntarySurrenderAknowledged_Click(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
            boolVoluntarySurrenderWarningAccepted = true;
            SaveAssetRecovery();
        }

        /// <summary>
        /// Offers one acknowledgement button for the form warning tied to state ID 47.
        /// </summary>
        private void AllyNYMV327Warning()
        {
            alertDialogBuilder = new AlertDialog.Builder(this);
            alertDialogBuilder.SetMessage("Client requires form NYMV327 for New York recoveries");
            alertDialogBuilder.SetPositiveButton("Aknowledged", PopupMYMV327Aknowledged);
            alertDialog = alertDialogBuilder.Create();
            alertDialog.Show();
        }

        /// <summary>
        /// Once acknowledged, the resubmit moves on to the DMV-info check for the same state.
        /// </summary>
        private void PopupMYMV327Aknowledged(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
            boolNYMV327WarningAccepted = true;
            SaveAssetRecovery();
        }

        /// <summary>
        /// Asked once per screen, after the restriction-13 warnings and before the field checks.
        /// </summary>
        private void CheckIfAtRecoveryAddress()
        {
            alertDialogBuilder = new AlertDialog.Builder(this);
            alertDialogBuilder.SetMessage("Are you currently at the recovery address?");
            alertDialogBuilder.SetPositiveButton("Yes", PopupCheckIfUserAtRecoveryAddressYES_Click);
            alertDialogBuilder.SetNegativeButton("No", PopupCheckIfUserAtRecoveryAddressNO_Click);
            alertDialog = alertDialogBuilder.Create();
            alertDialog.Show();
        }

        /// <summary>
        /// Yes marks the question answered and lets SendAssetRecovery attach coordinates when a
        /// stored location with accuracy below 100 exists.
        /// </summary>
        private void PopupCheckIfUserAtRecoveryAddressYES_Click(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();

            boolCheckedIfUserCurrentlyAtLocation = true;
            boolCurrentlyAtRecoveryAddress = true;
            SaveAssetRecovery();
        }

        /// <summary>
        /// No marks the question answered without allowing coordinates, then resubmits.
        /// </summary>
        private void PopupCheckIfUserAtRecoveryAddressNO_Click(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();

            boolCheckedIfUserCurrentlyAtLocation = true;
            boolCurrentlyAtRecoveryAddress = false;
            SaveAssetRecovery();
        }

        /// <summary>
        /// Attached only to the phone layout's asset scroll view. Each touch clears focus from the
        /// asset tab's text boxes and spinners.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {

            if (spinnerAssetStyle.HasFocus)
            {
                spinnerAssetStyle.ClearFocus();
            }

            if (txtAssetColor.HasFocus)
            {
                txtAssetColor.ClearFocus();
            }

            if (txtDMVInfo.HasFocus)
            {
                txtDMVInfo.ClearFocus();
            }

            if (txtRepoFees.HasFocus)
            {
                txtRepoFees.ClearFocus();
            }

            if (txtAssetLicenseNumber.HasFocus)
            {
                txtAssetLicenseNumber.ClearFocus();
            }

            if (spinnerAssetLicensePlateState.HasFocus)
            {
                spinnerAssetLicensePlateState.ClearFocus();
            }

            if (spinnerAssetLicensePlateCountry.HasFocus)
            {
                spinnerAssetLicensePlateCountry.ClearFocus();
            }

            if (txtAssetLicenseNumber.HasFocus)
            {
                txtAssetLicenseNumber.ClearFocus();
            }

            if (txtAssetMilage.HasFocus)
            {
                txtAssetMilage.ClearFocus();
            }

            // Returning false leaves the touch unhandled, so the scroll view still scrolls
            // normally.
            return false;
        }

        #endregion

    }

}
