using Android.App;
using Android.Widget;
using Android.OS;

using Android.Text;
using Android.Text.Method;
using Java.Lang;
using System.IO;

using System.Xml.Schema;
using System.Collections.Generic;

using Android.Content;
using Android.Util;

using System.Web.Services.Protocols;
using Android.Views;
using Android.Net;
using Java.Security;

using ZentaLor.RepoMobileWS;
using System.Linq;

using Android.Runtime;

using Android.Content.PM;
using Android.Provider;
using Android.Speech;

namespace ZentaLor 
{
	/// <summary>
	/// Handling screen size and orientation changes in place keeps this instance alive, so the web
	/// service completion handlers stay bound to the fields they update.
	/// </summary>
	[Activity(Label = "", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, WindowSoftInputMode = SoftInput.StateHidden)]			
	public class ActivityAddUpdate : ActivityZentaLor
	{
		/// <summary>
		/// The address and update-type loads finish in any order. Whichever completion handler runs
		/// second sees the other flag set and closes the busy dialog. If either load does not
		/// succeed, its flag stays false and neither handler closes the dialog.
		/// </summary>
		bool AddressListLoaded = false; // Used to time when dismissing the isBusy dialog
		bool UpdateTypesLoaded = false; // Used to time when dismissing the isBusy dialog

		CheckBox chkMakePrivate;
		CheckBox chkMadeContact;

		Spinner spinnerUpdateType;
		Spinner spinnerUpdateAddress;

		EditText txtUpdateNote;

		TextView txtMenuTitle;

		DropDownItem selectedValidUpdateTypeItem;
		DebtorAddressItem selectedDebtorAddress;

		string strAssignmentID;

		Android.App.AlertDialog.Builder DialogBuilder;
		AlertDialog alertDialog;

		Android.Widget.ImageView btnVoiceRecognition;
		string speechText = "";

		private DropDownItem SelectedMacroItem;
		private DropDownItem[] ValidMacroItems;
		private Spinner SpinnerMacros;
		private ListAdapterDropDownItems MacroListAdapter;

		string passedDebtorAddressID = ""; // used to track the passed DebtorAddressID. if there then the spinner will be filtered to that address.

		int SelectedMacroPosition = -1000;

		private DebtorAddressListAdapter debtorAddressListAdapter;
		private DebtorAddresses_Request debtorAddressRequest;

		private ListAdapterDropDownItems validUpdateTypeItemsListAdapter;
		private DropDownItem[] validUpdateTypeItems;

		ImageView buttonAddUpdateAddUpdate_imgview;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			// Create your application here
			if (isTablet(this))
			{
				RequestedOrientation = ScreenOrientation.Landscape; // Landscape if tablet
				SetContentView(Resource.Layout.addupdate_layout);
			}
			else
			{
				RequestedOrientation = ScreenOrientation.Portrait; // Portrait if phone
				SetContentView(Resource.Layout.addupdate_layout);
			}

			buttonAddUpdateAddUpdate_imgview = FindViewById<ImageView>(Resource.Id.buttonAddUpdateAddUpdate_imgview);
			buttonAddUpdateAddUpdate_imgview.Click += btnAddUpdate_Click;

			strAssignmentID = Intent.GetStringExtra("AssignmentID");
			passedDebtorAddressID = Intent.GetStringExtra("DebtorAddressID");

			chkMadeContact = FindViewById<CheckBox>(Resource.Id.chkMadeContact);
			chkMakePrivate = FindViewById<CheckBox>(Resource.Id.chkMakePrivate);
			spinnerUpdateAddress = FindViewById<Spinner>(Resource.Id.spinnerUpdateAddress);
			spinnerUpdateType = FindViewById<Spinner>(Resource.Id.spinnerUpdateType);
			SpinnerMacros = FindViewById<Spinner>(Resource.Id.spinnerUpdateMacro);

			txtUpdateNote = FindViewById<EditText>(Resource.Id.txtUpdateNote);
			btnVoiceRecognition = FindViewById<ImageView>(Resource.Id.buttonRecordVoice);
			btnVoiceRecognition.Click += btnVoiceRecognition_Click;

			SpinnerMacros.ItemSelected += MacrosSelected;

			debtorAddressRequest = new DebtorAddresses_Request();
			debtorAddressRequest.DebtorID = Intent.GetStringExtra("DebtorID");
			debtorAddressRequest.AssignmentID = strAssignmentID;

			// The completion handlers are attached before any request starts, so no result can
			// arrive before its handler is in place.
			ZentaLorWebService.GetDebtorAddressesCompleted += GetDebtorAddressesAsync_Complete;
			ZentaLorWebService.GetValidUpdateTypesCompleted += GetValidUpdateTypeItems_Complete;

