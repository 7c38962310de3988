/*
 * Re-authenticates a user who is already logged in, using either a login ID and password or only a
 * PIN, depending on a shared flag. OnCreate sends the user to the splash activity if they are not
 * logged in, or straight to the main menu if a push notification passed an assignment identity;
 * otherwise it wires the login button and subscribes to both web service completion events. The
 * click handler shows the busy dialog and starts one of the two async calls. The matching
 * completion handler acts on the status code, and on success it resets the shared lock state and
 * restarts services. Pressing back offers to kill the whole process.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Xml.Serialization;
using System.Text;
using System.Security.Cryptography;


using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Java.Util;

using ZentaLor.RepoMobileWS;



namespace ZentaLor
{
	/// <summary>
	/// Keyboard and orientation changes are declared as handled, so they do not restart the
	/// activity and rerun OnCreate with its event subscriptions.
	/// </summary>
	[Activity (Label = "", ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation, WindowSoftInputMode = SoftInput.StateHidden, ClearTaskOnLaunch = true)]
	public class ActivityLockScreen : ActivityZentaLor
	{
		private Button btnLogin;
		private EditText txtLoginID;	
		private EditText txtPassword;
		private Android.App.AlertDialog.Builder closeProgramDialogBuilder;
		private Android.App.AlertDialog closeProgramDialog;
		private TextView txtMenuTitle;
		/// <summary>
		/// PIN field, read only on the PIN path of btnLoginClick.
		/// </summary>
		private EditText txtNinjaUserPin;

		//--------------------------------------------------
		// OnCreate()
		//--------------------------------------------------
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			System.Console.WriteLine ("ActivityLockScreen OnCreate() called");
			// Services stay stopped while the screen is locked; startServices runs again only
			// after a completion handler gets status 0.
			stopServices ();


			// if kill application" was added in the parameter, well... kill the application			
			if (Intent.GetBooleanExtra ("KillApplication", false) == true) {
				// KillProcess ends the process at once, so nothing after this line runs in that
				// case.
				Android.OS.Process.KillProcess (Android.OS.Process.MyPid ());
			}


			// get the assignment identity from the push notification so we know which assignment detail to load once the webview loads
			SharedLibrary.str_AssignmentIdentityFromPush = Intent.GetStringExtra ("assignmentIdentityFromPush");


			// When nobody is logged in, no layout is loaded and no events are subscribed; control
			// goes to the splash activity.
			if (SharedLibrary.bool_UserIsLoggedIn == false) {
				Finish ();

				var attendance = new Intent (this, typeof(ActivitySplash));
				StartActivity (attendance);
			} else { 
				// Both branches load the same layout and PIN field; only the forced orientation
				// differs.
				if (isTablet (this)) {	// tablet								
					RequestedOrientation = ScreenOrientation.Landscape;

					SetContentView (Resource.Layout.ActivityLockScreen);					

					txtNinjaUserPin = FindViewById<EditText> (Resource.Id.lockscreen_txtNinjaUserPin);
				} else {	// phone
					RequestedOrientation = ScreenOrientation.Portrait;

					SetContentView (Resource.Layout.ActivityLockScreen);

					txtNinjaUserPin = FindViewById<EditText> (Resource.Id.lockscreen_txtNinjaUserPin);
				}

				//--------------------------------------------------------------------------------------------------
				// CHECK IF TO LOAD THE MAIN MENU PARTIALLY WHEN TAPPING ON A PUSH NOTIFICATION 
				//--------------------------------------------------------------------------------------------------

				if (!String.IsNullOrEmpty (SharedLibrary.str_AssignmentIdentityFromPush)) {
					// The push path bypasses the credential check entirely, clearing
					// showLockScreen and opening the main menu directly.
					Finish ();

					SharedLibrary.showLockScreen = false;
					var mainMenu = new Intent (this, typeof(ActivityMainMenu));
					StartActivity (mainMenu);
				} else {

					txtMenuTitle = FindViewById<TextView> (Resource.Id.lockscreen_txtMenuTitle);
					txtMenuTitle.Text = "LOCK SCREEN";			

					btnLogin = FindViewById<Button> (Resource.Id.lockscreen_btnLogin);				
					txtLoginID = FindViewById<EditText> (Resource.Id.editTextLockScreenLoginID);
					txtPassword = FindViewById<EditText> (Resource.Id.editTextLockScreenPassword);
					btnLogin.Click += btnLoginClick;
					// btnLoginClick starts only one of the two calls, so only the matching handler
					// runs for a given attempt.
					ZentaLorWebService.UserLoginCompleted += UserLogin_Completed;
					ZentaLorWebService.ValidateUserPinCompleted += ValidateUserPin_Completed;
				}

			}



		} //--- OnCreate ---




		//--------------------------------------------------
		// OnResume()
		//--------------------------------------------------
		protected override void OnResume ()
		{
			base.OnResume ();

			// isBusy comes from the base class; this message is shown when btnLoginClick calls
			// Show.
			isBusy.SetMessage ("Authenticating...");


		} //--- OnResume ---



		//--------------------------------------------------
		// OnPause()
		//--------------------------------------------------
		protected override void OnPause ()
		{ 
			base.OnPause ();        
		}


		//--------------------------------------------------
		// btnLoginClick()
		//--------------------------------------------------
		void btnLoginClick (object sender, EventArgs e)
		{		
			System.Console.WriteLine ("ActivityLockScreen btnLoginClick() called");

			isBusy.Show ();

			// The full-credential flag is set elsewhere and cleared at 171 after a successful full
			// login.
			if (SharedLibrary.isLockScreenFullCredentialCheck) {
				// FULL CREDENTIAL CHECK - LOGIN ID AND PASSWORD
				Encoder encoder = Encoding.Unicode.GetEncoder ();
				// The password is sent as a SHA-1 hash of its UTF-8 bytes. BitConverter yields
				// pairs like "0A-1B-…", which become "0A1B…" after the dashes are removed and the
				// result is upper-cased.
				byte[] bytes = Encoding.UTF8.GetBytes (txtPassword.Text);

				SHA1 shaM = new SHA1Managed ();
				byte[] result = shaM.ComputeHash (bytes);
				String str_Result = BitConverter.ToString (result).Replace ("-", "").ToUpper ();

				ZentaLorWebService.UserLoginAsync (txtLoginID.Text, str_Result, false);
			} else {
				// JUST A PIN #
				ZentaLorWebService.ValidateUserPinAsync (SharedLibrary.strUserToken, txtNinjaUserPin.Text);
			}


		} //--- btnLoginClick ---



		//---------------------------------------------------------------------------------------------------
		// UserLogin_Completed()
		//---------------------------------------------------------------------------------------------------
		private void UserLogin_Completed (object sender, UserLoginCompletedEventArgs e)
		{
			try {				
				// Reading e.Result throws if the async call failed, which routes to the catch
				// block. Status codes other than 0, 1 and 3 do nothing but dismiss the busy
				// dialog.
				switch (e.Result.StatusCode) {
				case 0:						
					// The idle counter is reset to zero so timing starts fresh after unlocking.
					SharedLibrary.intSecondsSinceLastUserInteraction = 0;
					SharedLibrary.isLockScreenFullCredentialShowing = false;
					SharedLibrary.isLockScreenFullCredentialCheck = false;					
					SharedLibrary.showLockScreen = false;

					startServices ();

					// Finishing reveals whatever activity lies beneath; the main menu is started
					// only when a push identity is pending.
					Finish ();

					if (!String.IsNullOrEmpty (SharedLibrary.str_AssignmentIdentityFromPush))
						BeginSearchFromNotification ();

					break;

				// On invalid credentials the lock screen stays open so the user can retry.
				case 1:	// Login credentials are invalid								
					Toast.MakeText (Application, "Credentials invalid. If you have forgotten your pin or login contact BrivaNo Support or your System Admin.", ToastLength.Long).Show ();
					break;

				case 3:
					CloseApplicatonInvalidSession ();
					break;
				}
			} catch (Exception) {
				// A failed call gets one of two toasts, chosen by whether internetEnabled reports
				// a connection.
				if (internetEnabled ()) {
					Android.Widget.Toast.MakeText (this.Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show ();					
				} else {
					Android.Widget.Toast.MakeText (this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show ();					
				}
			} finally {				
				// Because this runs in finally, the busy dialog is dismissed on success, on every
				// status code and on any exception.
				if (isBusy != null)
					isBusy.Dismiss ();
			}
		} //--- UserLogin_Completed  ---




		//---------------------------------------------------------------------------------------------------
		// ValidateUserPin_Completed()
		//---------------------------------------------------------------------------------------------------
		private void ValidateUserPin_Completed (object sender, ValidateUserPinCompletedEventArgs e)
		{
			try {				
				switch (e.Result.StatusCode) {
				case 0:									
					SharedLibrary.intSecondsSinceLastUserInteraction = 0;
					// The PIN path clears isLockScreenShowingPin instead of the full-credential
					// flags, so isLockScreenFullCredentialCheck keeps its value.
					SharedLibrary.isLockScreenShowingPin = false;					
					SharedLibrary.showLockScreen = false;

					startServices ();

					Finish ();

					// Mirrors UserLogin_Completed: the main menu opens only if a push identity was
					// stored in OnCreate.
					if (!String.IsNullOrEmpty (SharedLibrary.str_AssignmentIdentityFromPush))
						BeginSearchFromNotification ();

					break;

				case 1:	// Login credentials are invalid								
					Toast.MakeText (Application, "Credentials invalid. If you have forgotten your pin or login contact BrivaNo Support or your System Admin.", ToastLength.Long).Show ();					
					break;

				case 3:
					// Status 3 is handled the same way as in UserLogin_Completed.
					CloseApplicatonInvalidSession ();
					break;
				}
			} catch (Exception) {
				if (internetEnabled ()) {
					Android.Widget.Toast.MakeText (this.Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show ();					
				} else {
					Android.Widget.Toast.MakeText (this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show ();					
				}
			} finally {				
				if (isBusy != null)
					isBusy.Dismiss ();
			}
		} //--- ValidateUserPin_Completed  ---




		//---------------------------------------------------------------------------------------------------
		// Push Notification - Begin Search From Notification
		//---------------------------------------------------------------------------------------------------
		private void BeginSearchFromNotification ()
		{			
			// The intent is built with the application context because this activity has already
			// called Finish.
			var intentMainMenu = new Intent (this.Application, typeof(ActivityMainMenu));
			StartActivity (intentMainMenu);
		} //--- BeginSearchFromNotification ---



		//--------------------------------------------------
		// OnBackPressed()
		//--------------------------------------------------
		public override void OnBackPressed ()
		{
			// Ask the user if they want to exit the program			
			closeProgramDialogBuilder = new Android.App.AlertDialog.Builder (this);
			// A new builder and dialog are created on each back press and kept in fields so the
			// button handlers can dismiss and dispose them.
			closeProgramDialogBuilder.SetTitle ("Exit Application");
			closeProgramDialogBuilder.SetNegativeButton ("Cancel", CancelCloseProgramAction_Clicked);
			closeProgramDialogBuilder.SetPositiveButton ("Close Program", CloseProgramAction_Clicked);
			closeProgramDialog = closeProgramDialogBuilder.Create ();			
			closeProgramDialog.Show ();

		} // --- OnBackPressed ---




		//---------------------------------------------------------------------------------------------------
		// CloseProgramAction_Clicked() - Close Program option
		//---------------------------------------------------------------------------------------------------
		void CloseProgramAction_Clicked (object sender, DialogClickEventArgs e)
		{
			// The dialog and builder are released before services are stopped and the process is
			// killed.
			closeProgramDialog.Dismiss ();
			closeProgramDialog.Dispose ();
			closeProgramDialogBuilder.Dispose ();

			stopServices ();

			Android.OS.Process.KillProcess (Android.OS.Process.MyPid ());
		}




		//---------------------------------------------------------------------------------------------------
		// CancelCloseProgramAction_Clicked() - Cancel option Close Program
		//---------------------------------------------------------------------------------------------------	
		void CancelCloseProgramAction_Clicked (object sender, DialogClickEventArgs e)
		{
			// Cancel only closes the dialog; the lock screen stays in place and still requires
			// credentials.
			closeProgramDialog.Dismiss ();
			closeProgramDialog.Dispose ();
			closeProgramDialogBuilder.Dispose ();
		} //--- CancelCloseProgramAction_Clicked ---


	} //--- ActivityLockScreen ---

} //--- namespace ZentaLor ---
