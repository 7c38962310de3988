/*
 * Lets the user enter a new address for a debtor and sends it to the web service. OnCreate does
 * four things: it builds the form, fills the status, country and obtained-from spinners from fixed
 * lists, subscribes to the service's completion events, and starts two lookups. The lookups, for
 * states and address types, fill the remaining two spinners when their results arrive. Each
 * spinner's ItemSelected handler keeps a selected* field current, and the add button checks those
 * fields and the street and city text before packing everything into a DebtorAddressItem and
 * sending it. One busy dialog is shared: it is shown on resume while either lookup is pending, and
 * shown again during the add call until that call completes.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Content.PM;
using Android.Views;

namespace ZentaLor
{
    /// <summary>
    /// Because the activity handles orientation and keyboard changes itself, it is not recreated on
    /// those changes, so the in-flight lookups and the selected* fields survive them; the soft
    /// keyboard starts hidden.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges=ConfigChanges.Orientation | ConfigChanges.KeyboardHidden, WindowSoftInputMode = SoftInput.StateHidden)]
	public class ActivityAddDebtorAddress : ActivityZentaLor
    {
        private TextView txtMenuTitle;
        private CheckBox chkAddressCheck;
        private Spinner ddlAddressType;
        private Spinner ddlAddressStatus;
        private EditText txtCompany;
        private EditText txtAddress1;
        private EditText txtAddress2;
        private EditText txtCity;
        private Spinner ddlState;
        private EditText txtZipCode;
        private EditText txtCounty;
        private Spinner ddlCountry;
        private Spinner ddlObtainedFrom;
        private EditText txtComments;
        private Button btnAddAddress;
        private string strAssignmentID;
        /// <summary>
        /// Read from the launching intent and copied into DebtorID on the submitted address item.
        /// </summary>
        private string strDebtorID;
        private ListAdapterDropDownItems stateListAdapter;
        /// <summary>
        /// Holds a placeholder at index 0 followed by the states from the lookup; the state adapter
        /// is built over this array, so spinner positions index straight into it.
        /// </summary>
        private DropDownItem[] validStates;
        /// <summary>
        /// Starts as the placeholder with ID -100, which requiredFieldsFilledIn treats as no state
        /// chosen.
        /// </summary>
        private DropDownItem selectedStateItem;
        private ListAdapterDropDownItems addressTypeListAdapter;
        private DropDownItem[] validAddressTypes;
        /// <summary>
        /// Like selectedStateItem, reset to the ID -100 placeholder whenever the address type list
        /// is rebuilt.
        /// </summary>
        private DropDownItem selectedAddressType;
        private ListAdapterDropDownItems addressStatusListAdapter;
        private DropDownItem selectedAddressStatus;
        private ListAdapterDropDownItems countryListAdapter;
        private DropDownItem selectedCountry;
        private ListAdapterDropDownItems addressObtainedFromListAdapter;
        private DropDownItem selectedObtainedFrom;
        /// <summary>
        /// Set only by a successful lookup completion. Each completion dismisses the busy dialog
        /// only if the other flag is already set, so the dialog stays up until both lookups have
        /// arrived, in whichever order.
        /// </summary>
        private bool boolStatesLoaded = false;
        private bool boolAddressTypesLoaded = false;
        ImageView buttonAddDebtorAddress_imgview;
        
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Both branches use the same layout; the only difference is that tablets are locked to
            // landscape and other devices to portrait.
            if(isTablet(this))
            {
                RequestedOrientation = ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.Activity_Add_Debtor_Address);
            }
            else
            {
                RequestedOrientation = ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.Activity_Add_Debtor_Address);
            }

            buttonAddDebtorAddress_imgview = FindViewById<ImageView>(Resource.Id.button_add_debtor_address);
            buttonAddDebtorAddress_imgview.Click += btnAddDebtorAddress_Click;

            txtMenuTitle = FindViewById<TextView>(Resource.Id.txtActivityTitle);
            txtMenuTitle.Text = "Add Debtor Address";
            strAssignmentID = Intent.GetStringExtra("AssignmentID");
            strDebtorID = Intent.GetStringExtra("DebtorID");
            chkAddressCheck = FindViewById<CheckBox>(Resource.Id.chkAddressCheck);
            ddlAddressType = FindViewById<Spinner>(Resource.Id.ddlAddressType);
            ddlAddressType.ItemSelected += ddlAddressType_ItemSelected;
            ddlAddressStatus = FindViewById<Spinner>(Resource.Id.ddlAddressStatus);
            // The fixed-list adapters are built immediately. The state and address type spinners
            // get no adapter until their lookups complete, so they are empty until then.
            addressStatusListAdapter = new ListAdapterDropDownItems(this, populateAddressStatusDropDown());
            ddlAddressStatus.Adapter = addressStatusListAdapter;
            ddlAddressStatus.ItemSelected += ddlAddressStatus_ItemSelected;
            txtCompany = FindViewById<EditText>(Resource.Id.txtDebtorNameCompany);
            txtAddress1 = FindViewById<EditText>(Resource.Id.txtDebtorAddress1);
            txtAddress2 = FindViewById<EditText>(Resource.Id.txtDebtorAddress2);
            txtCity = FindViewById<EditText>(Resource.Id.txtDebtorAddressCity);
            ddlState = FindViewById<Spinner>(Resource.Id.ddlDebtorAddressState);
            ddlState.ItemSelected += ddlState_ItemSelected;
            txtZipCode = FindViewById<EditText>(Resource.Id.txtDebtorAddressZip);
            txtCounty = FindViewById<EditText>(Resource.Id.txtDebtorAddressCounty);
            ddlCountry = FindViewById<Spinner>(Resource.Id.ddlDebtorAddressCountry);
            countryListAdapter = new ListAdapterDropDownItems(this, populateCountryDropDown());
            ddlCountry.Adapter = countryListAdapter;
            ddlCountry.ItemSelected += ddlCountry_ItemSelected;
            ddlObtainedFrom = FindViewById<Spinner>(Resource.Id.ddlObtainedFrom);
            addressObtainedFromListAdapter = new ListAdapterDropDownItems(this, populateObtainedFromDropDown());
            ddlObtainedFrom.Adapter = addressObtainedFromListAdapter;
            ddlObtainedFrom.ItemSelected += ddlObtainedFrom_ItemSelected;
            txtComments = FindViewById<EditText>(Resource.Id.txtDebtorAddressComments);

            //wire up events
            ZentaLorWebService.AddDebtorAddressCompleted += AddDebtorAddressCompleted;
            // The handlers are attached before the lookups below start, so a completion cannot
            // arrive with nothing subscribed.
            ZentaLorWebService.GetValidAddressTypesCompleted += GetValidAddressTypesCompleted;
            ZentaLorWebService.GetValidStatesCompleted += GetValidStatesCompleted;


            //kickoff async calls
            ZentaLorWebService.GetValidStatesAsync(SharedLibrary.strUserToken);
            // The two lookups run concurrently and may finish in either order; the loaded flags
            // and the finally blocks in the two completions coordinate the busy dialog between
            // them.
            ZentaLorWebService.GetValidAddressTypesAsync(SharedLibrary.strUserToken);
            
        }//end of oncreate

        protected override void OnPause()
        {
            base.OnPause();
        }

        protected override void OnResume()
        {
            base.OnResume();
            // The busy dialog is shown on resume only while a lookup is still pending, and is
            // dismissed by the lookup completions.
            if (!(boolStatesLoaded && boolAddressTypesLoaded))
            {
                isBusy.SetMessage("Getting addresses...");
                isBusy.Show();
            }
        }

        #region AddressType Methods
        //get valid address types
        private void GetValidAddressTypesCompleted(object sender, RepoMobileWS.GetValidAddressTypesCompletedEventArgs e)
        {
            try
            {
                // On success the spinner is filled and the flag is set. An anomaly shows the
                // server's message and closes the screen, and an authentication error goes to
                // CloseApplicatonInvalidSession. Any other status code matches no case and leaves
                // the flag unset.
                switch (e.Result.StatusCode)
                {
                    case ((int)ZentaLor.SharedLibrary.CallResults.Success):
                        populateValidAddressTypes(e.Result.RPMValidAddressTypeItems);
                        boolAddressTypesLoaded = true;
                        break;
                    case ((int)ZentaLor.SharedLibrary.CallResults.Anomaly):
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();
                        break;
                    case ((int)ZentaLor.SharedLibrary.CallResults.AuthenticationError):
                         CloseApplicatonInvalidSession(); 
                        break;
                }
            }//end of try
            catch (System.Exception ex)
            {
                // Any exception here, including one raised by reading e.Result after a failed
                // call, shows its message and closes the screen.
                Toast.MakeText(this.Application, ex.Message, ToastLength.Long).Show();
                this.Finish();
            }//end of catch
            finally { if (boolStatesLoaded) if (isBusy != null) isBusy.Dismiss(); }
        }//end of getvalidaddresstypescomplete

        //reference data to spinner
        private void populateValidAddressTypes(RepoMobileWS.ValidAddressTypeItem[] pValidAddressTypes)
        {
            int i = 1; //to put our "Please select" first in the list

            // One extra slot holds the placeholder. With three types from the service, the array
            // has four entries: the placeholder at 0 and the types at 1 to 3, matching spinner
            // positions.
            validAddressTypes = new DropDownItem[pValidAddressTypes.Length + 1];

            //put the "Please select" first
            DropDownItem ddi = new DropDownItem();
            ddi.ID = -100;
            ddi.Name = "Select Address Type";
            validAddressTypes[0] = ddi;
            // Resetting the selection to the placeholder makes validation fail until the user
            // picks a real type from the new list.
            selectedAddressType = ddi;

            foreach (RepoMobileWS.ValidAddressTypeItem vati in pValidAddressTypes)
            {
                DropDownItem d = new DropDownItem();
                d.ID = vati.AddressTypeID;
                d.Name = vati.AddressTypeName;
                validAddressTypes[i] = d;
                i++;
            }

            // A new adapter replaces any earlier one; the spinner shows nothing until this
            // assignment.
            addressTypeListAdapter = new ListAdapterDropDownItems(this, validAddressTypes);
            ddlAddressType.Adapter = addressTypeListAdapter;
        }//end of populatevalidaddresstypes

        private void ddlAddressType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // The position maps straight back into validAddressTypes, so position 0 selects the
            // placeholder again.
            selectedAddressType = addressTypeListAdapter.GetItemAtPosition(e.Position);
        }//end of ddlAddressType_ItemSelected

        #endregion

        #region State Methods
        //get valid address states
        private void GetValidStatesCompleted(object sender, RepoMobileWS.GetValidStatesCompletedEventArgs e)
        {
            try
            {
                // Same handling as the address type completion, except that it fills the state
                // spinner and sets boolStatesLoaded.
                switch (e.Result.StatusCode)
                {
                    case ((int)ZentaLor.SharedLibrary.CallResults.Success):
                        populateValidStates(e.Result.ValidStateItem); 
                        boolStatesLoaded = true;
                        break;
                    case ((int)ZentaLor.SharedLibrary.CallResults.Anomaly):
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();
                        break;
                    case ((int)ZentaLor.SharedLibrary.CallResults.AuthenticationError):
                         CloseApplicatonInvalidSession(); 
                        break;
                }
            }//end of try
            catch (System.Exception ex)
            {
                Toast.MakeText(this.Application, ex.Message, ToastLength.Long).Show();
                this.Finish();
            }//end of catch
            finally { if (boolAddressTypesLoaded) if (isBusy != null) isBusy.Dismiss(); }
        }//end of getvalidstatescomplete

        //reference data to spinner
        private void populateValidStates(RepoMobileWS.ValidStateItem[] pValidStateItems)
        {
            int i = 1;

            // Sized one larger than the service list to make room for the Select State placeholder
            // at index 0.
            validStates = new DropDownItem[pValidStateItems.Length + 1];

            //put the "Please select" first
            DropDownItem ddi = new DropDownItem();
            ddi.ID = -100;
            ddi.Name = "Select State";
            validStates[0] = ddi;
            selectedStateItem = ddi;

            foreach (RepoMobileWS.ValidStateItem vrt in pValidStateItems)
            {
                DropDownItem d = new DropDownItem();
                d.ID = vrt.StateID;
                d.Name = vrt.StateName;
                validStates[i] = d;
                i++;
            }

            stateListAdapter = new ListAdapterDropDownItems(this, validStates);
            ddlState.Adapter = stateListAdapter;
        }//end of populatevalidstates

        private void ddlState_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Position 0 maps back to the ID -100 placeholder, which validation rejects.
            selectedStateItem = stateListAdapter.GetItemAtPosition(e.Position);
        }//end of ddlState_ItemSelected
        #endregion

        #region Source Methods
        private DropDownItem[] populateObtainedFromDropDown()
        {
            // Nine entries: the placeholder with ID -100 at position 0, then eight sources. Their
            // IDs are not consecutive, so position 7 holds ID 8 and position 8 holds ID 9.
            DropDownItem[] obtainedFromChoices = new DropDownItem[9];
            obtainedFromChoices[0] = new DropDownItem();
            obtainedFromChoices[0].ID = -100;
            obtainedFromChoices[0].Name = "Select Obtained From";
            obtainedFromChoices[1] = new DropDownItem();
            obtainedFromChoices[1].ID = 1;
            obtainedFromChoices[1].Name = "Client Rep.";
            obtainedFromChoices[2] = new DropDownItem();
            obtainedFromChoices[2].ID = 2;
            obtainedFromChoices[2].Name = "Office Invest.";
            obtainedFromChoices[3] = new DropDownItem();
            obtainedFromChoices[3].ID = 3;
            obtainedFromChoices[3].Name = "Field Invest.";
            obtainedFromChoices[4] = new DropDownItem();
            obtainedFromChoices[4].ID = 4;
            obtainedFromChoices[4].Name = "Credit Bureau";
            obtainedFromChoices[5] = new DropDownItem();
            obtainedFromChoices[5].ID = 5;
            obtainedFromChoices[5].Name = "References";
            obtainedFromChoices[6] = new DropDownItem();
            obtainedFromChoices[6].ID = 6;
            obtainedFromChoices[6].Name = "Informant";
            obtainedFromChoices[7] = new DropDownItem();
            obtainedFromChoices[7].ID = 8;
            obtainedFromChoices[7].Name = "Data Entry";
            obtainedFromChoices[8] = new DropDownItem();
            obtainedFromChoices[8].ID = 9;
            obtainedFromChoices[8].Name = "LPR";

            //reapply original selected item
            if (selectedObtainedFrom == null)
            {
                // On the first call, made from OnCreate, no source has been chosen yet, so the
                // placeholder becomes the selection.
                selectedObtainedFrom = obtainedFromChoices[0];
            }
            else
            {
                ddlObtainedFrom.SetSelection(selectedObtainedFrom.ID);
            }

            return obtainedFromChoices;
        }//end of populateobtainedfromdropdown

        private void ddlObtainedFrom_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Obtained-from is never checked by requiredFieldsFilledIn, so the placeholder can be
            // submitted as it is.
            selectedObtainedFrom = addressObtainedFromListAdapter.GetItemAtPosition(e.Position);
        }//end of ddlObtainedFrom_ItemSelected
        #endregion

        #region AddressStatus Methods
        private DropDownItem[] populateAddressStatusDropDown()
        {
            // Unlike the looked-up lists, this one has no placeholder, so Valid (ID 1) at position
            // 0 is the default status and needs no validation.
            DropDownItem[] lvAddressStatuses = new DropDownItem[3];
            lvAddressStatuses[0] = new DropDownItem();
            lvAddressStatuses[0].ID = 1;
            lvAddressStatuses[0].Name = "Valid";
            lvAddressStatuses[1] = new DropDownItem();
            lvAddressStatuses[1].ID = 2;
            lvAddressStatuses[1].Name = "Invalid";
            lvAddressStatuses[2] = new DropDownItem();
            lvAddressStatuses[2].ID = 3;
            lvAddressStatuses[2].Name = "Inactive";

            //reapply original selected item
            if (selectedAddressStatus == null)
            {
                // On the first call from OnCreate the field is still null, so Valid becomes the
                // starting selection.
                selectedAddressStatus = lvAddressStatuses[0];
            }
            else
            {
                ddlState.SetSelection(selectedAddressStatus.ID);
            }

            return lvAddressStatuses;

        }//end of populateaddressstatusdropdown

        private void ddlAddressStatus_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            selectedAddressStatus = addressStatusListAdapter.GetItemAtPosition(e.Position);
        }//end of ddladdressstatus_itemselected
        #endregion

        #region Country Methods
        private DropDownItem[] populateCountryDropDown()
        {
            // This list has no placeholder either, so United States at position 0 is the default
            // country.
            DropDownItem[] lvAddressCountries = new DropDownItem[3];
            lvAddressCountries[0] = new DropDownItem();
            lvAddressCountries[0].ID = 1;
            lvAddressCountries[0].Name = "United States";
            lvAddressCountries[1] = new DropDownItem();
            lvAddressCountries[1].ID = 2;
            lvAddressCountries[1].Name = "Canada";
            lvAddressCountries[2] = new DropDownItem();
            lvAddressCountries[2].ID = 3;
            lvAddressCountries[2].Name = "Mexico";

            //reapply original selected item
            if (selectedCountry == null)
            {
                // Set on the first call from OnCreate so the country has a value even if the user
                // never opens the spinner.
                selectedCountry = lvAddressCountries[0];
            }
            else
            {
                ddlCountry.SetSelection(selectedCountry.ID);
            }

            return lvAddressCountries;

        }//end of populatecountrydropdown

        private void ddlCountry_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            selectedCountry = countryListAdapter.GetItemAtPosition(e.Position);
        }//end of ddlcountry_itemselected
        #endregion

        #region General Methods
        private bool requiredFieldsFilledIn()
        {
            if (selectedAddressType.ID == -100)
            {
                Toast.MakeText(this.Application, "Address type is required", ToastLength.Short).Show();
                ddlAddressType.RequestFocus();
                return false;
            }
            else if (txtAddress1.Text.Trim().Length == 0)
            {
                Toast.MakeText(this.Application, "Street address is required", ToastLength.Short).Show();
                txtAddress1.RequestFocus();
                return false;
            }
            else if (txtCity.Text.Trim().Length == 0)
            {
                Toast.MakeText(this.Application, "City is required", ToastLength.Short).Show();
                txtCity.RequestFocus();
                return false;
            }
            else if (selectedStateItem.ID == -100)
            {
                Toast.MakeText(this.Application, "State is required", ToastLength.Short).Show();
                ddlState.RequestFocus();
                return false;
            }

            // Company, second address line, zip, county, comments, status, country and
            // obtained-from are not checked.
            return true;
        }//end of requiredfieldsfilledin
        #endregion

        #region Button Click Methods
        //add debtor address
        private void btnAddDebtorAddress_Click(object sender, EventArgs e)
        {
            try
            {
                // When validation fails, nothing is sent and the busy dialog is not shown.
                if (requiredFieldsFilledIn())
                {
                    isBusy.SetMessage("Adding address....");
                    isBusy.Show();

                    // The item is filled from the current selected* fields, so a spinner the user
                    // never touched contributes its default or placeholder ID; for obtained-from
                    // that ID is -100.
                    RepoMobileWS.DebtorAddressItem dai = new RepoMobileWS.DebtorAddressItem();
                    dai.DebtorID = strDebtorID;
                    dai.AddressTypeID = selectedAddressType.ID;
                    dai.Comments = txtComments.Text;
                    dai.CompanyName = txtCompany.Text;
                    dai.Address1 = txtAddress1.Text;
                    dai.Address2 = txtAddress2.Text;
                    dai.City = txtCity.Text;
                    dai.StateID = selectedStateItem.ID;
                    dai.County = txtCounty.Text;
                    dai.CountryID = selectedCountry.ID;
                    dai.Zipcode = txtZipCode.Text;
                    // Nothing on this screen sets latitude, longitude or the nine-digit zip flag,
                    // so they are always sent empty or false.
                    dai.Latitude = "";
                    dai.Longitude = "";
                    dai.AddressSourceID = selectedObtainedFrom.ID;
                    dai.AddressStatusID = selectedAddressStatus.ID;
                    dai.ZipCode9Success = false;

                    // The result arrives in AddDebtorAddressCompleted, whose finally block
                    // dismisses the busy dialog.
                    ZentaLorWebService.AddDebtorAddressAsync(SharedLibrary.strUserToken, dai);
                }//end of if required fields filled In
            }//end of try
            catch (System.Exception ex)
            {
                // An exception here only shows a toast; the form stays open with its entries.
                Toast.MakeText(this.Application, ex.Message, ToastLength.Long).Show();
            }//end of catch
            

        }//end of btnaddaddress_click
        #endregion

        #region WebServiceMethods
        //After the WebService adds the address we close the activity
        private void AddDebtorAddressCompleted(object sender, RepoMobileWS.AddDebtorAddressCompletedEventArgs e)
        {
            try
            {
                // Only success closes the screen. An anomaly shows the server's message and leaves
                // the form filled in, so the user can correct it and send it again.
                switch (e.Result.StatusCode)
                {
                    case ((int)SharedLibrary.CallResults.Success):
                        Toast.MakeText(this.Application, "Debtor Address Added", ToastLength.Short).Show();
                        this.Finish();
                        break;
                    case ((int)SharedLibrary.CallResults.Anomaly):
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;
                    case ((int)SharedLibrary.CallResults.AuthenticationError):
                        CloseApplicatonInvalidSession();
                        break;
                }//end of switch
            }//end of try
            catch (Exception)
            {
                // A thrown exception, usually from reading e.Result after a failed call, is
                // treated as a communication problem; the screen stays open so the user can retry.
                if (internetEnabled())
                {
                    // internetEnabled picks the message, telling apart a device with no connection
                    // from a server that did not answer.
                    Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
            }
            finally { if (isBusy != null) isBusy.Dismiss(); }
        }//end of webservice hook
        #endregion
        
    }//end of class
}//end of namespace
