/*
 * Shows the current user's overdue assignment notifications in a list and opens an assignment's
 * detail screen when a row is tapped. Every OnResume shows the shared busy dialog and starts an
 * asynchronous web-service request built from SharedLibrary session values.
 * GetOverdueAssignmentNotificationsList_Completed dismisses that dialog, reads the status code and
 * rebuilds the list adapter from the returned items. The item-click handler reads rows back
 * through that adapter, so a tap only works after a response has filled it.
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
	[Activity (Label = "", ConfigurationChanges=Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden)]
	public class ActivityOverdueAssignmentNotifications : ActivityZentaLor
	{
		ListView notificationsList;
		TextView txtMenuTitle;
		AlertDialog.Builder dialogBuilder;
		AlertDialog alertDialog;
		/// <summary>
		/// Replaced on each response that carries items, and read by notificationsList_ItemClick to
		/// find the tapped row, so it must be set before any tap.
		/// </summary>
		OverdueAssignmentsListAdapter overdueAssignmentsListAdapter;
		protected string selectedAssignmentID;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			if (isTablet(this))
			{
				// SELECTS TABLET LAYOUT
				RequestedOrientation = ScreenOrientation.Landscape;
				SetContentView (Resource.Layout.OverdueAssignmentNotifications);
			} else {
				//SET SCREEN TO PORTRAIT
				RequestedOrientation = ScreenOrientation.Portrait;
				SetContentView (Resource.Layout.OverdueAssignmentNotifications);
			}

			txtMenuTitle = (TextView)FindViewById (Resource.Id.txtMenuTitle);
			notificationsList = FindViewById<ListView> (Resource.Id.notificationsList);
			notificationsList.ItemClick += notificationsList_ItemClick;
			// The handler is attached once per creation while the request is sent from OnResume,
			// so this same handler receives the result of every refresh.
			ZentaLorWebService.GetOverdueAssignmentNotificationsListCompleted += new RepoMobileWS.GetOverdueAssignmentNotificationsListCompletedEventHandler (GetOverdueAssignmentNotificationsList_Completed);


		}
		protected override void OnResume ()
		{
			base.OnResume ();
			isBusy.SetMessage ("Getting Notifications...");
			isBusy.Show ();
			// Runs on every return to the foreground, for example after coming back from the
			// assignment detail screen, so the list is fetched again each time.
			getOverdueAssignmentNotifications ();
		}
		protected override void OnPause ()
		{
			base.OnPause ();
			// The title is cleared here and set again from the status message of the next
			// response.
			txtMenuTitle.Text = "";
		}

		void GetOverdueAssignmentNotificationsList_Completed (object sender, GetOverdueAssignmentNotificationsListCompletedEventArgs e)
		{
			if (isBusy != null) {
				isBusy.Dismiss ();
			}

			try{
				// Status 0 fills the list, 2 fills it and also warns that the results were
				// limited, 1 only reports the message, and 3 ends the session; any other code
				// leaves the screen unchanged.
				switch (e.Result.StatusCode) {
				case 0:
					txtMenuTitle.Text = e.Result.StatusMessage;

					propulateOverdueAssignmentNotifications (e.Result.OverdueAssignmentNotificationItem);
					break;

				case 2:
					txtMenuTitle.Text = e.Result.StatusMessage;

					propulateOverdueAssignmentNotifications (e.Result.OverdueAssignmentNotificationItem);
					dialogBuilder = new AlertDialog.Builder (this);
					dialogBuilder.SetTitle ("Results Truncated");
					dialogBuilder.SetMessage ("Your results have been limited to 200");
					dialogBuilder.SetPositiveButton ("Ok", AknowledgeTruncated_Click);

					alertDialog = dialogBuilder.Create ();
					alertDialog.Show ();
					break;

				case 1:
					// Only this exact message is copied into the title, and every status 1
					// message, this one included, is also shown as a toast.
					if (e.Result.StatusMessage == "0(Overdue Assign)") {
						txtMenuTitle.Text = e.Result.StatusMessage;
					}
					Toast.MakeText (ApplicationContext, e.Result.StatusMessage, ToastLength.Long).Show ();
					break;

				case 3:// invalid sessions
					CloseApplicatonInvalidSession ();
					break;
				
				}
			}catch(System.Exception ex){
				// Any exception while reading the result lands here, including the one raised when
				// the call itself failed; the text shown depends on whether the device has a
				// connection, and the activity closes either way.
				if (internetEnabled ()) {
					Toast.MakeText (ApplicationContext, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show ();
				} else {
					Toast.MakeText (ApplicationContext, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show ();
				}

				this.Finish ();
			}
		}

		void AknowledgeTruncated_Click (object sender, DialogClickEventArgs e)
		{
			alertDialog.Dismiss ();
			alertDialog.Dispose ();
			dialogBuilder.Dispose ();
		}

		void notificationsList_ItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			selectedAssignmentID = overdueAssignmentsListAdapter.GetItemAtPosition (e.Position).AssignmentID;
			Bundle bundle = new Bundle ();
			bundle.PutString ("AssignmentID", selectedAssignmentID);
			var intent = new Intent (this, typeof(ActivityAssignmentDetail));
			// SingleTop stops a second copy of the detail activity from being created when one is
			// already on top of the stack.
			intent.AddFlags (ActivityFlags.SingleTop);
			intent.PutExtras (bundle);
			this.StartActivity (intent);
		}

		void propulateOverdueAssignmentNotifications (OverdueAssignmentNotificationItem[] plistOfOverdueAssignNotifications)
		{
			overdueAssignmentsListAdapter = new OverdueAssignmentsListAdapter (this, plistOfOverdueAssignNotifications);
			notificationsList.Adapter = overdueAssignmentsListAdapter;
		}

		void getOverdueAssignmentNotifications ()
		{
			// The device's local time goes out with the stored time-zone offset, user ID and
			// access level.
			DateTime userscurrentdatetime = System.DateTime.Now;
			OverdueAssignmentsNotifications_Request request = new OverdueAssignmentsNotifications_Request ();
			request.CountOnly = 0;
			request.TimeZoneOffSet = SharedLibrary.intTimeZoneOffSet;
			request.UsersCurrentDate = userscurrentdatetime;
			request.UsersID = SharedLibrary.intUserID;
			request.FindAssignmentAccessLevel = SharedLibrary.findAssignmentAccessLevel;
			// The reply arrives later through GetOverdueAssignmentNotificationsList_Completed, and
			// the maximum result count is taken from SharedLibrary.
			ZentaLorWebService.GetOverdueAssignmentNotificationsListAsync (SharedLibrary.strUserToken, request, SharedLibrary.intMaxNumberOfResults);
		}
	}
}
