/*
 * Shows one paycard, named by the PaycardID intent extra, with its summary fields and line items,
 * and lets the user add or delete line items and submit the paycard. Each OnResume shows the busy
 * dialog and sends three separate web-service calls: paycard detail, line items and the assignment
 * paycard view. Their completion handlers can finish in any order, so each one sets its own
 * isLoaded flag and dismisses the dialog only when the other two flags are already true. A
 * successful delete or submit clears all three flags and calls OnResume again, which reloads the
 * whole screen.
 */
using System;
using System.IO;
using Android;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Widget;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.Provider;
using Android.Text;
using Android.Views;
using Java.Interop;
using Java.Net;
using Android.Runtime;
using Android.Locations;
using System.Web.Services.Protocols;
using System.Web.Services;
using Android.Webkit;
using ZXing;
using ZXing.Mobile;
using ZXing.Common;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Common;
using Java.Nio;
using Android.Hardware;
using Android.Hardware.Camera2;
using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
	[Activity (Label = "", ConfigurationChanges=Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden, WindowSoftInputMode=SoftInput.StateHidden)]
	public class ActivityPaycardOverview : ActivityZentaLor
	{
		#region Private Variables
		/// <summary>
		/// These flags start false and are cleared again only after a successful delete or submit.
		/// On a plain return to the screen they are still true, so the first response to arrive
		/// dismisses the busy dialog.
		/// </summary>
		private bool isLoadedPaycardDetail = false;
		private bool isLoadedPaycardLineItems = false;
		private bool isLoadedPaycardView = false;
		#endregion
		TextView txtMenuTitle;
		ImageView btnAddLineItem;
		ImageView btnSubmitPaycard;

		TextView txtPaycard;
		TextView txtAmount;
		TextView txtSubmittedBy;
		TextView txtApprovedDate;
		TextView txtApprovedBy;
		TextView txtPaycardTo;

		PaycardLineItemListAdapter paycardLineItemListAdapter;
		PaycardLineItemWS[] paycardLineItems;

		/// <summary>
		/// Set only by a successful detail response. The add and submit buttons read its
		/// PaycardToUserID and PaycardStatusID, so both depend on that response having arrived.
		/// </summary>
		PaycardItem paycardItem;
		AlertDialog.Builder alertDialogBuilder;
		AlertDialog alertDialog;
		ListView paycardListView;
		string paycardID;
		/// <summary>
		/// Holds the line item chosen in the list between the confirmation dialog and
		/// DeleteLineItemOK_Click, which sends it to the server.
		/// </summary>
		string paycardLineItemID;
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			if (isTablet(this))
			{
				// SELECTS TABLET LAYOUT
				RequestedOrientation = ScreenOrientation.Landscape;
				SetContentView (Resource.Layout.PaycardOverview);
			} else {
				//SET SCREEN TO PORTRAIT
				RequestedOrientation = ScreenOrientation.Portrait;
				SetContentView (Resource.Layout.PaycardOverview);
			}

			//Get Incoming Paycard ID
			paycardID = Intent.GetStringExtra ("PaycardID");

			txtMenuTitle = (TextView)FindViewById (Resource.Id.txtMenuTitle);
			txtMenuTitle.Text = "Paycard Overview";

			btnAddLineItem = (ImageView)FindViewById (Resource.Id.btnAddLineItem);
			btnAddLineItem.Click += btnAddLineItem_Click;

			btnSubmitPaycard = (ImageView)FindViewById (Resource.Id.btnSubmitPaycard);
			btnSubmitPaycard.Click += btnSubmitPaycard_Click;

			txtPaycard = (TextView)FindViewById (Resource.Id.txtPaycard);
			txtAmount = (TextView)FindViewById (Resource.Id.txtAmount);
			txtSubmittedBy = (TextView)FindViewById (Resource.Id.txtSubmittedBy);
			txtApprovedDate = (TextView)FindViewById (Resource.Id.txtApprovedDate);
			txtApprovedBy = (TextView)FindViewById (Resource.Id.txtApprovedBy);
			txtPaycardTo = (TextView)FindViewById (Resource.Id.txtPaycardTo);
			paycardListView = FindViewById<ListView> (Resource.Id.paycardlineitemslist);
			paycardListView.ItemClick += paycardListView_ItemClick;

			// Handlers are attached once per creation, while the requests themselves are sent from
			// OnResume and from the button and dialog handlers.
			ZentaLorWebService.Get_PaycardDetailCompleted += new RepoMobileWS.Get_PaycardDetailCompletedEventHandler (GetPaycardDetail_Completed);
			ZentaLorWebService.Get_PaycardLineItemsCompleted += new RepoMobileWS.Get_PaycardLineItemsCompletedEventHandler (GetPaycardLineItems_Completed);
			ZentaLorWebService.DeletePayCardLineItemCompleted += new RepoMobileWS.DeletePayCardLineItemCompletedEventHandler (DeletePaycardLineItem_Completed);
			ZentaLorWebService.SubmitPaycardCompleted += new RepoMobileWS.SubmitPaycardCompletedEventHandler (SubmitPaycard_Completed);
			ZentaLorWebService.Get_AssignmentsPaycardCompleted += new RepoMobileWS.Get_AssignmentsPaycardCompletedEventHandler (GetAssignmentPaycards_Completed);


		}
		protected override void OnPause ()
		{
			base.OnPause ();
		}
		protected override void OnResume ()
		{
			base.OnResume ();
			isBusy.SetMessage ("Loading...");
			isBusy.Show ();
			// The three requests go out back to back without waiting for each other. Responses may
			// come back in any order, which is why each completion handler checks the other two
			// load flags before dismissing the busy dialog.
			ZentaLorWebService.Get_PaycardDetailAsync (SharedLibrary.strUserToken, paycardID);
			ZentaLorWebService.Get_PaycardLineItemsAsync (SharedLibrary.strUserToken, paycardID);
			ZentaLorWebService.Get_AssignmentsPaycardAsync (SharedLibrary.strUserToken, "", paycardID);
		}

		void btnAddLineItem_Click (object sender, EventArgs e)
		{
			Bundle bundle = new Bundle ();
			bundle.PutString ("PaycardID", paycardID);
			// Returning from ActivityAddPaycardLineItem triggers OnResume and a full reload, so a
			// new line item appears without extra code here.
			bundle.PutInt ("PayToUserID", paycardItem.PaycardToUserID);
			var intent = new Intent (this, typeof(ActivityAddPaycardLineItem));
			intent.PutExtras (bundle);
			intent.AddFlags (ActivityFlags.SingleTop);
			this.StartActivity (intent);
		}

		void btnSubmitPaycard_Click (object sender, EventArgs e)
		{
			// A submit is sent only when the status is 1; any other status value gets the toast
			// instead.
			if (paycardItem.PaycardStatusID != 1) { //If Paycard has been submitted
				Toast.MakeText (ApplicationContext, "Paycard has already been submitted", ToastLength.Short).Show ();
			} else {
				// The object sent to the server has only its paycard ID filled in.
				PaycardItem p = new PaycardItem ();
				p.PaycardID = paycardID;

				isBusy.SetMessage ("Submitting Paycard...");
				isBusy.Show ();
				ZentaLorWebService.SubmitPaycardAsync (SharedLibrary.strUserToken, p);
			}
		}

		void SubmitPaycard_Completed (object sender, SubmitPaycardCompletedEventArgs e)
		{
			try{
				// On success the flags are reset and OnResume reloads the screen so it shows the
				// new status. Status 1 only reports the message, and status 3 ends the session.
				switch (e.Result.StatusCode) {
				case 0:
					Toast.MakeText (ApplicationContext, e.Result.StatusMessage, ToastLength.Long).Show ();
					isLoadedPaycardDetail = false;
					isLoadedPaycardLineItems = false;
					isLoadedPaycardView = false;
					OnResume ();
					break;

				case 1:
					Toast.MakeText (ApplicationContext, e.Result.StatusMessage, ToastLength.Long).Show ();
					break;

				case 3://Invalid sessions
					CloseApplicatonInvalidSession ();
					break;
				
				}
			}catch(System.Exception ex){

				if(internetEnabled()){
					Toast.MakeText (ApplicationContext, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show ();
				}else{
					Toast.MakeText (ApplicationContext, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show ();
				}

				this.Finish ();

			}finally{
				// The hide and dismiss are posted through RunOnUiThread whatever the outcome,
				// including after the catch has called Finish.
				if (isBusy != null) {
					RunOnUiThread(() => {isBusy.Hide (); isBusy.Dismiss ();});

				}
			}
		}

		void GetPaycardDetail_Completed (object sender, Get_PaycardDetailCompletedEventArgs e)
		{
			
			try{
				switch (e.Result.StatusCode) {
				case 0:
					// Only the first element is used. An empty array throws here and is handled by
					// the catch, which closes the activity.
					paycardItem = e.Result.Paycards [0];

					isLoadedPaycardDetail = true;
					break;

				case 1:
					Toast.MakeText (ApplicationContext, e.Result.StatusMessage, ToastLength.Long).Show ();
					this.Finish ();
					break;

				case 3://Invalid sessions
					CloseApplicatonInvalidSession ();
					break;
				}
			}
			catch(System.Exception ex){
				if(internetEnabled()){
					Toast.MakeText (ApplicationContext, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show ();
				}else{
					Toast.MakeText (ApplicationContext, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show ();
				}

				this.Finish ();
			}
			finally{

				// The dialog is dismissed only once the other two loads have reported. A status 1
				// or 3 response leaves this handler's flag unset.
				if (isBusy != null && isLoadedPaycardLineItems && isLoadedPaycardView) {

					isBusy.Dismiss ();

				}
			}
		}

		void GetAssignmentPaycards_Completed(object sender, Get_AssignmentsPaycardCompletedEventArgs e)
		{
			try {
				switch (e.Result.StatusCode) {
				case 0:
					// Under status 0 the message decides the outcome. "Success" fills the summary
					// fields from the first paycard and sets the flag, "0 Paycards" closes the
					// screen, and any other message changes nothing and leaves the flag false.
					switch (e.Result.StatusMessage) {
					case "Success":
						isLoadedPaycardView = true;
						// {0:C} formats the amount as currency in the device's current culture;
						// for example, 12.5 shows as $12.50 under en-US.
						txtAmount.Text = "Amount: " + string.Format ("{0:C}", e.Result.Paycards [0].PaycardAmount);
						txtApprovedBy.Text = "ApprovedBy: " + e.Result.Paycards [0].FullNameApprovedBy;
						txtApprovedDate.Text = "Approved Date: " + e.Result.Paycards [0].ApprovedDate;
						txtPaycard.Text = "Paycard: " + e.Result.Paycards [0].PaycardNumber;
						txtSubmittedBy.Text = "SubmittedBy: " + e.Result.Paycards [0].FullNameSubmittedBy;
						txtPaycardTo.Text = "To : " + e.Result.Paycards [0].FullNameUserTo;
						break;
					case "0 Paycards":
						Toast.MakeText (ApplicationContext, "Paycard Not Found", ToastLength.Long).Show ();
						this.Finish ();
						break;
					}
					break;

				case 1:
					Toast.MakeText (ApplicationContext, e.Result.StatusMessage, ToastLength.Long).Show ();
					this.Finish ();
					break;

				case 3://Invalid sessions
					CloseApplicatonInvalidSession ();
					break;
				}
			} catch (System.Exception ex) {
				
				if (internetEnabled ()) {
					Toast.MakeText (ApplicationContext, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show ();
				} else {
					Toast.MakeText (ApplicationContext, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show ();
				}

				this.Finish ();
			}
			finally{

				if (isBusy != null && isLoadedPaycardDetail && isLoadedPaycardLineItems) {

					isBusy.Dismiss ();

				}
			}
		}

		void GetPaycardLineItems_Completed (object sender, Get_PaycardLineItemsCompletedEventArgs e)
		{
			try{
				switch (e.Result.StatusCode) {
				case 0:
					// A status 0 with any message other than "Success" empties the list by
					// removing the adapter, if one was ever set. The flag is set in both branches.
					if(e.Result.StatusMessage == "Success"){
						paycardLineItems = null;
						paycardLineItems = e.Result.PaycardLineItems;
						populatePaycardLineItems (paycardLineItems);

					}else{
						if(paycardLineItemListAdapter!=null){
							paycardListView.Adapter = null;
						}
					}

					isLoadedPaycardLineItems = true;
					break;

				case 1:
					Toast.MakeText (ApplicationContext, e.Result.StatusMessage, ToastLength.Long).Show ();
					this.Finish ();
					break;

				case 3://Invalid sessions
					CloseApplicatonInvalidSession ();
					break;
				}
			}catch(System.Exception ex){
				if(internetEnabled()){
					Toast.MakeText (ApplicationContext, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show ();
				}else{
					Toast.MakeText (ApplicationContext, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show ();
				}

				this.Finish ();
			}
			finally{
				if (isBusy != null && isLoadedPaycardDetail && isLoadedPaycardView) {

					isBusy.Dismiss ();

				}
			}
		}

		void populatePaycardLineItems(PaycardLineItemWS[] paycardLineItemArray)
		{
			paycardLineItemListAdapter = new PaycardLineItemListAdapter (this, paycardLineItemArray);
			paycardListView.Adapter = paycardLineItemListAdapter;
		}

		void paycardListView_ItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			// The ID is stored in a field because the dialog's button handlers run later and read
			// it from there.
			paycardLineItemID = paycardLineItemListAdapter.GetItemAtPosition (e.Position).PaycardLineItemID;

			alertDialogBuilder = new AlertDialog.Builder (this);
			alertDialogBuilder.SetMessage ("Are you sure you wish to delete " + paycardLineItemListAdapter.GetItemAtPosition (e.Position).PaycardServiceTypeName + "?");
			alertDialogBuilder.SetPositiveButton ("Delete", DeleteLineItemOK_Click);
			alertDialogBuilder.SetNegativeButton ("Cancel", DeleteLineItemCANCEL_Click);

			alertDialog = alertDialogBuilder.Create ();
			alertDialog.Show ();
		}

		void DeleteLineItemOK_Click (object sender, DialogClickEventArgs e)
		{
			// The dialog and its builder are disposed after each answer, and a new pair is built
			// on every tap.
			alertDialog.Dismiss ();
			alertDialog.Dispose ();
			alertDialogBuilder.Dispose ();
			isBusy.SetMessage ("Deleting...");
			isBusy.Show ();
			ZentaLorWebService.DeletePayCardLineItemAsync (SharedLibrary.strUserToken, paycardLineItemID);

		}

		void DeleteLineItemCANCEL_Click (object sender, DialogClickEventArgs e)
		{
			alertDialog.Dismiss ();
			alertDialog.Dispose ();
			alertDialogBuilder.Dispose ();
		}

		void DeletePaycardLineItem_Completed (object sender, DeletePayCardLineItemCompletedEventArgs e)
		{
			// The reload waits for the finally block, so the busy dialog is dismissed before
			// OnResume shows it again with "Loading...". If OnResume were called inside the
			// switch, the dismissal in finally would close the new dialog.
			var shouldReload = false;
			try{
				switch (e.Result.StatusCode) {
				case 0:
					Toast.MakeText (ApplicationContext, e.Result.StatusMessage, ToastLength.Long).Show ();
					// Clearing all three flags keeps the reload's busy dialog up until all three
					// responses have come back.
					isLoadedPaycardDetail = false;
					isLoadedPaycardLineItems = false;
					isLoadedPaycardView = false;
					shouldReload = true;
					break;

				case 1:
					Toast.MakeText (ApplicationContext, e.Result.StatusMessage, ToastLength.Long).Show ();
					break;

				case 3://Invalid sessions
					CloseApplicatonInvalidSession ();
					break;
				}
			}catch(System.Exception ex){
				if(internetEnabled()){
					Toast.MakeText (ApplicationContext, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show ();
				}else{
					Toast.MakeText (ApplicationContext, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show ();
				}

				this.Finish ();
			}finally{
				if (isBusy != null) {
					isBusy.Dismiss ();

				}
				if (shouldReload) {
					OnResume ();
				}
			}
		}
	}
}
