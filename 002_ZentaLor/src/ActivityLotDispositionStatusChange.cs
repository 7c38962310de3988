/*
 * Lets the user change the disposition status of one assignment's lot and send the change to the
 * web service. OnCreate binds the views and subscribes to four completion events on the shared
 * service client. OnResume then starts three loads: valid lot statuses, states and company
 * locations. Each load's callback fills its spinner and sets a flag, and the busy dialog closes
 * once all three flags are set. Picking status 2 or 3 shows the delivery/pickup inputs, and
 * choosing a location fills them. Submit validates the input, builds a
 * LotDispositionStatusChange_Request and waits for ChangeLotStatusCompleted to close the screen or
 * report an error.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using ZentaLor.RepoMobileWS;
using System;
using Java.Util;
using Android.Content.PM;


namespace ZentaLor
{
    /// <summary>
    /// Because orientation and keyboard changes are declared here, Android does not recreate the
    /// activity for them, so the fields and loaded spinners keep their state.
    /// </summary>
    [Activity(Label = "", WindowSoftInputMode = SoftInput.StateHidden, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation
       | Android.Content.PM.ConfigChanges.KeyboardHidden)]
    public class ActivityLotDispositionStatusChange : ActivityZentaLor
    {
        TextView txtMenuTitle;
        TextView txtNotesLabel;
        Spinner spinnerLotStatus;
        /// <summary>
        /// Lot statuses built from the service result, in the same order as the spinner positions.
        /// </summary>
        DropDownItem[] validLotStatuses;
        /// <summary>
        /// The status the user picked, or the current status preselected after loading; it stays
        /// null until one of these happens, and validation rejects a null value.
        /// </summary>
        DropDownItem selectedLotStatus;
        ListAdapterDropDownItems validLotStatusesAdapter;
        EditText txtStatusChangeNote;
        ImageView btnSubmit;
        ImageView btnCancel;
        /// <summary>
        /// The lot's status when the screen opened. It is used to preselect the spinner and to
        /// reject a change to the same status.
        /// </summary>
        int intCurrentLotStatus;
        string strAssignmentID;
        Calendar calendar;
        /// <summary>
        /// Date shown when the picker opens; it starts at today and then follows the last date
        /// chosen. The month is zero-based, as in Java's Calendar.
        /// </summary>
        int intRecoveryYear;
        int intRecoveryDay;
        int intRecoveryMonth;
        DatePickerDialog datePickerDialog;
        EditText txtDeliverName;
        TextView txtDeliverName_Label;
        TextView txtDeliverPickUpDate_Label;
        Button btnDeliverPickUpDate;
        TextView txtPickUpInformationLabel;
        Spinner spinnerPickupInformation;
        CompanyLocationInfoListAdapter listAdapterPickupInformation;
        /// <summary>
        /// Location row chosen in the pickup spinner; submit copies the address, city and name
        /// fields from this row, not from the edit boxes.
        /// </summary>
        CompanyLocationInfoItem selectedPickupDeliveryInfoItem;
        TextView txtPickupLocationLabel;
        EditText txtPickupLocation;
        TextView txtPickupAddressLabel;
        EditText txtPickupAddress;
        TextView txtPickUpCityLabel;
        EditText txtPickupCity;
        TextView txtPickUpStateLabel;
        Spinner spinnerPickupState;
        ListAdapterDropDownItems listAdapterStates;
        TextView txtPickUpZipCode_Label;
        EditText txtPickupZipCode;
        /// <summary>
        /// Set by the three load callbacks; DropDownsLoaded waits for all of them before it closes
        /// the busy dialog.
        /// </summary>
        bool boolStatusLoaded = false;
        bool boolDeliverPickupLoaded = false;
        bool boolStatesLoaded = false;
        /// <summary>
        /// -100 matches the ID of the "Select State" placeholder row and means no state is chosen;
        /// submit sends a state only when this is above 0.
        /// </summary>
        int intSelectedStateID = -100;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Both branches load the same layout; only the locked orientation differs.
            if (isTablet(this))
            {
                RequestedOrientation = ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.LotDispositionStatusChange);
            }
            else
            {
                RequestedOrientation = ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.LotDispositionStatusChange);
            }

            txtMenuTitle = FindViewById<TextView>(Resource.Id.txtMenuTitle);
            txtMenuTitle.Text = "Change Lot Status";

            // A missing extra gives 0, which is then used both to preselect the spinner and as the
            // "same status" check.
            intCurrentLotStatus = Intent.GetIntExtra("CurrentLotStatus", 0);
            strAssignmentID = Intent.GetStringExtra("AssignmentID");

            spinnerLotStatus = FindViewById<Spinner>(Resource.Id.spinnerLotStatus);
            spinnerLotStatus.ItemSelected += spinnerLotStatus_ItemSelected;

            txtStatusChangeNote = FindViewById<EditText>(Resource.Id.txtLotStatusChangeNote);
            txtNotesLabel = FindViewById<TextView>(Resource.Id.txtMarginReasonLabel);

            btnCancel = FindViewById<ImageView>(Resource.Id.btnCancel);
            btnCancel.Click += btnCancel_Click;

            btnSubmit = FindViewById<ImageView>(Resource.Id.btnSubmit);
            btnSubmit.Click += btnSubmit_Click;

            btnDeliverPickUpDate = FindViewById<Button>(Resource.Id.btnDeliverPickUpDate);
            btnDeliverPickUpDate.Click += btnDeliverPickUpDate_Click;

            txtDeliverPickUpDate_Label = FindViewById<TextView>(Resource.Id.txtDeliverPickUpDate_Label);
            // Seeds the date picker with today's date in the device's time zone;
            // CalendarField.Month is zero-based, so one month is added when the text is formatted.
            calendar = Calendar.GetInstance(Java.Util.TimeZone.Default);
            intRecoveryYear = calendar.Get(CalendarField.Year);
            intRecoveryMonth = calendar.Get(CalendarField.Month);
            intRecoveryDay = calendar.Get(CalendarField.Date);

            spinnerPickupInformation = FindViewById<Spinner>(Resource.Id.spinnerPickupInformation);
            spinnerPickupInformation.ItemSelected += spinnerPickupInformation_ItemSelected;

            txtDeliverName = FindViewById<EditText>(Resource.Id.txtDeliverName);
            txtDeliverName_Label = FindViewById<TextView>(Resource.Id.txtDeliverName_Label);
            txtPickupLocation = FindViewById<EditText>(Resource.Id.txtPickupLocation);
            txtPickupAddress = FindViewById<EditText>(Resource.Id.txtPickupAddress);
            txtPickupCity = FindViewById<EditText>(Resource.Id.txtPickupCity);
            spinnerPickupState = FindViewById<Spinner>(Resource.Id.spinnerPickupState);
            spinnerPickupState.ItemSelected += spinnerPickupState_ItemSelected;
            txtPickupZipCode = FindViewById<EditText>(Resource.Id.txtPickupZipCode);

            txtPickupLocationLabel = FindViewById<TextView>(Resource.Id.txtPickupLocationLabel);
            txtPickUpStateLabel = FindViewById<TextView>(Resource.Id.txtPickUpStateLabel);
            txtPickUpZipCode_Label = FindViewById<TextView>(Resource.Id.txtPickUpZipCode_Label);
            txtPickUpCityLabel = FindViewById<TextView>(Resource.Id.txtPickUpCityLabel);
            txtPickUpInformationLabel = FindViewById<TextView>(Resource.Id.txtPickUpInformationLabel);
            txtPickupAddressLabel = FindViewById<TextView>(Resource.Id.txtPickupAddressLabel);

            // These are events on a shared service client, and handlers are added on every
            // OnCreate. They are removed again in OnDestroy.
            ZentaLorWebService.Get_LotDispositionStatusesCompleted += Get_LotDispositionStatusesCompleted;
            ZentaLorWebService.ChangeLotStatusCompleted += ChangeLotStatusCompleted;
            ZentaLorWebService.GetValidStatesCompleted += Get_ValidStatesCompleted;
            ZentaLorWebService.GetCompanyCompanyLocationInfoCompleted += ZentaLorWebService_GetCompanyCompanyLocationInfoCompleted;

        }

        protected override void OnResume()
        {
            base.OnResume();

            // The dialog stays up until DropDownsLoaded sees all three flags set. The three calls
            // run in parallel, and their callbacks can arrive in any order.
            isBusy.SetMessage("Loading...");
            isBusy.Show();

            // Passes the current status, so the service can return the statuses allowed from it.
            ZentaLorWebService.Get_LotDispositionStatusesAsync(SharedLibrary.strUserToken, intCurrentLotStatus);

            ZentaLorWebService.GetValidStatesAsync(SharedLibrary.strUserToken);
            ZentaLorWebService.GetCompanyCompanyLocationInfoAsync(SharedLibrary.strUserToken);
        }

        /// <summary>
        /// Called from the finally block of every load callback, so the dialog closes after
        /// whichever load finishes last. The flags are never reset, so on a later resume the first
        /// completion closes the dialog.
        /// </summary>
        void DropDownsLoaded()
        {
            if (boolStatusLoaded && boolDeliverPickupLoaded && boolStatesLoaded)
            {
                if (isBusy != null)
                {
                    isBusy.Dismiss();
                }
            }
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            Finish();
        }

        /// <summary>
        /// Does nothing if validation fails; otherwise the busy dialog stays open until
        /// ChangeLotStatusCompleted closes it.
        /// </summary>
        void btnSubmit_Click(object sender, EventArgs e)
        {
            if(isValidLotStatusChangeInformation())
            {
                isBusy.SetMessage("Changing Status...");
                isBusy.Show();

                ZentaLor.RepoMobileWS.LotDispositionStatusChange_Request statusChangeRequest = new ZentaLor.RepoMobileWS.LotDispositionStatusChange_Request();

                statusChangeRequest.NewLotDispositionStatus = selectedLotStatus.ID;
                statusChangeRequest.AssignmentID = strAssignmentID;

                // With status 4 the note text goes into HoldReason; with every other status it
                // goes into Note. The two fields never get text together.
                if (selectedLotStatus.ID == 4) // hold reason
                {
                    statusChangeRequest.HoldReason = txtStatusChangeNote.Text.Trim();
                }
                else
                {
                    statusChangeRequest.Note = txtStatusChangeNote.Text.Trim();
                }

                // Ready for pickup/delivery
                if (selectedLotStatus.ID == 3 || selectedLotStatus.ID == 2)
                {
                    statusChangeRequest.DeliverName = txtDeliverName.Text.Trim();

                    // The button text is "M/d/yyyy" from setRecoveryDate, so a date picked as
                    // month index 2, day 5 is sent as "3/5/" plus the year plus " 00:00:00".
                    if (btnDeliverPickUpDate.Text.Trim().Length > 0)
                    {
                        statusChangeRequest.ScheduleDeliveryDate = btnDeliverPickUpDate.Text.Trim() + " 00:00:00";
                    }

                    // These checks look at the edit boxes, but the values sent come from
                    // selectedPickupDeliveryInfoItem, so editing the text does not change what is
                    // sent.
                    if (!string.IsNullOrEmpty(txtPickupAddress.Text))
                    {
                        statusChangeRequest.DeliverAddress1 = selectedPickupDeliveryInfoItem.CompanyLocationAddress1;
                        statusChangeRequest.DeliverAddress2 = selectedPickupDeliveryInfoItem.CompanyLocationAddress2;
                    }

                    if (!string.IsNullOrEmpty(txtPickupCity.Text))
                    {
                        statusChangeRequest.DeliverCity = selectedPickupDeliveryInfoItem.CompanyLocationCity;
                    }

                    if (!string.IsNullOrEmpty(txtPickupLocation.Text))
                    {
                        statusChangeRequest.DeliverLocation = selectedPickupDeliveryInfoItem.CompanyLocationName;
                    }

                    if(intSelectedStateID > 0)
                    {
                        statusChangeRequest.DeliverState = intSelectedStateID;
                    }
                }

                ZentaLorWebService.ChangeLotStatusAsync(SharedLibrary.strUserToken, statusChangeRequest);
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a toast and returns
        /// false. The order is: a status is chosen, it differs from the current status, a note is
        /// given for statuses 4, 2 and 3, and a name and date are given for 2 and 3.
        /// </summary>
        bool isValidLotStatusChangeInformation()
        {
            if (selectedLotStatus == null)
            {
                Toast.MakeText(ApplicationContext, "Please select a lot status", ToastLength.Long).Show();
                return false;
            }

            // Logic to check if the current status is equal to new status submitted
            if (selectedLotStatus.ID == intCurrentLotStatus)
            {
                Toast.MakeText(ApplicationContext, "Asset is already in " + selectedLotStatus.Name, ToastLength.Long).Show();
                return false;
            }

            // Only the raw length is checked here, while submit trims the text, so a note of only
            // spaces passes this check.
            if (selectedLotStatus.ID == 4 && txtStatusChangeNote.Text.Length < 1)
            {
                Toast.MakeText(ApplicationContext, "Hold reason is required " + selectedLotStatus.Name, ToastLength.Long).Show();
                txtStatusChangeNote.RequestFocus();
                return false;
            }
            else if (selectedLotStatus.ID == 2 && txtStatusChangeNote.Text.Length < 1)
            {
                Toast.MakeText(ApplicationContext, "A note is required for Deliver Status " + selectedLotStatus.Name, ToastLength.Long).Show();
                txtStatusChangeNote.RequestFocus();
                return false;
            } else if (selectedLotStatus.ID == 3 && txtStatusChangeNote.Text.Length < 1)
            {
                Toast.MakeText(ApplicationContext, "A note is required for Pick Up Status " + selectedLotStatus.Name, ToastLength.Long).Show();
                txtStatusChangeNote.RequestFocus();
                return false;
            }

            // Statuses 2 and 3 are the pickup/delivery statuses, the same pair that shows the
            // extra inputs in spinnerLotStatus_ItemSelected.
            if (selectedLotStatus.ID == 2 || selectedLotStatus.ID == 3)
            {
                if (txtDeliverName.Text.Length < 1)
                {
                    Toast.MakeText(ApplicationContext, "Deliver name is required for pickup/deliver " + selectedLotStatus.Name, ToastLength.Long).Show();
                    txtDeliverName.RequestFocus();
                    return false;
                }

                if (btnDeliverPickUpDate.Text.Length < 1)
                {
                    Toast.MakeText(ApplicationContext, "Pickup / Deliver date required for pickup/deliver " + selectedLotStatus.Name, ToastLength.Long).Show();
                    txtDeliverName.RequestFocus();
                    return false;
                }
            }

            return true;
        }

        #region Handle Web Service Call Backs
        void Get_LotDispositionStatusesCompleted(object sender, ZentaLor.RepoMobileWS.Get_LotDispositionStatusesCompletedEventArgs e)
        {
            try
            {
                // Status code 0 loads the spinner, 1 shows the service message and closes the
                // screen, and 3 ends the invalid session. Only code 0 sets the flag, so with any
                // other code DropDownsLoaded leaves the busy dialog open.
                switch (e.Result.StatusCode)
                {
                    case 0:
                        populateLotStatuses(e.Result.RPMLotDispositionItem);
                        boolStatusLoaded = true;
                        break;
                    case 1:
                        Toast.MakeText(ApplicationContext, e.Result.StatusMessage, ToastLength.Long).Show();
                        Finish();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(ApplicationContext, ex.Message, ToastLength.Long).Show();
                Finish();
            }
            finally
            {
                DropDownsLoaded();
            }
        }

        /// <summary>
        /// Copies the service items into DropDownItems one by one, keeping their order, so array
        /// index, adapter position and spinner position match.
        /// </summary>
        void populateLotStatuses(ZentaLor.RepoMobileWS.LotDispositionItem[] pValidLotStatusItems)
        {
            int I = 0;
            validLotStatuses = new DropDownItem[pValidLotStatusItems.Length];

            foreach (var item in pValidLotStatusItems)
            {
                DropDownItem iTemp = new DropDownItem();

                iTemp.ID = item.LotStatusID;
                iTemp.Name = item.LotStatusName;

                validLotStatuses[I] = iTemp;
                I++;
            }

            validLotStatusesAdapter = new ListAdapterDropDownItems(this, validLotStatuses);
            spinnerLotStatus.Adapter = validLotStatusesAdapter;

            // set default for status drop down
            var intItem = 0;

            // Finds the position of the current status and preselects it. If the current status is
            // not in the list, nothing is preselected here and selectedLotStatus is set only by
            // the spinner's event.
            foreach (var item in validLotStatusesAdapter.dropDownItems)
            {
                if (intCurrentLotStatus == item.ID)
                {
                    spinnerLotStatus.SetSelection(intItem);

                    selectedLotStatus = validLotStatusesAdapter.GetItemAtPosition(intItem);
                    break;
                }
                intItem++;
            }
        }

        /// <summary>
        /// The note label and the set of visible inputs follow the chosen status. Statuses 2 and 3
        /// show the delivery/pickup block, and every other status hides it.
        /// </summary>
        void spinnerLotStatus_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            selectedLotStatus = validLotStatusesAdapter.GetItemAtPosition(e.Position);

            if (selectedLotStatus.ID == 4)
            {
                txtNotesLabel.Text = "Enter hold reason: ";
            }
            else
            {
                txtNotesLabel.Text = "Enter status change notes: ";
            }

            // Display additional inputs fields if pickup or delivery is selected.
            if (selectedLotStatus.ID == 2 || selectedLotStatus.ID == 3)
            {
                txtDeliverName.Visibility = ViewStates.Visible;
                btnDeliverPickUpDate.Visibility = ViewStates.Visible;
                txtDeliverPickUpDate_Label.Visibility = ViewStates.Visible;
                txtDeliverName_Label.Visibility = ViewStates.Visible;

                txtPickupAddress.Visibility = ViewStates.Visible;
                txtPickupAddressLabel.Visibility = ViewStates.Visible;
                txtPickupCity.Visibility = ViewStates.Visible;
                txtPickUpCityLabel.Visibility = ViewStates.Visible;
                txtPickupLocation.Visibility = ViewStates.Visible;
                txtPickupLocationLabel.Visibility = ViewStates.Visible;
                txtPickUpStateLabel.Visibility = ViewStates.Visible;
                spinnerPickupState.Visibility = ViewStates.Visible;
                btnDeliverPickUpDate.Visibility = ViewStates.Visible;
                txtDeliverPickUpDate_Label.Visibility = ViewStates.Visible;
                spinnerPickupInformation.Visibility = ViewStates.Visible;
                txtPickUpInformationLabel.Visibility = ViewStates.Visible;
            }
            else
            {
                // Invisible keeps the views' layout space. The texts are cleared and both spinners
                // reset to their placeholder rows, so nothing is left over if the user later
                // switches back to status 2 or 3.
                txtDeliverName.Visibility = ViewStates.Invisible;
                txtDeliverName.Text = "";
                btnDeliverPickUpDate.Visibility = ViewStates.Invisible;
                btnDeliverPickUpDate.Text = "";
                txtDeliverName_Label.Visibility = ViewStates.Invisible;
                txtDeliverPickUpDate_Label.Visibility = ViewStates.Invisible;

                txtPickupAddress.Text = "";
                txtPickupAddress.Visibility = ViewStates.Invisible;
                txtPickupAddressLabel.Visibility = ViewStates.Invisible;
                txtPickupCity.Text = "";
                txtPickupCity.Visibility = ViewStates.Invisible;
                txtPickUpCityLabel.Visibility = ViewStates.Invisible;
                txtPickupLocation.Text = "";
                txtPickupLocation.Visibility = ViewStates.Invisible;
                txtPickupLocationLabel.Visibility = ViewStates.Invisible;
                spinnerPickupState.SetSelection(0);
                txtPickUpStateLabel.Visibility = ViewStates.Invisible;
                spinnerPickupState.Visibility = ViewStates.Invisible;
                btnDeliverPickUpDate.Text = "";
                btnDeliverPickUpDate.Visibility = ViewStates.Invisible;
                txtDeliverPickUpDate_Label.Visibility = ViewStates.Invisible;
                // Position 0 is the "Select Delivery/Pickup" placeholder, and selecting it runs
                // the pickup handler, which clears the address fields again.
                spinnerPickupInformation.SetSelection(0);
                spinnerPickupInformation.Visibility = ViewStates.Invisible;
                txtPickUpInformationLabel.Visibility = ViewStates.Invisible;
            }
        }

        void ChangeLotStatusCompleted(object sender, ZentaLor.RepoMobileWS.ChangeLotStatusCompletedEventArgs e)
        {
            try
            {
                // The dialog is closed before the result is checked, so it closes for every status
                // code.
                if (isBusy != null)
                {
                    isBusy.Dismiss();
                }

                switch (e.Result.StatusCode)
                {
                    // Code 0 leaves the screen after showing the message. Code 1 only shows it and
                    // keeps the screen open, so the user can correct the input and submit again.
                    case 0:
                        Toast.MakeText(ApplicationContext, e.Result.StatusMessage, ToastLength.Long).Show();
                        Finish();
                        break;
                    case 1:
                        Toast.MakeText(ApplicationContext, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case 3:
                        base.CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(ApplicationContext, ex.Message, ToastLength.Long).Show();
                Finish();
            }
        }

        private void btnDeliverPickUpDate_Click(object sender, EventArgs e)
        {
            // Opens on the date chosen last, or on today's date at first, because the handler
            // below writes the chosen values back into these fields.
            this.datePickerDialog = new DatePickerDialog(this, DeliverPickupUpDate_Selected, intRecoveryYear, intRecoveryMonth, intRecoveryDay);
            this.datePickerDialog.Show();
        }

        void DeliverPickupUpDate_Selected(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            this.intRecoveryDay = e.DayOfMonth;
            this.intRecoveryYear = e.Year;
            this.intRecoveryMonth = e.MonthOfYear;
            // DateSetEventArgs gives a zero-based month, so 1 is added for display only; the
            // stored intRecoveryMonth stays zero-based for the next time the picker opens.
            setRecoveryDate(e.MonthOfYear + 1, e.DayOfMonth, e.Year);
            datePickerDialog.Dismiss();
            datePickerDialog.Dispose();
        }

        private void setRecoveryDate(int pMonth, int pDay, int pYear)
        {
            btnDeliverPickUpDate.Text = pMonth.ToString() + "/" + pDay.ToString() + "/" + pYear.ToString();
        }

        void Get_ValidStatesCompleted(object sender, ZentaLor.RepoMobileWS.GetValidStatesCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        populateStates(e.Result.ValidStateItem);
                        boolStatesLoaded = true;
                        break;
                    case 1:
                        Toast.MakeText(ApplicationContext, e.Result.StatusMessage, ToastLength.Long).Show();
                        Finish();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(ApplicationContext, ex.Message, ToastLength.Long).Show();
                Finish();
            }
            finally
            {
                DropDownsLoaded();
            }
        }

        /// <summary>
        /// Builds an array one longer than the result, with the "Select State" placeholder at index
        /// 0. For example, 50 states become 51 rows, and state i of the result sits at position i +
        /// 1.
        /// </summary>
        void populateStates(ZentaLor.RepoMobileWS.ValidStateItem[] pValidStates)
        {
            int I = 1;

            DropDownItem[] validStates = new DropDownItem[pValidStates.Length + 1];

            //Added a default item to states to ensure user has to select state.
            DropDownItem defaultState = new DropDownItem();
            // Uses the same -100 sentinel as intSelectedStateID, so choosing this row leaves the
            // state unsent.
            defaultState.ID = -100;
            defaultState.Name = "Select State";

            validStates[0] = defaultState;

            foreach (var item in pValidStates)
            {
                DropDownItem iTemp = new DropDownItem();

                iTemp.ID = item.StateID;
                iTemp.Name = item.StateName;

                validStates[I] = iTemp;
                I++;
            }

            listAdapterStates = new ListAdapterDropDownItems(this, validStates);
            spinnerPickupState.Adapter = listAdapterStates;
        }

        void spinnerPickupState_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // The null check covers a selection event that fires before the states load has built
            // the adapter.
            if (listAdapterStates != null)
            {
                intSelectedStateID = listAdapterStates.GetItemAtPosition(e.Position).ID;
            }
        }

        void ZentaLorWebService_GetCompanyCompanyLocationInfoCompleted(object sender, ZentaLor.RepoMobileWS.GetCompanyCompanyLocationInfoCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        // Unlike the other two load callbacks, this one gets an array of the web
                        // service's own CompanyLocationInfoItem type, which its adapter takes
                        // directly.
                        populatePickUpInformation(e.Result.CompanyLocationInfoItems);
                        boolDeliverPickupLoaded = true;
                        break;
                    case 1:
                        Toast.MakeText(ApplicationContext, e.Result.StatusMessage, ToastLength.Long).Show();
                        Finish();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(ApplicationContext, ex.Message, ToastLength.Long).Show();
                Finish();
            }
            finally
            {
                DropDownsLoaded();
            }
        }

        /// <summary>
        /// Builds the location list the same way populateStates does: a -100 "Select
        /// Delivery/Pickup" placeholder at index 0, then one copied item per service row.
        /// </summary>
        void populatePickUpInformation(CompanyLocationInfoItem[] pLocationInfoItems)
        {
            int I = 1;

            CompanyLocationInfoItem[] pickupDeliveryLocations = new CompanyLocationInfoItem[pLocationInfoItems.Length + 1];

            //Added a default item to pickup information to ensure user has to select information.
            CompanyLocationInfoItem defaultPickupDelInfo = new CompanyLocationInfoItem();
            defaultPickupDelInfo.CompanyLocationID = -100;
            defaultPickupDelInfo.CompanyLocationName = "Select Delivery/Pickup";

            pickupDeliveryLocations[0] = defaultPickupDelInfo;

            foreach (var item in pLocationInfoItems)
            {
                CompanyLocationInfoItem iTemp = new CompanyLocationInfoItem();

                iTemp.CompanyLocationID = item.CompanyLocationID;
                iTemp.CompanyLocationAddress1 = item.CompanyLocationAddress1;
                iTemp.CompanyLocationAddress2 = item.CompanyLocationAddress2;
                iTemp.CompanyLocationCity = item.CompanyLocationCity;
                iTemp.CompanyLocationName = item.CompanyLocationName;
                iTemp.CompanyLocationStateID = item.CompanyLocationStateID;
                iTemp.CompanyLocationZip = item.CompanyLocationZip;

                pickupDeliveryLocations[I] = iTemp;
                I++;
            }

            listAdapterPickupInformation = new CompanyLocationInfoListAdapter(this, pickupDeliveryLocations);
            spinnerPickupInformation.Adapter = listAdapterPickupInformation;
        }

        /// <summary>
        /// Clears the fields first, then fills them from the chosen row, so no value from an
        /// earlier location remains. The state is also reset, so a location without a known state
        /// leaves "Select State".
        /// </summary>
        void spinnerPickupInformation_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            clearDeliverPickupFields();

            selectedPickupDeliveryInfoItem = listAdapterPickupInformation.GetItemAtPosition(e.Position);

            txtPickupAddress.Text = selectedPickupDeliveryInfoItem.CompanyLocationAddress1 + " " + selectedPickupDeliveryInfoItem.CompanyLocationAddress2;
            txtPickupCity.Text = selectedPickupDeliveryInfoItem.CompanyLocationCity;
            txtPickupZipCode.Text = selectedPickupDeliveryInfoItem.CompanyLocationZip;

            // The placeholder's name is not copied, so the location box stays empty for it and
            // submit then sends no DeliverLocation.
            if (!(selectedPickupDeliveryInfoItem.CompanyLocationID == -100))
            {
                txtPickupLocation.Text = selectedPickupDeliveryInfoItem.CompanyLocationName;
            }

            // set default for state drop down
            var intItem = 0;
            // A CompanyLocationStateID of 0 means no state, which is the case for the placeholder
            // row, so the state spinner stays on "Select State". The state is only matched once
            // the states call has completed and listAdapterStates exists.
            if (listAdapterStates != null && listAdapterStates.dropDownItems != null && selectedPickupDeliveryInfoItem.CompanyLocationStateID != 0)
            {
                // The loop counter matches the spinner position because dropDownItems includes the
                // placeholder at index 0. Selecting that position then runs
                // spinnerPickupState_ItemSelected, which updates intSelectedStateID.
                foreach (var item in listAdapterStates.dropDownItems)
                {
                    if (item.ID == selectedPickupDeliveryInfoItem.CompanyLocationStateID)
                    {
                        spinnerPickupState.SetSelection(intItem);
                        break;
                    }
                    intItem++;
                }
            }
        }

        /// <summary>
        /// Sets intSelectedStateID to -100 directly as well as resetting the spinner, so the state
        /// reads as unselected until the state spinner's own selection event sets it again.
        /// </summary>
        void clearDeliverPickupFields()
        {
            spinnerPickupState.SetSelection(0);
            txtPickupAddress.Text = "";
            txtPickupCity.Text = "";
            txtPickupLocation.Text = "";
            txtPickupZipCode.Text = "";
            intSelectedStateID = -100;
        }
    }

    #endregion
}
