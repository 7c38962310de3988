/*
 * Adds a line item to an existing paycard. On resume it starts two independent calls, one for
 * branch users (the adjusted-fee approvers) and one for the pay-to user's service fees. Each
 * completion sets its own loaded flag, and the busy dialog is dismissed only once both have
 * succeeded. Choosing a fee type copies its standard fee into txtStandardFee. Edits to quantity,
 * free quantity or standard fee, and leaving the adjusted-fee field, recompute the displayed
 * total. Submitting validates through isValidData and sends a PaycardLineItemWS that includes that
 * displayed total; success finishes the activity.
 */
using System;
using Android.OS;
using Android.App;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Content.PM;
using Android.Views.InputMethods;
using Android.Text;

namespace ZentaLor
{
	[Activity (Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden, WindowSoftInputMode = SoftInput.StateHidden)]			
	public class ActivityAddPaycardLineItem : ActivityZentaLor
	{
		TextView txtLineItemTotal;
		TextView txtMenuTitle;
		Spinner spinnerServiceFeeType;
		EditText txtQuantity;
		EditText txtFreeQuantity;
		EditText txtStandardFee;
		EditText txtAdjustedFee;
		Spinner spinnerAdjustedFeeApprover;
		EditText txtNotes;

		ImageView btnSubmitLineItem;

		string strPaycardID;
		/// <summary>
		/// Taken from the PayToUserID extra, or 0 when absent, and sent as a string to fetch that
		/// user's service fees.
		/// </summary>
		int intPaycardUserToID;
		/// <summary>
		/// Holds the Name of the chosen approver row, not an ID. The placeholder text "Select
		/// Adjusted Fee Approver" is compared against it to mean that no approver is chosen.
		/// </summary>
		string strSelectedAdjustedFeeApproverID;
		ListAdapterDropDownItems adjustedFeeApproversListAdapter;
		ListAdapterDropDownItems serviceFeeListAdapter;
		/// <summary>
		/// Fee list from the last successful load; spinnerServiceFeeType_ItemSelected searches it
		/// by ID.
		/// </summary>
		RepoMobileWS.ServiceFeeItem[] serviceFees;
		/// <summary>
		/// Null until a spinner row whose ID matches a fee is chosen. The lookup only ever assigns,
		/// so picking the placeholder afterwards does not clear an earlier choice.
		/// </summary>
		RepoMobileWS.ServiceFeeItem selectedServiceFee;
		/// <summary>
		/// The two flags let each load callback tell whether the other has already succeeded before
		/// it dismisses the busy dialog.
		/// </summary>
		bool isLoadedAdjusters = false;
		bool isLoadedServiceFees = false;
		/// <summary>
		/// Last message from isValidData; an empty string means the data passed.
		/// </summary>
		private string strError;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// Both branches load the same layout; only the locked orientation differs.
			if (isTablet (this)) {
				RequestedOrientation = ScreenOrientation.Landscape;
				SetContentView (Resource.Layout.view_add_paycard_lineitem);
			} else {
				RequestedOrientation = ScreenOrientation.Portrait;
				SetContentView (Resource.Layout.view_add_paycard_lineitem);
			}

			txtMenuTitle = FindViewById<TextView>(Resource.Id.txtTitle);
			txtMenuTitle.Text = "Add Line Item";
			strPaycardID = Intent.GetStringExtra ("PaycardID");
			intPaycardUserToID = Intent.GetIntExtra ("PayToUserID", 0);
			//UI controls
			txtQuantity = FindViewById<EditText>(Resource.Id.txtQuantity);
			// The total is recomputed after every edit to these three fields. The adjusted fee
			// uses FocusChange instead, so its value reaches the total when the field loses focus
			// or when submit runs.
			txtQuantity.AfterTextChanged += txtQuantity_AfterTextChanged;
			txtFreeQuantity = FindViewById<EditText>(Resource.Id.txtFreeQuantity);
			txtFreeQuantity.AfterTextChanged += txtFreeQuantity_AfterTextChanged;
			txtStandardFee = FindViewById<EditText>(Resource.Id.txtStandardFee);
			txtStandardFee.AfterTextChanged += txtStandardFee_AfterTextChanged;
			txtAdjustedFee = FindViewById<EditText>(Resource.Id.txtAdjustedFee);
			txtAdjustedFee.FocusChange += txtAdjustedFee_focusChange;
			txtNotes = FindViewById<EditText> (Resource.Id.txtNote);
			txtLineItemTotal = FindViewById<TextView> (Resource.Id.txtLineItemTotal);
			spinnerServiceFeeType = FindViewById<Spinner> (Resource.Id.spinnerServiceFeeType);
			spinnerServiceFeeType.ItemSelected += spinnerServiceFeeType_ItemSelected;
			spinnerAdjustedFeeApprover = FindViewById<Spinner> (Resource.Id.spinnerAdjustedFeeApprover);
			spinnerAdjustedFeeApprover.ItemSelected += spinnerAdjustedFeeApprover_ItemSelected;
			btnSubmitLineItem = FindViewById<ImageView>(Resource.Id.ivAdd);
			btnSubmitLineItem.Click += btnSubmitLineItem_Click;

