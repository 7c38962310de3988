/*
 * Lets a user create a paycard for an assignment. Each time the screen resumes, it asks the web
 * service for branch users and fills a pay-to spinner from the reply. Tapping the add image sends
 * a PaycardItem built from the chosen user, the note and the AssignmentID intent extra. Replies
 * arrive through ZentaLorWebService completion events wired in OnCreate. intSelectedPayToUserID is
 * the state shared by loading, spinner selection and submission. A successful add finishes the
 * activity, and an INVALID_SESSION status goes to CloseApplicatonInvalidSession.
 */
using System;

using Android.OS;
using Android.App;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Android.Views.InputMethods;
using Android.Content;

namespace ZentaLor
{
	/// <summary>
	/// Orientation and KeyboardHidden changes are declared as handled by the activity, so rotating
	/// does not recreate it or re-run OnCreate. StateHidden keeps the soft keyboard closed when the
	/// screen opens.
	/// </summary>
	[Activity (Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden, WindowSoftInputMode = SoftInput.StateHidden)]			
	public class ActivityAddPaycard : ActivityZentaLor
	{
		private EditText txtAddPaycardNote;
		private DropDownItem selectedPayToUser;
		private ImageView btnAddPaycard;
		private TextView txtMenuTitle;
		Spinner spinnerPayToUser;
		ListAdapterDropDownItems payToUserDropDownListAdapter;
		/// <summary>
		/// ID of the chosen pay-to user. -100 is the ID given to the placeholder row, and
		/// isValidateSendInfo refuses to send while it is selected.
		/// </summary>
		int intSelectedPayToUserID = 0;
		RepoMobileWS.PaycardItem payCard;
		string strAssignmentID;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// Both branches load the same layout; only the locked orientation differs (landscape
			// on tablets, portrait elsewhere).
			if (isTablet (this)) {
				RequestedOrientation = ScreenOrientation.Landscape;
				SetContentView (Resource.Layout.view_add_paycard);
			} else {
				RequestedOrientation = ScreenOrientation.Portrait;
				SetContentView (Resource.Layout.view_add_paycard);
			}

			txtMenuTitle = FindViewById<TextView>(Resource.Id.txtTitle);
			txtMenuTitle.Text = "Add Paycard";

			// Null when the starting intent has no AssignmentID extra; it is copied unchanged into
			// the paycard on submit.
			strAssignmentID = Intent.GetStringExtra ("AssignmentID");

			//UI Controls
			spinnerPayToUser = FindViewById<Spinner> (Resource.Id.spinnerAddPaycardPayTo);
			spinnerPayToUser.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs> (spinnerPayTo_ItemSelected);
			txtAddPaycardNote = FindViewById<EditText> (Resource.Id.txtAddPaycardNote);
			btnAddPaycard = FindViewById<ImageView> (Resource.Id.ivAdd);
			btnAddPaycard.Click += (btnAddPaycard_Click);



			// These handlers are attached on every OnCreate, so every activity instance built
			// keeps listening for completions until it is destroyed.
			ZentaLorWebService.GetBranchUserListCompleted += GetBranchUserList_Completed;
			ZentaLorWebService.AddPaycardCompleted += AddPaycard_Completed;
		}

		protected override void OnResume ()
		{
			#region code
			base.OnResume ();
			// The user list is requested on every resume, so the spinner is rebuilt when the user
			// comes back to this screen. Admin access asks with GENERIC_ID_REQUEST, and other
			// levels ask with the user's own intLocationID. The busy dialog stays up until the
			// completion handler's finally block dismisses it.
			isBusy.SetMessage ("Loading...");
			isBusy.Show ();
			//access level bypass region
			if (SharedLibrary.findAssignmentAccessLevel == RepoMobileWS.FindAssignmentAccessLevelEnum.Admin)
				ZentaLorWebService.GetBranchUserListAsync (SharedLibrary.strUserToken, SharedLibrary.GENERIC_ID_REQUEST, SharedLibrary.GENERIC_USERS_FILTER_MAXROWS, SharedLibrary.GENERIC_USERS_FILTER_PAGENUM);
			else
				ZentaLorWebService.GetBranchUserListAsync (SharedLibrary.strUserToken, SharedLibrary.intLocationID, SharedLibrary.GENERIC_USERS_FILTER_MAXROWS, SharedLibrary.GENERIC_USERS_FILTER_PAGENUM);
			#endregion
		}

		protected override void OnPause ()
		{
			#region code
			base.OnPause ();
			#endregion
		}

