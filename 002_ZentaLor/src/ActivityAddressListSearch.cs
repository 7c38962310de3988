/*
 * Collects address search filters (city, zip code, state, address type, assignment type and
 * address source) and passes them to ActivityAddressList by storing a request in
 * SharedLibrary.addressListRequest before starting that screen. On every resume it shows the busy
 * dialog and starts three asynchronous web service calls. Their completion handlers build the
 * state, address type and assignment type spinners, each with a leading -100 "All" entry. The
 * dialog is dismissed by whichever handler finds the other two loaded flags already set. Spinner
 * selection handlers keep the selected* fields in step with the adapters, and an ID of -100 means
 * the filter is left off the request. A QR scan through an external scanner app is a second path
 * that builds a request holding only an assignment number.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content.PM;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Linq;
namespace ZentaLor {
    /// <summary>
    /// Keyboard and orientation changes are listed in ConfigurationChanges, so they do not recreate
    /// the activity; OnCreate instead fixes the orientation once, landscape on tablets and portrait
    /// otherwise.
    /// </summary>
    [Activity(Label="", WindowSoftInputMode = SoftInput.StateHidden, ConfigurationChanges = (Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation))]
    public class ActivityAddressListSearch : ActivityZentaLor
    {
        TextView txtMenuTitle;
        EditText txtCity;
        EditText txtZipCode;
        Spinner spinnerState;
        Spinner spinnerAddressType;
        Spinner spinnerAssignmentType;
        /// <summary>
        /// Built by populateValidAssignmentTypes; position 0 is the -100 "All Assignment Types"
        /// entry.
        /// </summary>
        ListAdapterDropDownItems ValidAssignmentTypeItemsListAdapter;
        /// <summary>
        /// Each selected* field holds the dropdown entry currently chosen in its spinner; an entry
        /// with ID -100 means "no filter" when btnSearch_Clicked builds the request.
        /// </summary>
        DropDownItem selectedState = null;
        DropDownItem selectedAddressType = null;
        DropDownItem selectedAssignmentType = null;
        ImageView btnClear;
        ImageView btnSearch;
		ImageView btnQRScan;

        ListAdapterDropDownItems stateListAdapter;
        DropDownItem[] validStates;

        ListAdapterDropDownItems addressTypeListAdapter;
        DropDownItem[] validAddressTypes;

		Spinner spinnerAddressSource;
		ListAdapterDropDownItems addressSourceListAdapter;
		DropDownItem selectedAddressSource = null;

        /// <summary>
        /// Each flag is set by its completion handler on a status 0 reply; the other two handlers
        /// read it to decide whether the busy dialog can be dismissed.
        /// </summary>
        bool boolAddressTypesLoaded = false;
        bool boolStatesLoaded = false;
        bool boolAssignmentTypesLoaded = false;

		/// <summary>
		/// Raw text returned by the last QR scan, kept before it is parsed as an integer.
		/// </summary>
		string strAssignmentIdentity;

        protected override void OnCreate(Bundle bundle) {

            base.OnCreate(bundle);
            if (isTablet(this))
            {
                RequestedOrientation = ScreenOrientation.Landscape;
                // Both branches load the same layout; only the requested orientation differs.
                SetContentView (Resource.Layout.addresslistsearch);
            }
            else
            {
                RequestedOrientation = ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.addresslistsearch);
            }

            txtMenuTitle = FindViewById <TextView>(Resource.Id.txtMenuTitle);
            txtMenuTitle.Text = "Address List Search";

			btnClear = FindViewById<ImageView>(Resource.Id.btnClear);
			btnClear.Click += new EventHandler(btnClear_Clicked);

			btnSearch = FindViewById<ImageView>(Resource.Id.btnSearch);
			btnSearch.Click += new EventHandler(btnSearch_Clicked);

			txtCity = FindViewById<EditText> (Resource.Id.txtCity);
			txtZipCode = FindViewById<EditText> (Resource.Id.txtZipCode);

			spinnerAddressType = FindViewById<Spinner>(Resource.Id.spinnerAddressType);
			spinnerAddressType.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerAddressType_ItemSelected);

			spinnerState = FindViewById<Spinner>(Resource.Id.spinnerState);
			spinnerState.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerState_ItemSelected);

			spinnerAssignmentType = FindViewById<Spinner>(Resource.Id.spinnerAssignmentType);
			spinnerAssignmentType.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerAssignmentType_ItemSelected);

			spinnerAddressSource = FindViewById<Spinner>(Resource.Id.spinnerAddressSource);
			spinnerAddressSource.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerAddressSource_ItemSelected);
			// The address source list is fixed, so it is built here synchronously, unlike the
			// three lists that come from the web service.
			addressSourceListAdapter = new ListAdapterDropDownItems(this, populateAddressSourceDropDown());
			spinnerAddressSource.Adapter = addressSourceListAdapter;

			btnQRScan = FindViewById<ImageView>(Resource.Id.btnQRScan);
			btnQRScan.Click += new EventHandler( VINQRReader_Click);

            // Handlers are attached in OnCreate, while the calls that raise them are started in
            // OnResume, so the subscriptions exist before any reply can arrive.
            ZentaLorWebService.GetValidStatesCompleted += new ZentaLor.RepoMobileWS.GetValidStatesCompletedEventHandler(GetValidStatesCompleted);
            ZentaLorWebService.GetValidAddressTypesCompleted += new ZentaLor.RepoMobileWS.GetValidAddressTypesCompletedEventHandler(GetValidAddressTypesCompleted);
            ZentaLorWebService.GetValidAssignmentTypesCompleted += new ZentaLor.RepoMobileWS.GetValidAssignmentTypesCompletedEventHandler(GetValidAssignmentTypes_Completed);
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Runs on every resume, including a return from ActivityAddressList, so the three
            // lists are reloaded and the state and address type selections go back to their "All"
            // entries.
            isBusy.SetMessage("Loading..");
            isBusy.Show();
            ZentaLorWebService.GetValidAddressTypesAsync(SharedLibrary.strUserToken);
            ZentaLorWebService.GetValidStatesAsync(SharedLibrary.strUserToken);
            ZentaLorWebService.GetValidAssignmentTypesAsync(SharedLibrary.strUserToken);
        }

		/// <summary>
		/// Sets the selected* fields directly as well as moving the spinners, so the filters are
		/// reset without waiting for the selection events; it needs the state and address type
		/// adapters built by the load handlers.
		/// </summary>
		void btnClear_Clicked(object sender, EventArgs e) 
		{
			txtCity.Text = "";
			txtZipCode.Text = "";
			spinnerState.SetSelection (0);
			selectedState = stateListAdapter.GetItemAtPosition(0);
			spinnerAddressType.SetSelection (0);
			selectedAddressType = addressTypeListAdapter.GetItemAtPosition(0);
			spinnerAddressSource.SetSelection(0);
			selectedAddressSource = addressSourceListAdapter.GetItemAtPosition(0);
		}

        /// <summary>
        /// Only filters that are set go into the request: a -100 entry or an empty text box leaves
        /// that property unset. For example, state "All States", city "Reno" and an empty zip code
        /// send only City plus any non-default types or source.
        /// </summary>
        void btnSearch_Clicked(object sender, EventArgs e)
        {
			if (ValidateSearchInput()) {
				RepoMobileWS.AddressList_Request input = new RepoMobileWS.AddressList_Request();
	            if (selectedAddressType.ID != -100)
	            {
	                input.AddressType = selectedAddressType.ID;
	            }
	            if (selectedState.ID != -100)
	            {
	                input.State = selectedState.ID;
	            }
	            if(txtCity.Text.Length > 0)
	            {
	                input.City = txtCity.Text;
	            }
	            if (txtZipCode.Text.Length > 0)
	            {
	                input.ZipCode = txtZipCode.Text;
	            }
	            if(selectedAssignmentType.ID != -100)
	            {
	                input.AssignmentType = selectedAssignmentType.ID;
	            }
				if(selectedAddressSource.ID != -100)
				{
					input.AddressSource = selectedAddressSource.ID;
				}

	            SharedLibrary.addressListRequest = input;

				Intent goToAddressList = new Intent(this, typeof(ActivityAddressList));
				this.StartActivity(goToAddressList);
			}
        }

		/// <summary>
		/// The city and zip code are joined so a single pass checks both for the listed characters.
		/// After that, the zip code must be empty or at least 5 characters: "123" is rejected, ""
		/// and "89501" pass.
		/// </summary>
		protected bool ValidateSearchInput()
		{
			string toCheck = txtCity.Text+txtZipCode.Text;
			if (toCheck.Contains("#") || toCheck.Contains("@") || toCheck.Contains("$") || toCheck.Contains("%") || toCheck.Contains("&") ||
				toCheck.Contains("*") || toCheck.Contains("!") || toCheck.Contains("/") || toCheck.Contains("+") || toCheck.Contains("?") ||
				toCheck.Contains(":") || toCheck.Contains("<") || toCheck.Contains(">") || toCheck.Contains("^") || toCheck.Contains("|") ||
				toCheck.Contains("'") || toCheck.Contains("{") || toCheck.Contains("}") || toCheck.Contains("(") || toCheck.Contains(")") ||
				toCheck.Contains(";") || toCheck.Contains("=") || toCheck.Contains("_"))
			{
				Toast.MakeText (this.Application, "Search input contains invalid characters please use only 0-9 and A-Z", ToastLength.Long).Show();
				return false;
			}
			else if ((txtZipCode.Text.Length > 0) && (txtZipCode.Text.Length < 5))
                {
                    Toast.MakeText(this.Application, "Zip Codes must be at least 5 numbers long.", ToastLength.Short).Show();
                    return false;
                }
			else
			{
				return true;
			}
		}
		/// <summary>
		/// Opens the scanner app with an intent limited to its package. If no activity can handle
		/// the intent, StartActivityForResult throws and the catch shows how to get the app.
		/// </summary>
		protected void VINQRReader_Click(object sender, EventArgs e)
		{
			try {
				Intent intent = new Intent ("com.google.zxing.client.android.SCAN");
				intent.SetPackage ("com.google.zxing.client.android");
				intent.PutExtra ("SCAN_MODE", "QR_CODE_MODE");
				// Request code 0 is the value OnActivityResult checks to recognise the scan
				// result.
				StartActivityForResult (intent, 0);		
			}
			catch(Exception) {
				Toast.MakeText (this.Application, "This feature requires the ZXING BAR CODE SCANNER which can be downloaded for free from the Google Play Store.", ToastLength.Long).Show();

			}
		}


		/// <summary>
		/// A scanned value must parse as an int. "1234" produces a request with only
		/// AssignmentIdentity set to 1234, replacing any earlier request, while text such as "A12"
		/// shows an error and stays on this screen.
		/// </summary>
		protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) {
			base.OnActivityResult(requestCode, resultCode, data);
			if(requestCode == 0) {
				if(resultCode == Result.Ok)
				{
					strAssignmentIdentity = data.GetStringExtra ("SCAN_RESULT");
					int intAssignmentIdentity;
					if (!int.TryParse (strAssignmentIdentity, out intAssignmentIdentity)) {
						Toast.MakeText (this.Application, "Error: QR code does not contain a valid assignment number", ToastLength.Long).Show();
						return;
					}
					var input = new RepoMobileWS.AddressList_Request ();

					input.AssignmentIdentity = intAssignmentIdentity;
					SharedLibrary.addressListRequest = input;

					Intent goToAssignmentAddress = new Intent (this, typeof(ActivityAddressList));
					this.StartActivity (goToAssignmentAddress);			
				}
				else if(resultCode == Result.Canceled)
				{
					Toast.MakeText (this.Application, "Error: QR Scan Failed to return a result", ToastLength.Long).Show();
				}
			}
		}

        /// <summary>
        /// Reading e.Result throws when the asynchronous call failed, so a failed call ends in the
        /// catch, which shows the message and closes the screen. Status 1 also closes the screen
        /// after showing the server's message, 3 ends the session, and other codes only reach the
        /// finally block.
        /// </summary>
        private void GetValidAddressTypesCompleted(object sender, RepoMobileWS.GetValidAddressTypesCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        // The flag is set before the list is built, so it stays true even if
                        // building the list throws.
                        boolAddressTypesLoaded = true;
                        populateValidAddressTypes(e.Result.RPMValidAddressTypeItems);
                        break;
                    case 1:
                        Toast.MakeText(base.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        Finish();
                        break;
                    case(3):
                        this.CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (System.Exception ex)
            {
                Toast.MakeText(this.Application, ex.Message, ToastLength.Long).Show();
                Finish();
            }
            finally
            {
                // Checks only the other two flags, so the dialog closes when this is the last of
                // the three replies to arrive.
                if (boolStatesLoaded && boolAssignmentTypesLoaded)
                    if (isBusy != null)
                        isBusy.Dismiss();
            }

        }

        /// <summary>
        /// The returned array is one longer than the server list: index 0 is the -100 "All Address
        /// Types" entry and server items follow from index 1. With 3 server items the array holds
        /// 4, and spinner position 2 is the second server item.
        /// </summary>
        private void populateValidAddressTypes(RepoMobileWS.ValidAddressTypeItem[] pValidAddressTypes)
        {
            int intIndex = 1;
            validAddressTypes = new DropDownItem[pValidAddressTypes.Length + 1];
            DropDownItem toAdd = new DropDownItem();
            toAdd.ID = -100;
            toAdd.Name = "All Address Types";
            validAddressTypes[0] = toAdd;
            selectedAddressType = toAdd; // Set default selected address type to All Address Types
            foreach (RepoMobileWS.ValidAddressTypeItem validAddressType in pValidAddressTypes)
            {
                DropDownItem addressType = new DropDownItem();
                addressType.ID = validAddressType.AddressTypeID;
                addressType.Name = validAddressType.AddressTypeName;
                validAddressTypes[intIndex] =  addressType;
                intIndex++;
            }
            // A new adapter replaces any earlier one, so positions from a previous load are not
            // kept.
            addressTypeListAdapter = new ListAdapterDropDownItems(this, validAddressTypes);
            spinnerAddressType.Adapter = this.addressTypeListAdapter;
        }

        /// <summary>
        /// Positions map one to one onto the adapter's array, so position 0 gives the -100 entry.
        /// </summary>
        private void spinnerAddressType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            selectedAddressType = addressTypeListAdapter.GetItemAtPosition(e.Position);
        }

        /// <summary>
        /// Same status handling as the address type handler: 0 fills the list, 1 shows the server's
        /// message and closes the screen, and 3 ends the session.
        /// </summary>
        private void GetValidStatesCompleted(object sender, RepoMobileWS.GetValidStatesCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        boolStatesLoaded = true;
                        populateValidStates(e.Result.ValidStateItem);
                        break;
                    case 1:
                        Toast.MakeText(base.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        Finish();
                        break;
                    case(3):
                        this.CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (System.Exception ex)
            {
                Toast.MakeText(this.Application, ex.Message, ToastLength.Long).Show();
                Finish();
            }
            finally
            {
                // The dialog is closed only if address types and assignment types have both loaded
                // already.
                if (boolAddressTypesLoaded && boolAssignmentTypesLoaded)
                    if (isBusy != null)
                        isBusy.Dismiss();
            }
        }

        /// <summary>
        /// Index 0 is the -100 "All States" entry; states from the server fill indexes 1 to n, so
        /// the array length is n + 1.
        /// </summary>
        private void populateValidStates(RepoMobileWS.ValidStateItem[] pValidStateItems)
        {
            int intIndex = 1;
            validStates = new DropDownItem[pValidStateItems.Length + 1];
            DropDownItem toAdd = new DropDownItem();
            toAdd.ID = -100;
            toAdd.Name = "All States";
            validStates[0] = toAdd;
            selectedState = toAdd; // Set default state to All States
            foreach (RepoMobileWS.ValidStateItem validState in pValidStateItems)
            {
                DropDownItem state = new DropDownItem();
                state.ID = validState.StateID;
                state.Name = validState.StateName;
                validStates[intIndex] = state;
                intIndex++;
            }
            stateListAdapter = new ListAdapterDropDownItems(this, validStates);
            spinnerState.Adapter = this.stateListAdapter;
        }

        private void spinnerState_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            selectedState = stateListAdapter.GetItemAtPosition(e.Position);
        }

        /// <summary>
        /// Unlike the other two handlers, status 1 shows a short toast and keeps the screen open.
        /// In the catch, the message depends on internetEnabled(), and the screen is closed in
        /// either case.
        /// </summary>
        private void GetValidAssignmentTypes_Completed(object sender, RepoMobileWS.GetValidAssignmentTypesCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        populateValidAssignmentTypes(e.Result.RPMValidAssignmentTypes);
                        // Here the flag is set only after the list has been built without an
                        // exception.
                        boolAssignmentTypesLoaded = true;
                        break;
                    case 1:
                        Toast.MakeText(base.Application, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;
                    case(3):
                        this.CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (System.Exception)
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
                // The dialog closes only when address types and states have both loaded.
                if (boolAddressTypesLoaded && boolStatesLoaded)
                    if (isBusy != null)
                        isBusy.Dismiss();
            }
        }

        /// <summary>
        /// Same layout as the other lists: the -100 "All Assignment Types" entry at index 0, then
        /// the server items. Unlike the other two, it does not set the selected field;
        /// selectedAssignmentType is set by the spinner's selection handler.
        /// </summary>
        private void populateValidAssignmentTypes(RepoMobileWS.AssignmentTypeItem[] pValidAssignmentTypes)
        {
            int intIndex = 1; ;
            DropDownItem[] validAssignmentTypeItems = new DropDownItem[pValidAssignmentTypes.Length+1];
            DropDownItem toAdd = new DropDownItem();
            toAdd.ID = -100;
            toAdd.Name = "All Assignment Types";
            validAssignmentTypeItems[0] = toAdd;
            foreach (RepoMobileWS.AssignmentTypeItem validAssignmentItemType in pValidAssignmentTypes)
            {
                DropDownItem assignmentTypeItem = new DropDownItem();
                assignmentTypeItem.ID = validAssignmentItemType.AssignmentTypeID;
                assignmentTypeItem.Name = validAssignmentItemType.AssignmentTypeName;
                validAssignmentTypeItems[intIndex] = assignmentTypeItem;
                intIndex++;
            }
            ValidAssignmentTypeItemsListAdapter = new ListAdapterDropDownItems(this, validAssignmentTypeItems);
            spinnerAssignmentType.Adapter = this.ValidAssignmentTypeItemsListAdapter;
        }

        private void spinnerAssignmentType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // The adapter is created in populateValidAssignmentTypes, so this handler relies on
            // that list having loaded.
            selectedAssignmentType = ValidAssignmentTypeItemsListAdapter.GetItemAtPosition(e.Position);
        }
		/// <summary>
		/// Builds the fixed list of nine address sources. Index 0 is the -100 entry, which leaves
		/// AddressSource off the request, and indexes 1 to 8 carry the web service's obtained-from
		/// codes cast to int.
		/// </summary>
		private DropDownItem[] populateAddressSourceDropDown()
		{
			DropDownItem[] input = new DropDownItem[9];
			input[0] = new DropDownItem();
			input [0].ID = -100;
			input[0].Name = "Select Obtained From"; //Default to null value for Address Source

			input[1] = new DropDownItem();
			input [1].ID = (int)RepoMobileWS.AssignmentAddressObtaindFromCode.ClientRep;
			input[1].Name = "Client Rep.";

			input[2] = new DropDownItem();
			input[2].ID = (int)RepoMobileWS.AssignmentAddressObtaindFromCode.OfficeInvestigator;
			input [2].Name = "Office Invest.";

			input[3] = new DropDownItem();
			input [3].ID = (int)RepoMobileWS.AssignmentAddressObtaindFromCode.FieldInvestigator;
			input[3].Name = "Field Invest.";

			input[4] = new DropDownItem();
			input[4].ID = (int)RepoMobileWS.AssignmentAddressObtaindFromCode.CreditBureau;
			input[4].Name =  "Credit Bureau";

			input[5] = new DropDownItem();
			input [5].ID = (int)RepoMobileWS.AssignmentAddressObtaindFromCode.References;
			input[5].Name = "References";

			input[6] = new DropDownItem();
			input[6].ID = (int)RepoMobileWS.AssignmentAddressObtaindFromCode.INFORMANT;
			input[6].Name = "Informant";

			input[7] = new DropDownItem();
			input[7].ID = (int)RepoMobileWS.AssignmentAddressObtaindFromCode._DATAENTRY;
			input[7].Name = "Data Entry";

			input[8] = new DropDownItem();
			input[8].ID = (int)RepoMobileWS.AssignmentAddressObtaindFromCode.LPR;
			input[8].Name = "LPR";
            // On the call from OnCreate the field is still null, so the -100 entry becomes the
            // starting selection before the spinner has an adapter.
            if (selectedAddressSource == null)
            {
                selectedAddressSource = input[0];
            }
            else
            {
                // Passes the selected entry's ID to SetSelection, which takes a spinner position.
                spinnerAddressSource.SetSelection(selectedAddressSource.ID);
            }
			return input;

		}

		/// <summary>
		/// The list never changes after OnCreate, so spinner positions 0 to 8 always match the
		/// array built by populateAddressSourceDropDown.
		/// </summary>
		private void spinnerAddressSource_ItemSelected (object sender, AdapterView.ItemSelectedEventArgs e)
		{
			this.selectedAddressSource = addressSourceListAdapter.GetItemAtPosition (e.Position);
		}
    }
}
