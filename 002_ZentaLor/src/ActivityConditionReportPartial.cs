/*
 * Shows an Android form for a vehicle condition report on one asset and assignment, loads any
 * saved report into it and sends the form back to the web service. OnCreate wires the views,
 * builds fixed drop-down lists and asks the service for the state list. The states reply builds
 * the license plate list and only then requests the saved report, whose reply sets the spinners
 * and text fields. Each spinner keeps its current item in a CurrentlySelected field that starts as
 * a placeholder with ID -100, and validation rejects any placeholder. Submit checks the form and
 * fills a save request from the chosen values plus fixed defaults, and a successful save reply
 * closes the screen. Company restriction type 16 adds repo and storage fees to display, validation
 * and save.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using System;
using Android.Views;

namespace ZentaLor
{
    /// <summary>
    /// ConfigurationChanges makes Android keep this activity, rather than recreate it, on an
    /// orientation or keyboard change, so the fields and selections below survive a rotation;
    /// StateHidden keeps the soft keyboard closed when the form opens.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden, WindowSoftInputMode = SoftInput.StateHidden)]
    public class ActivityConditionReportPartial : ActivityZentaLor
    {
		/// <summary>
		/// Read from the intent. 16 is the only value the code tests, and it turns on fee labels,
		/// fee validation, fee saving and fee loading; a missing extra gives 0.
		/// </summary>
		int intCompanyRestrictionTypeID = 0;
		/// <summary>
		/// Set once the saved report has been requested, so a later states reply does not request
		/// it again.
		/// </summary>
		bool boolReportRequested = false;
		TextView txtMenuTitle;
		/// <summary>
		/// Identify the report; both go unchanged into the load call and the save request.
		/// </summary>
		string strAssignmentID;
		string strAssetID;
		int intAssetTypeID;

		Spinner spinnerAssetType;
		ListAdapterDropDownItems assetTypeListAdapter;
		/// <summary>
		/// Each CurrentlySelected field holds the item behind its spinner. It is null until the
		/// matching populate method sets the placeholder, then changes through the ItemSelected
		/// handler or populateConditionReportFields.
		/// </summary>
		DropDownItem CurrentlySelectedAssetType;

		Spinner spinnerOverallCondition;
		ListAdapterDropDownItems overallConditionListAdapter;
		DropDownItem CurrentlySelectedOverallCondition;

		EditText txtMilage;
		EditText txtLicensePlate;

		Spinner spinnerLicensePlateState;
		ListAdapterDropDownItems licensePlateStateListAdapter;
		DropDownItem CurrentlySelectedLicensePlateState;
		/// <summary>
		/// Placeholder plus the server's states, rebuilt on each states reply.
		/// </summary>
		DropDownItem[] validStates;

		EditText txtColor;
		Spinner spinnerKeysStatus;
		ListAdapterDropDownItems keysStatusListAdapter;
		DropDownItem CurrentlySelectedKeysStatus;
		Spinner spinnerRunsStatus;
		ListAdapterDropDownItems runsStatusListAdapter;
		DropDownItem CurrentlySelectedRunsStatus;
		Spinner spinnerFlatbedRequiredStatus;
		ListAdapterDropDownItems flatbedRequiredListAdapter;
		DropDownItem CurrentlySelectedFlatbedRequiredStatus;
		EditText txtNote;

		ImageButton btnSubmit;

        TextView txtRepoFeeLabel;
        TextView txtStorageFeeLabel;
        EditText txtRepoFee;
        EditText txtStorageFee;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Tablets get landscape and phones get portrait; both use the same layout.
            if (isTablet(this))
            {
                RequestedOrientation = ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.ConditionReportSedan);
            }
            else
            {
                RequestedOrientation = ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.ConditionReportSedan);
            }

			txtMenuTitle = FindViewById<TextView>(Resource.Id.txtMenuTitle);
			txtMenuTitle.Text = "Condition Report";

			// GetStringExtra yields null for a missing key, and GetIntExtra falls back to 0.
			strAssignmentID = this.Intent.GetStringExtra("AssignmentID");
			strAssetID = this.Intent.GetStringExtra("AssetID");
			intAssetTypeID = this.Intent.GetIntExtra("AssetTypeID", 0);
			intCompanyRestrictionTypeID = this.Intent.GetIntExtra("CompanyRestrictionTypeID", 0);

			btnSubmit = FindViewById<ImageButton>(Resource.Id.btnSubmit);
			btnSubmit.Click += new EventHandler(btnSubmit_Click);

			txtMilage = FindViewById<EditText>(Resource.Id.txtMilage);
			txtColor = FindViewById<EditText>(Resource.Id.txtColor);
			txtLicensePlate = FindViewById<EditText>(Resource.Id.txtLicensePlate);
			txtNote = FindViewById<EditText>(Resource.Id.txtNote);

			spinnerAssetType = FindViewById<Spinner>(Resource.Id.spinnerAssetType);
            spinnerAssetType.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerAssetType_ItemSelected);

			spinnerOverallCondition = FindViewById<Spinner>(Resource.Id.spinnerOverallCondition);
			spinnerOverallCondition.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerOverallCondition_ItemSelected);

			spinnerLicensePlateState = FindViewById<Spinner>(Resource.Id.spinnerLicensePlateState);
			spinnerLicensePlateState.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerLicensePlateState_ItemSelected);

            spinnerKeysStatus = FindViewById<Spinner>(Resource.Id.spinnerKeysStatus);
            spinnerKeysStatus.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerKeysStatus_ItemSelected);

            spinnerRunsStatus = FindViewById<Spinner>(Resource.Id.spinnerRunsStatus);
			spinnerRunsStatus.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerRunsStatus_ItemSelected);

            spinnerFlatbedRequiredStatus = FindViewById<Spinner>(Resource.Id.spinnerFlatbedRequired);
			spinnerFlatbedRequiredStatus.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerFlatbedRequiredStatus_ItemSelected);

			// The handlers are attached before the state request goes out, so its reply reaches
			// GetValidStates_Completed.
			ZentaLorWebService.GetValidStatesCompleted += new RepoMobileWS.GetValidStatesCompletedEventHandler(GetValidStates_Completed);
			ZentaLorWebService.ConditionReportCarTruckNewSaveCompleted += new RepoMobileWS.ConditionReportCarTruckNewSaveCompletedEventHandler(ConditionReportCarTruckNewSave_Complete);
			ZentaLorWebService.GetValidStatesAsync(SharedLibrary.strUserToken);

			// Each populate call runs while its CurrentlySelected field is still null, so it only
			// sets that field to the placeholder at index 0.
			keysStatusListAdapter = new ListAdapterDropDownItems(this, populateKeyStatusDropDown());
			spinnerKeysStatus.Adapter = keysStatusListAdapter;

			runsStatusListAdapter = new ListAdapterDropDownItems(this, populateRunsStatusDropDown());
			spinnerRunsStatus.Adapter = runsStatusListAdapter;

			overallConditionListAdapter = new ListAdapterDropDownItems(this, populateOverallConditionDropDown());
			spinnerOverallCondition.Adapter = overallConditionListAdapter;

			flatbedRequiredListAdapter = new ListAdapterDropDownItems(this, populateFlatbedStatusDropDown());
			spinnerFlatbedRequiredStatus.Adapter = flatbedRequiredListAdapter;

			assetTypeListAdapter = new ListAdapterDropDownItems(this, populateAssetTypeDropDown());
			spinnerAssetType.Adapter = assetTypeListAdapter;

            txtRepoFee = FindViewById<EditText>(Resource.Id.txtRepoFee);
            txtStorageFee = FindViewById<EditText>(Resource.Id.txtStorageFee);
            txtRepoFeeLabel = FindViewById<TextView>(Resource.Id.txtCrRepoFeeLabel);
            txtStorageFeeLabel = FindViewById<TextView>(Resource.Id.txtCrStorageFeeLabel);

            // Only type 16 makes the fee labels visible.
            if(this.intCompanyRestrictionTypeID == 16)
            {
                showRepoAndStorageFee();
            }

            // Any saved report for this asset and assignment is loaded once the state list is in
            // (GetValidStates_Completed). Its reply fills the form using the adapters built above.
            ZentaLorWebService.GetConditionReportCarTruckNewCompleted += new RepoMobileWS.GetConditionReportCarTruckNewCompletedEventHandler(GetConditionReportCarTruckNew_Completed);
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        void btnSubmit_Click(object sender, EventArgs e)
        {
            // Validation returns an empty string when the form can be saved, or else the first
            // error message, which is toasted instead.
            string strErrorMessage = isValidSubmissionData();

            if (strErrorMessage == "")
            {
				// The busy dialog stays up until the finally block of the save reply dismisses it,
				// or until the mileage check below does.
				isBusy.SetMessage("Saving...");
				isBusy.Show();

				// Every request field is set below, whether or not this form collects it.
				RepoMobileWS.ConditionReportCarTruckNewSave_Request request = new RepoMobileWS.ConditionReportCarTruckNewSave_Request();

				request.AssetID = strAssetID;
				request.AssignmentID = strAssignmentID;
				request.LicencseNumber = txtLicensePlate.Text;
				request.LicenseExpiration = "";
				request.OdometerTypeID = -1;

                // Blank mileage is sent as -1. Text that is not a whole number, such as 12.5,
                // stops the save.
                if (txtMilage.Text.Trim().Length < 1)
                {
                    request.OdometerMilage = -1;
                }
                else
                {
                    int intMileage;
                    if (!int.TryParse(txtMilage.Text, out intMileage))
                    {
                        // No save call goes out on this path, so no reply will dismiss the dialog;
                        // it is dismissed here.
                        isBusy.Dismiss();
                        Toast.MakeText(Application, "Mileage is invalid", ToastLength.Short).Show();
                        return;
                    }
                    request.OdometerMilage = intMileage;
                }

				// Validation has already ruled out the -100 placeholders, so each selection here
				// is a real choice.
				request.LicenseStateID = CurrentlySelectedLicensePlateState.ID;

				// Fields this form does not collect get fixed defaults: -1 for most lookup IDs, 0
				// for flags, marks and counts, and empty strings for text.
				request.Driveable = 0;
				request.Towable = 0;
				request.BodyType = "";
				request.Color = txtColor.Text;
				request.LicenseCountryID = -1;
				// Keys and FlatBed IDs are 0 or 1 and fit a byte; Runs can be -1 for Unknown,
				// which the short keeps.
				request.Keys = (byte)CurrentlySelectedKeysStatus.ID;
				request.FlatBed = (byte)CurrentlySelectedFlatbedRequiredStatus.ID;
				request.CRFormComplete = "";
				// The asset type goes in SupplimentItem30, the same field
				// populateConditionReportFields reads back.
				request.SupplimentItem30 = CurrentlySelectedAssetType.ID;
				request.CRGeneralConditionID = CurrentlySelectedOverallCondition.ID;
				request.CRConditionNote = txtNote.Text;
				request.Runs = (short)CurrentlySelectedRunsStatus.ID;
				request.CRTypeID = -1;
				request.CRAccessoryNote = "";
				request.CREngineID = -1;
				request.CREngineSize = "";
				request.CRDamage = 0;
				request.CRGeneralMechanicalID = -1;
				request.CRBodyConditionTopPID = -1;
				request.CRBodyConditionTopMID = 0;
				request.CRBodyConditionHoodPID = -1;
				request.CRBodyConditionHoodMID = 0;
				request.CRBodyConditionGrillPID = -1;
				request.CRBodyConditionGrillMID = 0;
				request.CRBodyConditionFBumperPID = -1;
				request.CRBodyConditionFBumperMID = 0;
				request.CRBodyConditionLFFenderPID = -1;
				request.CRBodyConditionLFFenderMID = 0;
				request.CRBodyConditionLFDoorPID = -1;
				request.CRBodyConditionLFDoorMID = 0;
				request.CRBodyConditionLRDoorPID = -1;
				request.CRBodyConditionLRDoorMID = 0;
				request.CRBodyConditionLRFenderPID = -1;
				request.CRBodyConditionLRFenderMID = 0;
				request.CRBodyConditionTrunkLidPID = -1;
				request.CRBodyConditionTrunkLidMID = 0;
				request.CRBodyConditionRBumperPID = -1;
				request.CRBodyConditionRBumperMID = 0;
				request.CRBodyConditionRRFenderPID = -1;
				request.CRBodyConditionRRFenderMID = 0;
				request.CRBodyConditionRRDoorPID = -1;
				request.CRBodyConditionRRDoorMID = 0;
				request.CRBodyConditionRFDoorPID = -1;
				request.CRBodyConditionRFDoorMID = 0;
				request.CRBodyConditionPaintID = 0;

				request.CRBodyConditionHeadLightsMID = 0;
				request.CRBodyConditionHeadLightsPID = -1;
				request.CRBodyConditionFSplashPanMID = 0;
				request.CRBodyConditionFSplashPanPID = -1;
				request.CRBodyConditionRSplashPanMID = 0;
				request.CRBodyConditionRSplashPanPID = 0;
				request.CRBodyConditionTailLightsPID = -1;
				request.CRBodyConditionTailLightsMID = 0;
				request.CRBodyConditionTailGateMID = 0;
				request.CRBodyConditionTailGatePID = -1;
				request.CRBodyConditionPUPID = -1;
				request.CRBodyConditionPUMID = 0;
				request.CRBodyConditionRearDoorsMID = 0;
				request.CRBodyConditionRearDoorsPID = -1;
				request.CRBodyConditionRFFenderPID = -1;
				request.CRBodyConditionRFFenderMID = 0;
				request.CRTireConditionLFID = -1;
				request.CRTireConditionLRID = -1;
				request.CRTireConditionRFID = -1;
				request.CRTireConditionRRID = -1;
				request.CRTireConditionSpareID = -1;
				request.CRRimsConditionLFID = -1;
				request.CRRimsConditionLRID = -1;
				request.CRRimsConditionRFID = -1;
				request.CRRimsConditionRRID = -1;
				request.CRUpholsteryConditionDoorPanelsID = -1;
				request.CRUpholsteryConditionFseatsID = -1;
				request.CRUpholsteryConditionHeadlinerID = -1;
				request.CRUpholsteryConditionInstPanelID = -1;
				request.CRUpholsteryConditionMatCarpetID = -1;
				request.CRUpholsteryConditionRseatsID = -1;
				request.CRGlassConditionLFID = -1;
				request.CRGlassConditionLRID = -1;
				request.CRGlassConditionLSideID = -1;
				request.CRGlassConditionRearID = -1;
				request.CRGlassConditionRFID = -1;
				request.CRGlassConditionRRID = -1;
				request.CRGlassConditionRSideID = -1;
				request.CRGlassConditionWindshieldID = -1;
				request.CRMechanicalConditionBatteryID = -1;
				request.CRMechanicalConditionBEnd = -1;
				request.CRMechanicalConditionBrakesID = -1;
				request.CRMechanicalConditionClutchID = -1;
				request.CRMechanicalConditionEngineID = -1;
				request.CRMechanicalConditionFEnd = -1;
				request.CRMechanicalConditionTransmissionID = -1;
				request.CRKeysTypeID = -1;
				request.CRJack = 0;
				request.CRDual = 0;
				request.CRMechanicalConditionEngineIntact = 0;
				request.CRPersonalProperty = 0;
				request.CREquipmentAC = 0;
				request.CREquipmentCruise = 0;
				request.CREquipmentManualTrans = 0;
				request.CREquipmentAutoTrans = 0;
				request.CREquipmentTilt = 0;
				request.CREquipmentTowHitch = 0;
				request.CREquipmentPowerWindows = 0;
				request.CREquipmentAMFM = 0;
				request.CREquipmentAMFMCass = 0;
				request.CREquipmentAMFMCD = 0;
				request.CREquipmentCDChanger = 0;
				request.CREquipmentAfterMarketStereo = 0;
				request.CREquipmentAmpSpeakers = 0;
				request.CREquipmentDVD = 0;
				request.CREquipmentNavigationalSystem = 0;
				request.CREquipmentPowerLocks = 0;
				request.CREquipmentPowerSeats = 0;
				request.CREquipmentPowerMirrors = 0;
				request.CREquipmentLeather = 0;
				request.CREquipmentCloth = 0;
				request.CREquipmentAfterMarketRims = 0;
				request.CREquipmentAfterMarketTires = 0;
				request.CREquipmentSunRoof = 0;
				request.CREquipmentMoonRoof = 0;
				request.CREquipmentFloorMats = 0;
				request.CREquipmentRunningBoards = 0;
				request.CREquipmentRoofRack = 0;
				request.CREquipmentRearAir = 0;
				// These SupplimentItem fields take -1 or 0 item by item. Item 30 is set above from
				// the asset type, and items 43 and 44 are set only for restriction type 16.
				request.SupplimentItem1 = -1;
				request.SupplimentItem2 = -1;
				request.SupplimentItem3 = 0;
				request.SupplimentItem4 = 0;
				request.SupplimentItem5 = 0;
				request.SupplimentItem6 = 0;
				request.SupplimentItem7 = -1;
				request.SupplimentItem8 = -1;
				request.SupplimentItem9 = -1;
				request.SupplimentItem10 = -1;
				request.SupplimentItem11 = 0;
				request.SupplimentItem12 = 0;
				request.SupplimentItem13 = 0;
				request.SupplimentItem14 = 0;
				request.SupplimentItem15 = 0;
				request.SupplimentItem16 = 0;
				request.SupplimentItem17 = -1;
				request.SupplimentItem18 = 0;

				request.SupplimentItem19 = 0;
				request.SupplimentItem20 = 0;
				request.SupplimentItem21 = 0;
				request.SupplimentItem22 = 0;
				request.SupplimentItem23 = 0;
				request.SupplimentItem24 = 0;
				request.SupplimentItem25 = 0;
				request.SupplimentItem26 = -1;
				request.SupplimentItem27 = 0;
				request.SupplimentItem28 = -1;
				request.SupplimentItem29 = -1;
				request.SupplimentItem31 = "";
				request.SupplimentItem32 = "";
				request.SupplimentItem33 = "";
				request.SupplimentItem34 = "";
                request.SupplimentItem35 = "";

                // The $ sign that populateConditionReportFields adds is stripped before parsing.
                // Validation has already parsed both texts the same way and found them above 0.
                // SupplimentItem43 takes the storage fee and 44 the repo fee.
                if(this.intCompanyRestrictionTypeID == 16)
                {
                    request.SupplimentItem43 = decimal.Parse(txtStorageFee.Text.Replace("$", ""));
                    request.SupplimentItem44 = decimal.Parse(txtRepoFee.Text.Replace("$", ""));
                }

				// The reply arrives in ConditionReportCarTruckNewSave_Complete.
				ZentaLorWebService.ConditionReportCarTruckNewSaveAsync(SharedLibrary.strUserToken, request);
			}
            else
            {
				Toast.MakeText(Application, strErrorMessage, ToastLength.Short).Show();
			}
		}

        /// <summary>
        /// Status 0 means saved: the server message is toasted and the form closes. Status 1 toasts
        /// the message and leaves the form open for changes and another submit. Status 3 ends the
        /// session. Other codes only drop the busy dialog.
        /// </summary>
        private void ConditionReportCarTruckNewSave_Complete(object sender, RepoMobileWS.ConditionReportCarTruckNewSaveCompletedEventArgs e)
        {
            // Reading e.Result throws when the call failed, and that lands in the catch, which
            // toasts the error and closes the form.
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        Finish();
                        break;
                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception error)
            {
                Toast.MakeText(Application, error.Message, ToastLength.Long).Show();
                Finish();
            }
            finally
            {
			    // finally runs on every path, so the dialog shown by btnSubmit_Click is dismissed
			    // whatever the reply.
			    if (isBusy != null)
			    {
				    isBusy.Dismiss();
			    }
            }
        }

		/// <summary>
		/// Returns an empty string when the form can be saved, or else only the first problem
		/// found. The checks run in order: flatbed, keys, plate state, overall condition, runs and
		/// asset type, then the fees for type 16 only.
		/// </summary>
		private string isValidSubmissionData()
		{
			string error_message = "";

            // -100 is the ID of the placeholder at index 0 of every list, meaning nothing has been
            // chosen.
            if (CurrentlySelectedFlatbedRequiredStatus.ID == -100)
            {
                error_message = "Flatbed status is a required field";
                return error_message;
            }

            if (CurrentlySelectedKeysStatus.ID == -100)
            {
                error_message = "Keys status is a required field";
                return error_message;
            }

            if (CurrentlySelectedLicensePlateState.ID == -100)
            {
                error_message = "License plate state is a required field";
                return error_message;
            }

            if (CurrentlySelectedOverallCondition.ID == -100)
            {
                error_message = "Overall condition is a required field";
                return error_message;
            }

            if (CurrentlySelectedRunsStatus.ID == -100)
            {
                error_message = "Runs status is a required field";
                return error_message;
            }

            if (CurrentlySelectedAssetType.ID == -100)
            {
                error_message = "Asset type is a required field";
                return error_message;
            }

            // Fee rules apply only to company restriction type 16; every other type passes at this
            // point.
            if (this.intCompanyRestrictionTypeID != 16) return error_message;

            // Only the repo fee gets an explicit empty check. An empty storage fee fails
            // decimal.Parse and reaches the catch.
            if (txtRepoFee.Text.Length == 0)
            {
                error_message = "Repo Fee is a required field for the lender's condition reports";
                return error_message;
            }
            try
            {
                // Example: "$0" becomes "0", parses to 0 and fails the greater-than-zero test;
                // "$abc" throws and gets the general message from the catch.
                if(decimal.Parse(txtRepoFee.Text.Replace("$", "")) <= 0)
                {
                    error_message = "Repo Fee must be greater than 0";
                    return error_message;
                }
                if (decimal.Parse(txtStorageFee.Text.Replace("$", "")) <= 0)
                {
                    error_message = "Storage Fee must be greater than 0";
                    return error_message;
                }
            }
            catch(Exception)
            {
                error_message = "Check your storage and repo fee and ensure they are greater than 0, not empty and is a numeric value";
                return error_message;
            }

            return error_message;
        }

		/// <summary>
		/// The IDs 1, 2, 4, 8 and 16 are what gets sent as CRGeneralConditionID, with the -100
		/// placeholder at position 0.
		/// </summary>
		private DropDownItem[] populateOverallConditionDropDown()
		{
			var pDropDownItems = new DropDownItem[6];

			pDropDownItems[0] = new DropDownItem();
			pDropDownItems[0].ID = -100;
			pDropDownItems[0].Name = "Select Overall Condition";

            pDropDownItems[1] = new DropDownItem();
			pDropDownItems[1].ID = 1;
			pDropDownItems[1].Name = "Excellent";

            pDropDownItems[2] = new DropDownItem();
			pDropDownItems[2].ID = 2;
			pDropDownItems[2].Name = "Good";

            pDropDownItems[3] = new DropDownItem();
			pDropDownItems[3].ID = 4;
			pDropDownItems[3].Name = "Average";

            pDropDownItems[4] = new DropDownItem();
			pDropDownItems[4].ID = 8;
			pDropDownItems[4].Name = "Poor";

            pDropDownItems[5] = new DropDownItem();
            pDropDownItems[5].ID = 16;
            pDropDownItems[5].Name = "Junk";

            // On the first call the field is null and takes the placeholder. On a later call the
            // spinner moves to the item whose ID matches the kept one.
            if (CurrentlySelectedOverallCondition == null)
            {
                CurrentlySelectedOverallCondition = pDropDownItems[0];
            }
            else
            {
				// Example: with a kept ID of 4, FindIndex returns 3 and the spinner shows Average.
				spinnerOverallCondition.SetSelection(Array.FindIndex(pDropDownItems, x => x.ID == CurrentlySelectedOverallCondition.ID));
			}

			return pDropDownItems;
		}

		/// <summary>
		/// Android also raises ItemSelected when the spinner first shows its initial item, so the
		/// field is set from the adapter then as well.
		/// </summary>
		private void spinnerOverallCondition_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			CurrentlySelectedOverallCondition = overallConditionListAdapter.GetItemAtPosition(e.Position);
		}

		/// <summary>
		/// Status 0 builds the state list and then requests the saved report once per activity; the
		/// report reply needs this list in place. Status 1 toasts and closes the form, unlike
		/// status 1 on save. Status 3 ends the session.
		/// </summary>
		private void GetValidStates_Completed(object sender, RepoMobileWS.GetValidStatesCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        populateValidStates(e.Result.ValidStateItem);
                        if (!boolReportRequested)
                        {
                            boolReportRequested = true;
                            // The report request carries the user token and the asset and
                            // assignment IDs from the intent.
                            ZentaLorWebService.GetConditionReportCarTruckNewAsync(SharedLibrary.strUserToken, strAssetID, strAssignmentID);
                        }
                        break;
                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        Finish();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception error)
            {
                Toast.MakeText(Application, error.Message, ToastLength.Long).Show();
                Finish();
            }
            finally
            {
			    if (isBusy != null)
			    {
				    isBusy.Dismiss();
			    }
            }
        }

		/// <summary>
		/// Puts the placeholder at index 0 and the server's states after it in server order, so n
		/// states give n + 1 items; 50 states fill indexes 1 to 50. A null array throws here, and
		/// GetValidStates_Completed catches it and closes the form.
		/// </summary>
		private void populateValidStates(RepoMobileWS.ValidStateItem[] pValidStateItems)
		{
			int intIndex = 1;
			validStates = new DropDownItem[pValidStateItems.Length + 1];

            DropDownItem item = new DropDownItem();
            item.ID = -100;
            item.Name = "Select License Plate State";
            validStates[0] = item;

            // The selection is reset before the new list goes in, so the field never points at an
            // item from an older list.
            CurrentlySelectedLicensePlateState = item;

			foreach (var pDetails in pValidStateItems)
			{
				DropDownItem drop = new DropDownItem();
				drop.ID = pDetails.StateID;
				drop.Name = pDetails.StateName;

				validStates[intIndex] = drop;
				intIndex++;
			}

			// A new adapter replaces any earlier one, and spinnerLicensePlateState_ItemSelected
			// reads from whichever adapter is current.
			licensePlateStateListAdapter = new ListAdapterDropDownItems(this, validStates);
			spinnerLicensePlateState.Adapter = licensePlateStateListAdapter;
		}

		private void spinnerLicensePlateState_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			CurrentlySelectedLicensePlateState = licensePlateStateListAdapter.GetItemAtPosition(e.Position);
		}

		/// <summary>
		/// Positions matter here. populateConditionReportFields selects index 1 for No and index 2
		/// for Yes.
		/// </summary>
		private DropDownItem[] populateKeyStatusDropDown()
		{
			var keysStatusChoices = new DropDownItem[3];

			keysStatusChoices[0] = new DropDownItem();
			keysStatusChoices[0].ID = -100;
			keysStatusChoices[0].Name = "Select Keys Status";

            keysStatusChoices[1] = new DropDownItem();
			keysStatusChoices[1].ID = 0;
			keysStatusChoices[1].Name = "No";

            keysStatusChoices[2] = new DropDownItem();
			keysStatusChoices[2].ID = 1;
			keysStatusChoices[2].Name = "Yes";

            if (CurrentlySelectedKeysStatus == null)
            {
                CurrentlySelectedKeysStatus = keysStatusChoices[0];
            }
            else
            {
				spinnerKeysStatus.SetSelection(Array.FindIndex(keysStatusChoices, x => x.ID == CurrentlySelectedKeysStatus.ID));
			}

			return keysStatusChoices;
		}

		private void spinnerKeysStatus_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			CurrentlySelectedKeysStatus = keysStatusListAdapter.GetItemAtPosition(e.Position);
		}

        /// <summary>
        /// Unknown has ID -1, which Runs carries into the save request. Positions 1 to 3 match the
        /// cases in populateConditionReportFields.
        /// </summary>
        private DropDownItem[] populateRunsStatusDropDown()
        {
            var runsChoices = new DropDownItem[4];

            runsChoices[0] = new DropDownItem();
            runsChoices[0].ID = -100;
            runsChoices[0].Name = "Select Runs Status";

            runsChoices[1] = new DropDownItem();
            runsChoices[1].ID = -1;
            runsChoices[1].Name = "Unknown";

            runsChoices[2] = new DropDownItem();
            runsChoices[2].ID = 0;
            runsChoices[2].Name = "No";

            runsChoices[3] = new DropDownItem();
            runsChoices[3].ID = 1;
            runsChoices[3].Name = "Yes";

            if (CurrentlySelectedRunsStatus == null)
            {
                CurrentlySelectedRunsStatus = runsChoices[0];
            }
            else
            {
                spinnerRunsStatus.SetSelection(Array.FindIndex(runsChoices, x => x.ID == CurrentlySelectedRunsStatus.ID));
            }

            return runsChoices;
        }

		private void spinnerRunsStatus_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			CurrentlySelectedRunsStatus = runsStatusListAdapter.GetItemAtPosition(e.Position);
		}

        /// <summary>
        /// Same layout as the keys list: placeholder, then No at position 1 and Yes at position 2,
        /// which populateConditionReportFields relies on.
        /// </summary>
        private DropDownItem[] populateFlatbedStatusDropDown()
        {
            var flatbedChoices = new DropDownItem[3];

            flatbedChoices[0] = new DropDownItem();
            flatbedChoices[0].ID = -100;
            flatbedChoices[0].Name = "Select Flatbed Status";

            flatbedChoices[1] = new DropDownItem();
            flatbedChoices[1].ID = 0;
            flatbedChoices[1].Name = "No";

            flatbedChoices[2] = new DropDownItem();
            flatbedChoices[2].ID = 1;
            flatbedChoices[2].Name = "Yes";

            if (CurrentlySelectedFlatbedRequiredStatus == null)
            {
                CurrentlySelectedFlatbedRequiredStatus = flatbedChoices[0];
            }
            else
            {
                spinnerFlatbedRequiredStatus.SetSelection(Array.FindIndex(flatbedChoices, x => x.ID == CurrentlySelectedFlatbedRequiredStatus.ID));
            }

            return flatbedChoices;
        }

		private void spinnerFlatbedRequiredStatus_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			CurrentlySelectedFlatbedRequiredStatus = flatbedRequiredListAdapter.GetItemAtPosition(e.Position);
		}

		/// <summary>
		/// Asset IDs 20 to 23 sit at positions 1 to 4, the mapping that
		/// populateConditionReportFields uses for SupplimentItem30.
		/// </summary>
		private DropDownItem[] populateAssetTypeDropDown()
		{
			var assetChoices = new DropDownItem[5];

			assetChoices[0] = new DropDownItem();
			assetChoices[0].ID = -100;
			assetChoices[0].Name = "Select Asset Type";

			assetChoices[1] = new DropDownItem();
			assetChoices[1].ID = 20;
			assetChoices[1].Name = "Car";

			assetChoices[2] = new DropDownItem();
			assetChoices[2].ID = 21;
			assetChoices[2].Name = "Truck";

			assetChoices[3] = new DropDownItem();
			assetChoices[3].ID = 22;
			assetChoices[3].Name = "SUV";

			assetChoices[4] = new DropDownItem();
			assetChoices[4].ID = 23;
			assetChoices[4].Name = "VAN";

			if (CurrentlySelectedAssetType == null)
			{
				CurrentlySelectedAssetType = assetChoices[0];
			}
			else
			{
				spinnerAssetType.SetSelection(Array.FindIndex(assetChoices, x => x.ID == CurrentlySelectedAssetType.ID));
			}

			return assetChoices;
		}

		private void spinnerAssetType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			CurrentlySelectedAssetType = assetTypeListAdapter.GetItemAtPosition(e.Position);
		}

		/// <summary>
		/// Copies a loaded report into the form. Each spinner moves with SetSelection(position,
		/// false), and its CurrentlySelected field is also set directly, so the value is right
		/// before any ItemSelected arrives. The positions are fixed numbers and must match the item
		/// order in the populate methods.
		/// </summary>
		private void populateConditionReportFields(RepoMobileWS.ConditionReportItem pConditionReport)
		{
			// 0 leaves the asset spinner as it is, and 20 to 23 select positions 1 to 4. Any other
			// type toasts and calls Finish. Finish does not return, so the rest of this method
			// still runs.
			switch (pConditionReport.SupplimentItem30)
			{
				case 0:
					break;
				case 20:
					spinnerAssetType.SetSelection(1,false);
					CurrentlySelectedAssetType = assetTypeListAdapter.dropDownItems[1];
					break;
				case 21:
					spinnerAssetType.SetSelection(2, false);
					CurrentlySelectedAssetType = assetTypeListAdapter.dropDownItems[2];
					break;
				case 22:
					spinnerAssetType.SetSelection(3, false);
					CurrentlySelectedAssetType = assetTypeListAdapter.dropDownItems[3];
					break;
				case 23:
					spinnerAssetType.SetSelection(4, false);
					CurrentlySelectedAssetType = assetTypeListAdapter.dropDownItems[4];
					break;
				default:
					Toast.MakeText(this.Application, "Condition reports for assets of this type are not supported on Repo Ninja at this time", ToastLength.Long).Show();
					Finish();
					break;
			}

			// A loaded Keys value of 0 selects No and 255 selects Yes. Any other value puts the
			// placeholder back, which validation rejects until the user picks.
			switch (pConditionReport.Keys)
			{
				case 0:
					spinnerKeysStatus.SetSelection(1, false);
					CurrentlySelectedKeysStatus = keysStatusListAdapter.dropDownItems[1];
					break;
				case 255:
					spinnerKeysStatus.SetSelection(2, false);
					CurrentlySelectedKeysStatus = keysStatusListAdapter.dropDownItems[2];
					break;
				default:
					spinnerKeysStatus.SetSelection(0, false);
					CurrentlySelectedKeysStatus = keysStatusListAdapter.dropDownItems[0];
					break;
			}

			// Runs values -1, 0 and 1 select Unknown, No and Yes at positions 1 to 3; anything
			// else puts the placeholder back.
			switch (pConditionReport.Runs)
			{
				case -1:
					spinnerRunsStatus.SetSelection(1, false);
					CurrentlySelectedRunsStatus = runsStatusListAdapter.dropDownItems[1];
					break;
				case 0:
					spinnerRunsStatus.SetSelection(2, false);
					CurrentlySelectedRunsStatus = runsStatusListAdapter.dropDownItems[2];
					break;
				case 1:
					spinnerRunsStatus.SetSelection(3, false);
					CurrentlySelectedRunsStatus = runsStatusListAdapter.dropDownItems[3];
					break;
				default:
					spinnerRunsStatus.SetSelection(0, false);
					CurrentlySelectedRunsStatus = runsStatusListAdapter.dropDownItems[0];
					break;
			}

			int intIndex = 0;

			// This relies on the state list already being loaded. The report is requested only
			// from the states reply, and the list is rebuilt from scratch in
			// populateValidStates.
			foreach (DropDownItem item in licensePlateStateListAdapter.dropDownItems)
			{
				// This is a linear search for the saved state ID, with intIndex tracking the
				// spinner position. With no match, the selection stays on the placeholder that
				// populateValidStates set.
				if (item.ID == pConditionReport.LicenseStateID)
				{
					spinnerLicensePlateState.SetSelection(intIndex, false);
					CurrentlySelectedLicensePlateState = item;
					break;
				}

				intIndex += 1;
			}

            // The stored mileage number is shown as it came back.
            txtMilage.Text = pConditionReport.OdometerMilage.ToString();

			// Null color or plate text becomes an empty string.
			txtColor.Text = pConditionReport.Color != null ? pConditionReport.Color : "";
			txtLicensePlate.Text = pConditionReport.LicencseNumber != null ? pConditionReport.LicencseNumber : "";

			// FlatBed uses the same mapping as Keys: 0 selects No, 255 selects Yes and anything
			// else selects the placeholder.
			switch (pConditionReport.FlatBed)
			{
				case 0:
					spinnerFlatbedRequiredStatus.SetSelection(1, false);
					CurrentlySelectedFlatbedRequiredStatus = flatbedRequiredListAdapter.dropDownItems[1];
					break;
				case 255:
					spinnerFlatbedRequiredStatus.SetSelection(2, false);
					CurrentlySelectedFlatbedRequiredStatus = flatbedRequiredListAdapter.dropDownItems[2];
					break;
				default:
					spinnerFlatbedRequiredStatus.SetSelection(0, false);
					CurrentlySelectedFlatbedRequiredStatus = flatbedRequiredListAdapter.dropDownItems[0];
					break;
			}

            // Fees are rounded to two places, with halves going away from zero, and shown with a
            // leading $. For example, 12.345 shows as $12.35. SupplimentItem44 is the repo fee and
            // 43 the storage fee, the same fields the save request uses.
            if (this.intCompanyRestrictionTypeID == 16)
            {
                txtRepoFee.Text = "$" + decimal.Round(pConditionReport.SupplimentItem44, 2, MidpointRounding.AwayFromZero).ToString();
                txtStorageFee.Text = "$" + decimal.Round(pConditionReport.SupplimentItem43, 2, MidpointRounding.AwayFromZero).ToString();
            }

        }

        /// <summary>
        /// Status 0 passes the returned item to populateConditionReportFields whatever the message
        /// says, since both branches do the same. Status 1 toasts and closes the form, and 3 ends
        /// the session.
        /// </summary>
        void GetConditionReportCarTruckNew_Completed(object sender, RepoMobileWS.GetConditionReportCarTruckNewCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        if (e.Result.StatusMessage == "0 Condition Reports")
                        {
                            populateConditionReportFields(e.Result.RPMConditionReportItem);
                        }
                        else
                        {
                            populateConditionReportFields(e.Result.RPMConditionReportItem);
                        }
                        break;
                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        Finish();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
                // Any failure lands here, whether from reading a failed e.Result or from inside
                // populateConditionReportFields. The message depends on internetEnabled, and the
                // form closes in both cases.
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                Finish();
            }
            finally
            {
			    // Dismisses the busy dialog whichever path the reply took.
			    if (isBusy != null)
			    {
				    isBusy.Dismiss();
			    }
            }
        }

        /// <summary>
        /// Makes the two fee labels visible; it is called only from OnCreate for restriction type
        /// 16.
        /// </summary>
        void showRepoAndStorageFee()
        {
            txtRepoFeeLabel.Visibility = ViewStates.Visible;
            txtStorageFeeLabel.Visibility = ViewStates.Visible;
        }
    }
}