		private void btnAddPaycard_Click (object sender, EventArgs e)
		{
			if (isValidateSendInfo ()) {
				//build paycard

				isBusy.SetMessage ("Adding Paycard...");
				isBusy.Show ();

				// A fresh PaycardItem is built for each tap, taking whatever user and note are
				// current at that moment.
				payCard = null;
				payCard = new RepoMobileWS.PaycardItem ();
				payCard.PaycardToUserID = intSelectedPayToUserID;
				payCard.PaycardParagraph = txtAddPaycardNote.Text;
				payCard.AssignmentID = strAssignmentID;
				ZentaLorWebService.AddPaycardAsync (SharedLibrary.strUserToken, payCard);
			}

		}

		/// <summary>
		/// Only the pay-to selection is checked; an empty note is allowed.
		/// </summary>
		private bool isValidateSendInfo ()
		{
			if (intSelectedPayToUserID == -100) {
				Toast.MakeText (Application, "Pay to user must be selected", ToastLength.Long).Show ();
				return false;
			}
			return true;
		}
			
		#region callbacks
		/// <summary>
		/// Status codes other than SUCCESS, ERROR and INVALID_SESSION match no case and do nothing.
		/// Any exception while reading or handling the result ends in the catch, which picks its
		/// message from internetEnabled and finishes the activity. The finally block dismisses the
		/// busy dialog in every outcome.
		/// </summary>
		private void GetBranchUserList_Completed (object sender, RepoMobileWS.GetBranchUserListCompletedEventArgs e)
		{
			try {
				switch (e.Result.StatusCode) {
				case SharedLibrary.SUCCESS:
					PopulatePayToUser (e.Result.Users);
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
					Finish ();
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
		/// Builds an array one longer than the user list, with a placeholder (ID -100) at index 0,
		/// so users fill indexes 1 to n. For example, three users give an array of four entries and
		/// counter ends at 4. An empty list yields only the placeholder.
		/// </summary>
		private void PopulatePayToUser (RepoMobileWS.UserInfo[] pUserInfo)
		{
			int counter = 1;
			DropDownItem[] dropDownItemArray = new DropDownItem[pUserInfo.Length + 1];
			DropDownItem d;

			d = new DropDownItem ();
			d.ID = -100;
			d.Name = "Select Pay To User";
			dropDownItemArray [0] = d;
			foreach (RepoMobileWS.UserInfo userInfo in pUserInfo) {
				d = new DropDownItem ();
				d.ID = userInfo.UsersID;
				d.Name = userInfo.UsersName;
				dropDownItemArray [counter] = d;
				counter++;
			}

			payToUserDropDownListAdapter = new ListAdapterDropDownItems (this, dropDownItemArray);
			spinnerPayToUser.Adapter = payToUserDropDownListAdapter;

			// For AgentSelf, the loop looks for the signed-in user's ID, selects that row and
			// disables the spinner so the payee cannot be changed. If the ID is absent, nothing is
			// selected and intSelectedPayToUserID keeps its earlier value. Other levels reset it
			// to the placeholder ID -100, so a user must be picked before sending.
			if (SharedLibrary.findAssignmentAccessLevel == RepoMobileWS.FindAssignmentAccessLevelEnum.AgentSelf) {
				//find assignment level access is more strict for this user we will look for the person in the list and auto fill them in the contractors
				int i = 0;
				foreach(DropDownItem ddItem in payToUserDropDownListAdapter.dropDownItems){
					if (ddItem.ID == SharedLibrary.intUserID) {
						intSelectedPayToUserID = SharedLibrary.intUserID;
						spinnerPayToUser.SetSelection (i);
						spinnerPayToUser.Enabled = false; 
						break;
					}
					i++;
				}
			} else {
				//select default item in the list
				intSelectedPayToUserID = payToUserDropDownListAdapter.GetItemAtPosition (0).ID;
			}
		}


		private void spinnerPayTo_ItemSelected (object sender, AdapterView.ItemSelectedEventArgs e)
		{
			// Spinner positions equal adapter array indexes, so position 0 gives -100.
			intSelectedPayToUserID = payToUserDropDownListAdapter.GetItemAtPosition (e.Position).ID;
		}


		/// <summary>
		/// SUCCESS shows the server message and closes the screen. ERROR only shows the message and
		/// keeps the form open so the user can tap add again.
		/// </summary>
		private void AddPaycard_Completed (object sender, RepoMobileWS.AddPaycardCompletedEventArgs e)
		{
			try {
				switch (e.Result.StatusCode) {
				case SharedLibrary.SUCCESS:
					Toast.MakeText (Application, e.Result.StatusMessage, ToastLength.Long).Show ();
					Finish ();
					break;
				case SharedLibrary.ERROR:
					Toast.MakeText (Application, e.Result.StatusMessage, ToastLength.Long).Show ();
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
		#endregion

	}
}