			//register callbacks
			ZentaLorWebService.GetBranchUserListCompleted += GetBranchUserList_Completed;
			ZentaLorWebService.Get_ServiceFeesCompleted += GetServiceFees_Completed;
			ZentaLorWebService.AddPaycardLineItemCompleted += AddPaycardLineItem_Completed;
		}

		protected override void OnPause ()
		{
			#region code
			base.OnPause ();
			#endregion
		}

		protected override void OnResume ()
		{
			#region code
			base.OnResume ();
			isBusy.SetMessage ("Loading...");
			isBusy.Show ();
			// Both requests go out together and may complete in either order. Branch users are
			// always requested with GENERIC_ID_REQUEST, whatever the access level.
			ZentaLorWebService.GetBranchUserListAsync (SharedLibrary.strUserToken, SharedLibrary.GENERIC_ID_REQUEST, SharedLibrary.GENERIC_USERS_FILTER_MAXROWS, SharedLibrary.GENERIC_USERS_FILTER_PAGENUM);
			ZentaLorWebService.Get_ServiceFeesAsync (SharedLibrary.strUserToken, intPaycardUserToID.ToString());
			#endregion
		}

		/// <summary>
		/// The checks run in order, and the first one that fails stores and returns its message; if
		/// all pass, "" is returned. Empty quantity fields are rewritten as "0", which also fires
		/// their AfterTextChanged and recalculates the total. For example, quantity "" and free ""
		/// become "0" and "0", which sum to 0 and fail the at-least-1 check, while quantity 2 and
		/// free 0 pass.
		/// </summary>
		private string isValidData ()
		{
			if (selectedServiceFee == null) {
				strError = "A service fee must be selected";
				return strError;
			} 
			// An adjusted fee above zero needs an approver; a zero adjusted fee needs none.
			if (txtAdjustedFee.Text.Length > 0) {
				string strAdjustedFee = txtAdjustedFee.Text.Replace ("$", "");
				if (strSelectedAdjustedFeeApproverID == "Select Adjusted Fee Approver" && decimal.Parse (strAdjustedFee) > 0) {
					strError = "An approver must be selected for an adjusted fee to be processed";
					return strError;
				}
			}
			if (txtAdjustedFee.Text.Length > 0) {
				string strAdjustedFee = txtAdjustedFee.Text.Replace ("$", "");
				if (decimal.Parse (strAdjustedFee) < 0) {
					strError = "A line item cannot have a negative adjusted fee";
					return strError;
				}
			}
			if (txtQuantity.Text.Length > 0) {
				if (int.Parse (txtQuantity.Text) < 0) {
					strError = "A line item cannot have a negative quantity";
					return strError;
				}
			}
			if (txtFreeQuantity.Text.Length > 0) {
				if (int.Parse (txtFreeQuantity.Text) < 0) {
					strError = "A line item cannot have a negative free quantity";
					return strError;
				}
			}
			if (txtFreeQuantity.Text == "")
				txtFreeQuantity.Text = "0";
			if (txtQuantity.Text == "")
				txtQuantity.Text = "0";
			if ((int.Parse (txtFreeQuantity.Text) + int.Parse (txtQuantity.Text)) < 1) {
				strError = "A line item must have at least 1 unit set to be billed for (free or regular quantity)";
				return strError;
			}
			
			strError = "";
			return strError;
		}