			ZentaLorWebService.GetValidUpdateTypesAsync(SharedLibrary.strUserToken);

			spinnerUpdateType.ItemSelected += spinnerUpdateType_ItemSelected;
			spinnerUpdateAddress.ItemSelected += spinnerUpdateAddress_ItemSelected;

			ZentaLorWebService.AddAssignmentUpdateCompleted += addAssignmentUpdate_Completed;
			ZentaLorWebService.GetUpdateMacrosCompleted += GetUpdateMacrosCompleted;

			ZentaLorWebService.GetDebtorAddressesAsync(SharedLibrary.strUserToken, debtorAddressRequest);

			ZentaLorWebService.GetUpdateMacrosAsync(SharedLibrary.strUserToken);
		}

		protected override void OnResume()
		{
			base.OnResume();
		}

		protected override void OnPause()
		{
			base.OnPause();
		}


		// This event triggers when address service is complete
		// If there is an error toast will popup else the dialog will close
		private void GetDebtorAddressesAsync_Complete(object sender, GetDebtorAddressesCompletedEventArgs e)
		{
			try
			{
				switch (e.Result.StatusCode)
				{
					case (int)RPMWebServisGlobals.StatusResults.kSR_Success:
						populateAddressListDropDown(e.Result.RPMDebtorAddressItem);
						AddressListLoaded = true;
						break;

					case (int)RPMWebServisGlobals.StatusResults.kSR_Failure:
						Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Short).Show();
						break;

					case (int)RPMWebServisGlobals.StatusResults.kSR_InvalidSession:
						CloseApplicatonInvalidSession();
						break;
				}
			}
			catch (System.Exception ex)
			{
				if (internetEnabled())
				{
					Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
					Finish();
				}
				else
				{
					Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
				}
				// The screen is always closed after an exception, whether or not there is a
				// connection. Reading e.Result throws when the async call ended with an error, so
				// a failed request also ends up here.
				Finish(); // THIS IS KEY

			}
			finally
			{
				//Allow the Dialog to stay on screen until both items are complete
				if (UpdateTypesLoaded)
					if (isBusy != null) { isBusy.Dismiss(); }//Close Dialog
			}
		}


		// This method is called when the dropdown menu is drawn
		//Creates the dropdown menu's ListAdapter as well as selecting the passed address in the list
		protected void populateAddressListDropDown(DebtorAddressItem[] ListofDebtorAddressItems)
		{
			// Create an adapter
			debtorAddressListAdapter = new DebtorAddressListAdapter(this, ListofDebtorAddressItems);
			//Assign the Adapter to the list view in the dropdown menu
			spinnerUpdateAddress.Adapter = debtorAddressListAdapter;

			// The index i follows the adapter order, so SetSelection gets the position of the
			// matching address. If no item matches, the spinner keeps its default position.
			if (passedDebtorAddressID != "") // refresh data with passed account was selected
			{
				int i = 0;
				foreach (DebtorAddressItem item in debtorAddressListAdapter.debtorAddressItemResults)
				{
					if (item.DebtorAddressID == passedDebtorAddressID)
					{
						spinnerUpdateAddress.SetSelection(i);
						break;
					}
					i++;
				}
			}
		}

		
		void spinnerUpdateAddress_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			// Android raises ItemSelected once the adapter is laid out, so this is set even while
			// the address spinner is hidden.
			selectedDebtorAddress = debtorAddressListAdapter.GetItemAtPosition(e.Position);
		}

		// This method retrieves a list of valid update types and when finished creates a menu with the resulting list
		private void GetValidUpdateTypeItems_Complete(object sender, GetValidUpdateTypesCompletedEventArgs e)
		{
			try
			{
				switch (e.Result.StatusCode)
				{
					case (int)RPMWebServisGlobals.StatusResults.kSR_Success:
						populateUpdateTypeDropDown(e.Result.RPMValidUpdateTypeItem);
						UpdateTypesLoaded = true;
						break;

					case (int)RPMWebServisGlobals.StatusResults.kSR_Failure:
						Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Short).Show();
						break;

					case (int)RPMWebServisGlobals.StatusResults.kSR_InvalidSession:
						CloseApplicatonInvalidSession();
						break;
				}
			}
			catch (System.Exception ex)
			{
				if (internetEnabled())
				{
					Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
					Finish();
				}
				else
				{
					Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
				}
				// The screen is always closed after an exception, whether or not there is a
				// connection. Reading e.Result throws when the async call ended with an error.
				Finish(); // THIS IS KEY

			}
			finally
			{
				//Allow the Dialog to stay on screen until both items are complete
				if (AddressListLoaded)
					if (isBusy != null) { isBusy.Dismiss(); }//Close Dialog
			}
		}


		// This method is called when the dropdown menu is drawn
		//Creates the dropdown menu's ListAdapter as well as selecting the first update type in the list
		private void populateUpdateTypeDropDown(ValidUpdateTypeItem[] ValidUpdateTypes)
		{
			int i = 0;

			// The array has exactly one slot per returned type. The first entry is then taken as
			// the default selection, so the service must return at least one type.
			validUpdateTypeItems = new DropDownItem[ValidUpdateTypes.Length];

			foreach (ValidUpdateTypeItem updateTypeItem in ValidUpdateTypes)
			{
				DropDownItem dropDownItem = new DropDownItem();

				dropDownItem.ID = updateTypeItem.UpdateTypeID;
				dropDownItem.Name = updateTypeItem.UpdateTypeName;

				validUpdateTypeItems[i] = dropDownItem;
				i++;
			}

			// Create an adapter
			validUpdateTypeItemsListAdapter = new ListAdapterDropDownItems(this, validUpdateTypeItems);
			//Assign the Adapter to the list view in the dropdown menu
			spinnerUpdateType.Adapter = validUpdateTypeItemsListAdapter;
			// Set the first item into the selected update type item
			selectedValidUpdateTypeItem = validUpdateTypeItemsListAdapter.GetItemAtPosition(0);
		}


		void spinnerUpdateType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			selectedValidUpdateTypeItem = validUpdateTypeItemsListAdapter.GetItemAtPosition(e.Position);

			// The address spinner is shown only for address changes.
			if (selectedValidUpdateTypeItem.ID == (int)ZentaLor_Globals.UpdateTypeConstants.E_AddressChange)
			{
				spinnerUpdateAddress.Visibility = ViewStates.Visible;
				// The address taken is the one the address spinner shows: its own selection may
				// have come before the update types and been cleared by their first selection.
				if (spinnerUpdateAddress.SelectedItemPosition >= 0)
					selectedDebtorAddress = debtorAddressListAdapter.GetItemAtPosition(spinnerUpdateAddress.SelectedItemPosition);
			}
			else
			{
				spinnerUpdateAddress.Visibility = ViewStates.Invisible;
				// Clearing the address here means a non-address update never keeps an earlier
				// choice. The null check in isValidUpdateCriteria relies on this.
				selectedDebtorAddress = null;
			}
		}


		// This method is called when the Add Update button is pressed
		// Valid fields must first be checked then the data is passed through a string
		void btnAddUpdate_Click(object sender, System.EventArgs e)
		{
			if (isValidUpdateCriteria())
			{
				// The button stays disabled until the service replies, which stops a double tap
				// from sending the same update twice. It is turned back on in the completion
				// handler's finally block.
				buttonAddUpdateAddUpdate_imgview.Enabled = false;

				AssignmentUpdateItem updateItem = new AssignmentUpdateItem();

				switch (selectedValidUpdateTypeItem.ID)
				{
					case (int)ZentaLor_Globals.UpdateTypeConstants.E_AddressChange:
						// Both branches send the same common fields. Only an address change adds
						// the address fields below.
						updateItem.UpdateTypeID = selectedValidUpdateTypeItem.ID;
						updateItem.AssignmentID = strAssignmentID;
						updateItem.UpdateParagraph = txtUpdateNote.Text;
						updateItem.MadeContact = chkMadeContact.Checked;
						updateItem.MakePrivate = chkMakePrivate.Checked;
						updateItem.Item = selectedValidUpdateTypeItem.Name;

						// isValidUpdateCriteria has already rejected a null address for this
						// update type.
						updateItem.DebtorAddressID = selectedDebtorAddress.DebtorAddressID;
						updateItem.Address1 = selectedDebtorAddress.Address1;
						updateItem.Address2 = selectedDebtorAddress.Address2;
						updateItem.City = selectedDebtorAddress.City;
						updateItem.ZipCode = selectedDebtorAddress.Zipcode;
						updateItem.StateID = selectedDebtorAddress.StateID;
						updateItem.StateName = selectedDebtorAddress.StateName;
						break;

					default:
						updateItem.UpdateTypeID = selectedValidUpdateTypeItem.ID;
						updateItem.AssignmentID = strAssignmentID;
						updateItem.UpdateParagraph = txtUpdateNote.Text;
						updateItem.MadeContact = chkMadeContact.Checked;
						updateItem.MakePrivate = chkMakePrivate.Checked;
						updateItem.Item = selectedValidUpdateTypeItem.Name;
						break;
				}

				ZentaLorWebService.AddAssignmentUpdateAsync(SharedLibrary.strUserToken, updateItem);
			}
		}


		// Calls to make sure the correct data has been inserted into the data fields before
		// the update can become saved and sent
		bool isValidUpdateCriteria()
        {
			// If address change make sure an address has been selected from the dropdown
			if (selectedValidUpdateTypeItem.ID == (int)ZentaLor_Globals.UpdateTypeConstants.E_AddressChange)
            {
				// A null address is the only case rejected. An empty note is allowed for every
				// update type.
				if(selectedDebtorAddress == null)
                {
					Toast.MakeText(Application, "An address is required for address updates", ToastLength.Short).Show();
					spinnerUpdateAddress.RequestFocus();
					return false;
                }
            }

			return true;
        }


		// This method's purpose is to determine if the app request to add an update worked or if there was an error
		// message from the server
		private void addAssignmentUpdate_Completed(object sender, AddAssignmentUpdateCompletedEventArgs e)
		{
			try
			{
				switch (e.Result.StatusCode)
				{
					case (int)RPMWebServisGlobals.StatusResults.kSR_Success:
						Toast.MakeText(Application, "Update Added", ToastLength.Long).Show();

						Finish();
						break;

					case (int)RPMWebServisGlobals.StatusResults.kSR_Failure:
						Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
						break;

					// With this status the update is not stored. The dialog only informs the user
					// and leaves the screen open.
					case (int)RPMWebServisGlobals.StatusResults.kSR_TorratoFirstUpdate:
						DialogBuilder = new AlertDialog.Builder(this);
						DialogBuilder.SetTitle("Torrato First Update Waring");
						DialogBuilder.SetMessage("Torrato first updates may not be made through ZentaLor at this time. The update was not added.");
						DialogBuilder.SetNeutralButton("Close", CloseAssetDialog_Click);
						alertDialog = DialogBuilder.Create();
						alertDialog.Show();
						break;

					case (int)RPMWebServisGlobals.StatusResults.kSR_InvalidSession:
						CloseApplicatonInvalidSession();
						break;
				}
			}
			catch (System.Exception ex)
			{
				if (internetEnabled())
				{
					Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
					Finish();
				}
				else
				{
					Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
				}
				// The screen is always closed after an exception, whether or not there is a
				// connection. The finally block still runs first and turns the button back on.
				Finish(); // THIS IS KEY

			}
			finally
			{
				// The button is turned back on for every outcome, including failure, so the user
				// can retry.
				buttonAddUpdateAddUpdate_imgview.Enabled = true;
			}
		}

		// Called when the Close button on the warning dialog is pressed
		private void CloseAssetDialog_Click(object sender, DialogClickEventArgs e)
		{
			//clear the data
			alertDialog.Dismiss();
			// The field is cleared so the disposed dialog is never touched again.
			alertDialog.Dispose();
			alertDialog = null;
		}


		// This method is called when the voice to text button is pressed
		// It identifies if the android hardware available to take speech and if it is
		// the speech from the device microphone with be sent to google speech to text web service
		// and the results will be reterned
		private void btnVoiceRecognition_Click(object sender, System.EventArgs e)
		{
			//---check if speech recognition is present---
			PackageManager pm = this.PackageManager;
			// Starting the recognizer with no matching activity would throw
			// ActivityNotFoundException, so the device is checked first.
			IList<ResolveInfo> activities = pm.QueryIntentActivities(new Intent(RecognizerIntent.ActionRecognizeSpeech), 0);
			if (activities.Count != 0) // speech recognition is present
			{
				Intent intent = new Intent(RecognizerIntent.ActionRecognizeSpeech);
				intent.PutExtra(RecognizerIntent.ExtraLanguageModel, RecognizerIntent.LanguageModelFreeForm);
				intent.PutExtra(RecognizerIntent.ExtraPrompt, "Record Update Note");

				// Request code 100 must match the check in OnActivityResult.
				StartActivityForResult(intent, (int)Collections.ActivityForResultRequestCode.VoiceRecognition);
			}
			else //speech recognition is not present
			{
				Toast.MakeText(Application, "This device lacks voice recognition capabilities", ToastLength.Long).Show();
			}
		}

		// This method is called after the Speech to Text web service returns a response
		// the String text will be shown on a dialog for confirmation or negation of possibly 
		// inaccurate text conversion. This asues the textbox by the selected update or checkbox update
		// will be updated.
		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			// Cancelled or failed recognition returns without a dialog, and the note is left
			// unchanged.
			if (requestCode == (int)Collections.ActivityForResultRequestCode.VoiceRecognition && resultCode == Result.Ok)
			{
				IList<string> textMatchList = data.GetStringArrayListExtra(RecognizerIntent.ExtraResults);
				// Only the first match is used, which is the recognizer's top-ranked result. Ok
				// results are expected to carry at least one match.
				speechText = textMatchList[0];

				// Show a dialog to confirm the text was converted properly
				DialogBuilder = new AlertDialog.Builder(this);
				DialogBuilder.SetMessage(speechText);
				DialogBuilder.SetTitle("Is this correct?");
				DialogBuilder.SetNegativeButton("No", TextToSpeechValidNO_Click);
				DialogBuilder.SetPositiveButton("Yes", TextToSpeechValidYES_Click);
				alertDialog = DialogBuilder.Create();
				alertDialog.Show();
			}
			base.OnActivityResult(requestCode, resultCode, data);
		}

		// Called when the voice to text is entered and the "no" option on dialog
		// is selected
		private void TextToSpeechValidNO_Click(object sender, DialogClickEventArgs e)
		{
			//clear the data
			alertDialog.Dismiss();
			alertDialog.Dispose();
			DialogBuilder.Dispose();
		}

		// Called when the voice to text is entered and the "yes" option on dialog
		// is selected
		private void TextToSpeechValidYES_Click(object sender, DialogClickEventArgs e)
		{
			//clear the data
			alertDialog.Dismiss();
			alertDialog.Dispose();
			DialogBuilder.Dispose();

			//assign the converted text to the edittext
			txtUpdateNote.Text = speechText;
		}

		private void GetUpdateMacrosCompleted(object sender, GetUpdateMacrosCompletedEventArgs args)
		{
			try
			{
				switch (args.Result.StatusCode)
				{
					case (int)RPMWebServisGlobals.StatusResults.kSR_Success:
						PopulateMacrosSpinner(args.Result.MacroItem);
						break;

					case (int)RPMWebServisGlobals.StatusResults.kSR_Failure:
						Toast.MakeText(Application, args.Result.StatusMessage, ToastLength.Short).Show();
						break;

					case (int)RPMWebServisGlobals.StatusResults.kSR_InvalidSession:
						CloseApplicatonInvalidSession();
						break;
				}
			}
			catch (System.Exception exception)
			{
				// Unlike the other loaders, this handler has no finally block, so it does not
				// affect the busy dialog.
				System.Console.WriteLine("GetUpdateMacrosCompleted() Exception: {0}", exception.Message);
				Toast.MakeText(Application, "WebService Error: Communication with the server failed please retry", ToastLength.Long).Show();
				Finish();
			}
		}

		private void PopulateMacrosSpinner(MacroItem[] macroItems)
		{
			// Add an extra list member for the top of the dropdown
			int i = 0;
			// One extra slot holds the placeholder row at position 0. For example, 3 macros give 4
			// rows, and the macros occupy positions 1 to 3.
			ValidMacroItems = new DropDownItem[macroItems.Length + 1];

			// Add the Top option in the dropdown
			DropDownItem staticMacroItem = new DropDownItem();
			// The placeholder's ID is negative so it can be told apart from the server's macro
			// IDs.
			staticMacroItem.ID = -100;
			staticMacroItem.Name = "Select a Macro Update";
			ValidMacroItems[i] = staticMacroItem;

			i++;

			foreach (MacroItem updateTypeItem in macroItems)
			{
				DropDownItem dropDownItem = new DropDownItem();
				dropDownItem.ID = updateTypeItem.MacroID;
				dropDownItem.Name = updateTypeItem.MacroText;

				ValidMacroItems[i] = dropDownItem;
				i++;
			}
			MacroListAdapter = new ListAdapterDropDownItems(this, ValidMacroItems);
			SpinnerMacros.Adapter = MacroListAdapter;

			// Restore Macro Selection 
			if (SelectedMacroPosition != -1000) SpinnerMacros.SetSelection(SelectedMacroPosition);
			else SpinnerMacros.SetSelection(0);
		}

		private void MacrosSelected(object sender, AdapterView.ItemSelectedEventArgs args)
		{
			SelectedMacroItem = MacroListAdapter.GetItemAtPosition(args.Position);

			// Only rows with a positive adapter ID append text, so the initial selection of the
			// placeholder adds nothing. Each macro is appended on a new line. An empty note
			// therefore starts with a newline, and picking the same macro twice adds its text
			// twice.
			if (args.Id > 0) txtUpdateNote.Text += "\n" + SelectedMacroItem.Name;
		}

	}
}