		/// <summary>
		/// The adjusted fee is checked with TryParse first, so that the decimal.Parse calls in
		/// calculateTotal and isValidData are not given malformed text from this field.
		/// calculateTotal runs before validation so the submitted ServiceTotal matches the current
		/// fields.
		/// </summary>
		private void btnSubmitLineItem_Click (object sender, EventArgs e)
		{
			if (txtAdjustedFee.Text.Length > 0) {
				decimal parsedAdjustedFee;
				if (!decimal.TryParse (txtAdjustedFee.Text.Replace ("$", ""), out parsedAdjustedFee)) {
					Toast.MakeText (Application, "Adjusted fee entered was invalid number format", ToastLength.Short).Show ();
					return;
				}
			}
			this.calculateTotal ();
			if (isValidData () == "") {
				isBusy.SetMessage ("Adding Line Item...");
				isBusy.Show ();

				RepoMobileWS.PaycardLineItemWS pli = new RepoMobileWS.PaycardLineItemWS ();
				pli.PaycardID = strPaycardID;
				pli.PaycardServiceTypeName = selectedServiceFee.PaycardServiceTypeName;
				pli.OCID = SharedLibrary.intCompanyID;
				pli.OLID = SharedLibrary.intLocationID;
				// Fees and quantities are assigned only when positive; zero or negative values
				// leave the property unset here.
				if (txtAdjustedFee.Text.Length > 0) {
					string strAdjustedFee = txtAdjustedFee.Text.Replace ("$", "");
					if (decimal.Parse (strAdjustedFee) > 0)
						pli.AdjustedServiceFee = decimal.Parse (strAdjustedFee);
				}
				if (txtStandardFee.Text.Length > 0) {
					string strStandardFee = txtStandardFee.Text.Replace ("$", "");
					if (decimal.Parse (strStandardFee) > 0)
						pli.ServiceFee = decimal.Parse (strStandardFee);
				}
				// Comparing with "0" works because isValidData has already replaced empty quantity
				// text with "0".
				if (txtQuantity.Text != "0") {
					if (int.Parse (txtQuantity.Text) > 0)
						pli.ServiceQty = int.Parse (txtQuantity.Text);
				}
				if (txtFreeQuantity.Text != "0") {
					if (int.Parse (txtFreeQuantity.Text) > 0)
						pli.ServiceFreeQty = int.Parse (txtFreeQuantity.Text);
				}
				if (txtNotes.Text.Length > 0) {
					pli.ServiceParagraph = txtNotes.Text;
				}
				// The placeholder name means that no approver is chosen. Otherwise the approver's
				// display Name is sent as AuthorizedByUserName.
				if(strSelectedAdjustedFeeApproverID != "Select Adjusted Fee Approver")
					pli.AuthorizedByUserName = strSelectedAdjustedFeeApproverID;
				// Sent as text with only "$" removed; a group separator stays, so "$1,250.00" is
				// sent as "1,250.00".
				pli.ServiceTotal = txtLineItemTotal.Text.Replace ("$", "");

				ZentaLorWebService.AddPaycardLineItemAsync (SharedLibrary.strUserToken, pli, SharedLibrary.intTimeZoneOffSet);
			} else {
				Toast.MakeText (Application, strError, ToastLength.Long).Show ();
			}
		}


		/// <summary>
		/// SUCCESS closes the screen, while ERROR leaves the form open for correction. The finally
		/// block dismisses the busy dialog whatever the outcome.
		/// </summary>
		private void AddPaycardLineItem_Completed (object sender, RepoMobileWS.AddPaycardLineItemCompletedEventArgs e)
		{
			try {
				switch (e.Result.StatusCode) {
				case SharedLibrary.SUCCESS:
					Toast.MakeText (Application, e.Result.StatusMessage, ToastLength.Short).Show ();
					Finish ();
					break;
				case SharedLibrary.ERROR:
					Toast.MakeText (Application, e.Result.StatusMessage, ToastLength.Short).Show ();
					break;
				case SharedLibrary.INVALID_SESSION:
					CloseApplicatonInvalidSession ();
					break;
				}
			} catch (Exception ex) {
				if (internetEnabled ()) {
					Toast.MakeText (Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show ();
				} else {
					Toast.MakeText (Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show ();
				}
				Finish ();
			} finally {
				if (isBusy != null) {
					isBusy.Dismiss ();
				}
			}
		}

		/// <summary>
		/// An ERROR status finishes the activity, because a line item cannot be approved without
		/// the list. The finally block dismisses the dialog only if the fees are already loaded, so
		/// the second successful load is the one that closes it.
		/// </summary>
		private void GetBranchUserList_Completed (object sender, RepoMobileWS.GetBranchUserListCompletedEventArgs e)
		{
			try {
				switch (e.Result.StatusCode) {
				case SharedLibrary.SUCCESS:
					isLoadedAdjusters = true;
					populateBranchUserList (e.Result.Users);
					break;
				case SharedLibrary.ERROR:
					Toast.MakeText (Application, e.Result.StatusMessage, ToastLength.Short).Show ();
					Finish ();
					break;
				case SharedLibrary.INVALID_SESSION:
					CloseApplicatonInvalidSession ();
					break;
				}
			} catch (Exception ex) {
				if (internetEnabled ()) {
					Toast.MakeText (Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show ();
					Finish ();
				} else {
					Toast.MakeText (Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show ();
				}
				Finish ();
			} finally {
				if (isBusy != null && isLoadedServiceFees) {
					isBusy.Dismiss ();
				}
			}
		}

		/// <summary>
		/// Same layout as the fee list: a placeholder with ID -100 at index 0, followed by users in
		/// the order received.
		/// </summary>
		private void populateBranchUserList(RepoMobileWS.UserInfo[] pUserInfo)
		{
			//fill in branch users dropdown
			int counter = 1;
			DropDownItem[] dropDownItemArray = new DropDownItem[pUserInfo.Length + 1];
			DropDownItem d;

			d = new DropDownItem ();
			d.ID = -100;
			d.Name = "Select Adjusted Fee Approver";
			dropDownItemArray [0] = d;
			foreach (RepoMobileWS.UserInfo userInfo in pUserInfo) {
				d = new DropDownItem ();
				d.ID = userInfo.UsersID;
				d.Name = userInfo.UsersName;
				dropDownItemArray [counter] = d;
				counter++;
			}

			adjustedFeeApproversListAdapter = new ListAdapterDropDownItems (this, dropDownItemArray);
			spinnerAdjustedFeeApprover.Adapter = adjustedFeeApproversListAdapter;

			// The approver name is defaulted only while it is null, so a reload on a later resume
			// does not overwrite the stored name.
			if (strSelectedAdjustedFeeApproverID == null) {
				//select the default item in the list
				strSelectedAdjustedFeeApproverID = adjustedFeeApproversListAdapter.GetItemAtPosition (0).Name;
			}
		}

		private void spinnerAdjustedFeeApprover_ItemSelected (object sender, AdapterView.ItemSelectedEventArgs e)
		{
			strSelectedAdjustedFeeApproverID = adjustedFeeApproversListAdapter.GetItemAtPosition (e.Position).Name;
		}

		/// <summary>
		/// The list is stored in serviceFees before the spinner is filled, because the selection
		/// handler looks fees up in that field.
		/// </summary>
		private void GetServiceFees_Completed (object sender, RepoMobileWS.Get_ServiceFeesCompletedEventArgs e)
		{
			try {
				switch (e.Result.StatusCode) {
				case SharedLibrary.SUCCESS:
					isLoadedServiceFees = true;
					serviceFees = e.Result.ServiceFees;
					populateServiceFees (serviceFees);
					break;
				case SharedLibrary.ERROR:
					Toast.MakeText (Application, e.Result.StatusMessage, ToastLength.Short).Show ();
					Finish ();
					break;
				case SharedLibrary.INVALID_SESSION:
					CloseApplicatonInvalidSession ();
					break;
				}
			} catch (Exception ex) {
				if (internetEnabled ()) {
					Toast.MakeText (Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show ();
					Finish ();
				} else {
					Toast.MakeText (Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show ();
				}
				Finish ();
			} finally {
				if (isBusy != null && isLoadedAdjusters) {
					isBusy.Dismiss ();
				}
			}
		}

		/// <summary>
		/// Index 0 is the placeholder with ID -100; fees follow at 1 to n, keyed by
		/// PaycardServiceFeeID.
		/// </summary>
		private void populateServiceFees(RepoMobileWS.ServiceFeeItem[] pServiceFeeArray)
		{
			int counter = 1;
			DropDownItem[] dropDownItemArray = new DropDownItem[pServiceFeeArray.Length + 1];
			DropDownItem d;

			d = new DropDownItem ();
			d.ID = -100;
			d.Name = "Select Service Fee Type";
			dropDownItemArray [0] = d;
			foreach (RepoMobileWS.ServiceFeeItem serviceFeeItem in pServiceFeeArray) {
				d = new DropDownItem ();
				d.ID = serviceFeeItem.PaycardServiceFeeID;
				d.Name = serviceFeeItem.PaycardServiceTypeName;
				dropDownItemArray [counter] = d;
				counter++;
			}

			serviceFeeListAdapter = new ListAdapterDropDownItems (this, dropDownItemArray);
			spinnerServiceFeeType.Adapter = serviceFeeListAdapter;
		}

		/// <summary>
		/// Matches the row's ID against each fee. On a match it sets selectedServiceFee and writes
		/// the fee, formatted as currency, into txtStandardFee. That write fires AfterTextChanged,
		/// which recomputes the total; a fee of 25 shows as "$25.00" under a US culture.
		/// </summary>
		private void spinnerServiceFeeType_ItemSelected (object sender, AdapterView.ItemSelectedEventArgs e)
		{
			foreach (RepoMobileWS.ServiceFeeItem serviceFeeItem in serviceFees) {
				if (serviceFeeItem.PaycardServiceFeeID == serviceFeeListAdapter.GetItemAtPosition (e.Position).ID) {
					selectedServiceFee = serviceFeeItem;
					txtStandardFee.Text = string.Format ("{0:C}", selectedServiceFee.ServiceFee);
				}
			}
		}

		//total calculation region
		private void calculateTotal()
		{
			// A positive adjusted fee replaces the standard fee, and the chosen fee is multiplied
			// by regular quantity minus free quantity, floored at zero. Empty or non-positive
			// inputs count as zero. For example, quantity 5, free 2 and standard $10 give 3 × 10 =
			// $30.00. An adjusted $12 gives $36.00, and free 6 gives 0 units and $0.00.
			decimal thisFee = 0;
			bool adjustedFeeIsValid = false;
			decimal thisStandardFee;
			if (txtAdjustedFee.Text.Length > 0) {
				string thisAdjustedFee = txtAdjustedFee.Text.Replace ("$", "");
				if (decimal.Parse (thisAdjustedFee) > 0) {
					adjustedFeeIsValid = true;
					thisFee = decimal.Parse (thisAdjustedFee);
				}
			}
			if (txtStandardFee.Text.Length > 0) {
				string thisStandardFeeString = txtStandardFee.Text.Replace ("$", "");
				if(decimal.Parse(thisStandardFeeString) > 0)
					thisStandardFee = decimal.Parse (thisStandardFeeString);
				else
					thisStandardFee = 0;
			}
			else
				thisStandardFee = 0;

			int regularQuantity;
			if (txtQuantity.Text.Length > 0) {
				if(int.Parse(txtQuantity.Text) > 0)
					regularQuantity = int.Parse (txtQuantity.Text);
				else
					regularQuantity = 0;
			}
			else
				regularQuantity = 0;
			
			int freQuantity;
			if(txtFreeQuantity.Text.Length > 0) {
				if(int.Parse(txtFreeQuantity.Text) > 0)
					freQuantity = int.Parse(txtFreeQuantity.Text);
				else
					freQuantity = 0;
			}
			else
				freQuantity = 0;
			
			int totalQuantity;
			// Free units are subtracted from the billed count, so raising the free quantity lowers
			// the total.
			totalQuantity = regularQuantity - freQuantity;
			
			if (totalQuantity < 0)
			{
				totalQuantity = 0;
			}

			if (adjustedFeeIsValid) {
				decimal total = thisFee * totalQuantity;
				txtLineItemTotal.Text = String.Format ("{0:C}", total);
			} else {
				decimal total = thisStandardFee * totalQuantity;
				txtLineItemTotal.Text = String.Format ("{0:C}", total);
			}
		}

		private void txtQuantity_AfterTextChanged (object sender, EventArgs e)
		{
			this.calculateTotal ();
		}

		private void txtFreeQuantity_AfterTextChanged (object sender, EventArgs e)
		{
			this.calculateTotal ();
		}

		private void txtStandardFee_AfterTextChanged (object sender, EventArgs e)
		{
			this.calculateTotal ();
		}

		/// <summary>
		/// Acts only when the field has text and has just lost focus. It rewrites the value as
		/// currency and recalculates the total. Unparsable text is cleared and reported with a
		/// toast instead of escaping the handler.
		/// </summary>
		private void txtAdjustedFee_focusChange (object sender, EventArgs e)
		{
			if (txtAdjustedFee.Text.Length > 0) {
				if (!txtAdjustedFee.HasFocus) {
					try {
						decimal thisFee = decimal.Parse (txtAdjustedFee.Text.Replace ("$", ""));
						txtAdjustedFee.Text = String.Format("{0:C}", thisFee);
						this.calculateTotal ();
					} catch (Exception ex) {
						txtAdjustedFee.Text = "";
						Toast.MakeText (Application, "Adjusted fee entered was invalid number format", ToastLength.Short).Show ();
					}
				}
			}
		}
		//end of total calculation region
	}
}
