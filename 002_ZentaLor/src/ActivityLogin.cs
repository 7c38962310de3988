/*
 * Runs the login screen: OnCreate asks for location permission, runs the external sign-in through
 * LoginProvider, and sends the resulting user ID and identity token, along with the device's
 * Android ID, to the web service. The web service's completion events, subscribed in OnCreate,
 * decide what happens next. A success copies the account fields into SharedLibrary and then opens
 * an admin-challenge dialog, moves to the agreement or pin screen, or requests the menu items.
 * Status 4 opens a password-reset dialog and status 3 closes the invalid session. When the menu
 * items arrive, the main menu opens and services start. The flags isReturnFromEULA and
 * isReturnFromInputPin are set before leaving from the sign-in path; OnResume checks them so the
 * sign-in runs again on return.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Android.Net;
using Android.OS;
using Android.Widget;
using ZentaLor.RepoMobileWS;
using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Android.Provider;
using ZentaLor.Authentication;

using JavaLang = Java.Lang;
using Android.Views;
using ZentaLor.Classes;

namespace ZentaLor
{
    /// <summary>
    /// ConfigurationChanges makes the activity handle rotation and keyboard changes itself instead
    /// of being recreated, so OnCreate and its sign-in do not rerun. SingleTask keeps one instance,
    /// so an intent aimed at this activity while it exists arrives through OnNewIntent.
    /// </summary>
    [Activity(Label = "Login", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden, WindowSoftInputMode = Android.Views.SoftInput.StateHidden, LaunchMode = LaunchMode.SingleTask)]
    public class ActivityLogin : ActivityZentaLor
    {
        int isTest = 0;
        int is8999 = 0;

        string strProductionUpdateURL = "http://downloads.example/mobileapp.apk";
        string strTestUpdateURL = "http://downloads.example/mobileapptest.apk";

        TextView txtMenuTitle;
        Button btnLogin;
        EditText txtLoginID;
        EditText txtPassword;

        TextView txtVersionName;
        string strVersion;

        ProgressBar progBarValidatingVersion;

        /// <summary>
        /// These two fields are shared by every dialog this screen shows: admin challenge, password
        /// reset and billing message. Each dialog handler dismisses and disposes whatever the
        /// fields hold at that moment, so creating a new dialog replaces the references to an older
        /// one.
        /// </summary>
        AlertDialog.Builder alertDialogBuilder;
        AlertDialog alertDialog;
        EditText txtAdminlogin;        
        EditText txtAdminpassword;
        EditText txtPasswordReset1;
        EditText txtPasswordReset2;
        /// <summary>
        /// Holds the LoginToken from a status-4 reply. PasswordResetSubmit_CLICK sends it with the
        /// new password's digest, and it is never copied into SharedLibrary.strUserToken here.
        /// </summary>
        string txtPasswordResetUserLoginID;
        TextView txtOpenGL;

        ProgressBar progBarLogin;
        TextView txtLoginProcessing;

        /// <summary>
        /// Set only on the sign-in path just before the agreement screen starts.
        /// checkIfReturningFromAgreements clears it on the next resume and signs in again.
        /// </summary>
        bool isReturnFromEULA;
        /// <summary>
        /// Set only on the sign-in path just before the pin screen starts.
        /// checkIfReturningFromAddPin clears it and signs in again once the session is valid.
        /// </summary>
        bool isReturnFromInputPin;
        
        /// <summary>
        /// This is async void, so Android regains control at the first await, and the rest of the
        /// method, including SetContentView, runs later on the UI thread. The handlers are attached
        /// before any request is sent, so no reply can arrive unhandled.
        /// </summary>
        protected override async void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            ZentaLorWebService.UserLoginOKTACompleted += OktaUser_LoginComplete;        
            ZentaLorWebService.GetMenuItemsCompleted += ZentaLorWebService_GetMenuItemsComplete;            
            ZentaLorWebService.PasswordResetCompleted += ZentaLorWebService_PasswordResetCompleted;
            ZentaLorWebService.UserLoginNewCompleted += ZentaLorWebService_UserLoginComplete;


            // Both return flags start cleared, so the first OnResume does not trigger a second
            // sign-in.
            isReturnFromEULA = false;
            isReturnFromInputPin = false;

            // The permission request completes before the sign-in UI starts. OktaLogin asks again
            // after a successful sign-in.
            await TryGetGPSPermissionAsync();            
            // OktaLogin finishes once the web request is sent, not when it is answered. The reply
            // arrives later in OktaUser_LoginComplete.
            await OktaLogin();           
            
            // Both branches load the same layout. Only the locked orientation differs: landscape
            // for tablets and portrait otherwise.
            if (isTablet(this))
            {
                RequestedOrientation = ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.Login);
            }
            else
            {
                RequestedOrientation = ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.Login);
            }

            txtMenuTitle = FindViewById<TextView>(Resource.Id.txtMenuTitle);
            // The title view is shared with other screens' layouts and is set here to name this
            // one.
            txtMenuTitle.Text = "Login";
            // The password form's controls, which the admin challenge's reply sets back.
            btnLogin = FindViewById<Button>(Resource.Id.btnLogin);
            txtLoginProcessing = FindViewById<TextView>(Resource.Id.txtLoginProcessing);
            progBarLogin = FindViewById<ProgressBar>(Resource.Id.progBarLogin);
         

            // The installed package's version name is read once and kept in strVersion.
            PackageManager pm = this.PackageManager;
            PackageInfo info = pm.GetPackageInfo(this.PackageName, 0);
            strVersion = info.VersionName;


        }

        /// <summary>
        /// Handles the reply to UserLoginOKTAAsync by StatusCode: 0 is success, 1 is an error, 3 is
        /// an invalid session and 4 means a password reset is needed. Any other code falls through
        /// the switch with no action. Any exception, including one thrown while reading e.Result,
        /// lands in the catch block below.
        /// </summary>
        private void OktaUser_LoginComplete(object sender, ZentaLor.RepoMobileWS.UserLoginOKTACompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    //Success
                    case 0:
                        string SQLBuild = e.Result.SQL;

                        // If CalmetecAdmin is 1, the company, location, user type, token, user ID
                        // and user name already in SharedLibrary are kept. Only the admin flag on
                        // the next line is updated.
                        if (e.Result.CalmetecAdmin != 1)
                        {
                            SharedLibrary.intCompanyID = e.Result.CompanyID;
                            SharedLibrary.intCompanyTypeID = e.Result.CompanyTypeID;
                            SharedLibrary.intLocationID = e.Result.LocationID;
                            SharedLibrary.intUserTypeID = e.Result.UserTypeID;
                            SharedLibrary.strUserToken = e.Result.LoginToken;
                            SharedLibrary.intUserID = e.Result.UserID;
                            SharedLibrary.strUserName = e.Result.UserName;
                        }

                        SharedLibrary.intCalmetecAdmin = e.Result.CalmetecAdmin;

                        //Check if need admin challenge
                        if (e.Result.StatusMessage == "Admin Challenge")
                        {
                            // The admin challenge is chosen by exact status-message text and is
                            // tested before the agreement and pin branches. It therefore wins even
                            // when those conditions also hold.
                            LayoutInflater inflater = LayoutInflater.From(this);
                            View view = inflater.Inflate(Resource.Layout.AdminClaim, null);

                            alertDialogBuilder = new AlertDialog.Builder(this);
                            alertDialogBuilder.SetTitle("Admin Challenge");
                            alertDialogBuilder.SetView(view);

                            // The dialog's fields are kept in class fields so that
                            // AdminChallenge_LOGIN can read them when the button is pressed.
                            txtAdminlogin = view.FindViewById<EditText>(Resource.Id.txtAdminlogin);
                            txtAdminpassword = view.FindViewById<EditText>(Resource.Id.txtAdminpassword);
                            alertDialogBuilder.SetPositiveButton("Login", AdminChallenge_LOGIN);
                            alertDialogBuilder.SetNegativeButton("Cancel", AdminChallenge_CANCEL);

                            alertDialog = alertDialogBuilder.Create();
                            alertDialog.Show();
                            // Replaces the button's closing listener: the dialog stays open until the login is sent.
                            alertDialog.GetButton((int)DialogButtonType.Positive).Click += (s, a) => AdminChallenge_LOGIN(s, null);
                        }
                        else if (e.Result.RequireAgreement && e.Result.CalmetecAdmin == 0)
                        {
                            // Only non-admins (CalmetecAdmin 0) are sent to the agreement screen.
                            // It receives the agreement URL, its ID and the provider user ID
                            // stored by OktaLogin. Setting the flag makes OnResume sign in again
                            // after the screen closes.
                            Bundle bundleEULA = new Bundle();
                            bundleEULA.PutString("URL", e.Result.AgreementURL);
                            bundleEULA.PutInt("AgreementID", e.Result.AgreementID);
                            bundleEULA.PutString("OktaUserID", SharedLibrary.OktaUserID);

                            Intent intentActivityEULA = new Intent(this, typeof(ActivityEULA));
                            intentActivityEULA.PutExtras(bundleEULA);
                            isReturnFromEULA = true;
                            StartActivity(intentActivityEULA);
                        }
                        else if (e.Result.NinjaUserPin == "" && e.Result.CalmetecAdmin == 0)
                        {
                            // This branch needs an empty string: a null NinjaUserPin fails the ==
                            // "" test and falls to the menu branch. The pin screen gets the
                            // provider user ID under the "Login" key, and the flag makes OnResume
                            // sign in again on return.
                            Bundle bundleAP = new Bundle();
                            bundleAP.PutString("Login", SharedLibrary.OktaUserID);
                            Intent intentActivityAddPin = new Intent(this, typeof(ActivityAddUsersPin));
                            intentActivityAddPin.PutExtras(bundleAP);
                            isReturnFromInputPin = true;
                            StartActivity(intentActivityAddPin);
                        }
                        else
                        {                           
                            // When IsRegistedForPush is 1, the legacy cloud-messaging registration
                            // intent is sent to the Google services package. The intent carries a
                            // PendingIntent that identifies this app and the sender ID from
                            // SharedLibrary.
                            if (e.Result.IsRegistedForPush == 1)
                            {
                                var senderID = SharedLibrary.strSenderID;

                                var GCMIntent = new Intent("com.google.android.c2dm.intent.REGISTER");
                                GCMIntent.SetPackage("com.google.android.gsf");
                                GCMIntent.PutExtra("app", PendingIntent.GetBroadcast(Application, 0, new Intent(), 0));
                                GCMIntent.PutExtra("sender", senderID);
                                Application.StartService(GCMIntent);                                
                            }

                            // The menu request uses the token in SharedLibrary. For a
                            // CalmetecAdmin 1 reply that reached this branch, this is the token
                            // stored before, since the block above skipped the assignment.
                            ZentaLorWebService.GetMenuItemsAsync(SharedLibrary.strUserToken);
                        }
                        break;
                    //Error
                    case 1:
                        // The billing case is matched by exact message text. It shows a dialog
                        // with a neutral button instead of a toast and leaves isBusy as it is.
                        if (e.Result.StatusMessage == "Billing Error: User is not Authorized To use TelroTia")
                        {
                            alertDialogBuilder = new AlertDialog.Builder(this);

                            alertDialogBuilder.SetMessage("Please call the TelroTia sales team at (555) 010-0100 to activate your TelroTia application.");
                            alertDialogBuilder.SetNeutralButton("Ok", UserNotAuthorizedBillingOk_Click);

                            alertDialog = alertDialogBuilder.Create();
                            alertDialog.Show();
                        }
                        else 
                        {                            
                            // Other errors show the server's message and dismiss the busy dialog
                            // if one exists.
                            Toast.MakeText(this, e.Result.StatusMessage, ToastLength.Long).Show();

                            if (isBusy != null)
                            {
                                isBusy.Dismiss();
                            }
                        }
                        break;
                    //Invalid session
                    case 3:
                        // An invalid session is handed to the base class's closing routine.
                        CloseApplicatonInvalidSession();
                        break;
                    // Reset password needed
                    case 4:                        
                        // In a status-4 reply the LoginToken identifies the account whose password
                        // expired. It is kept for the reset request and not stored as the session
                        // token.
                        txtPasswordResetUserLoginID = e.Result.LoginToken;

                        LayoutInflater inflaterPR = LayoutInflater.From(this);
                        View viewPR = inflaterPR.Inflate(Resource.Layout.PasswordReset, null);

                        alertDialogBuilder = new AlertDialog.Builder(this);
                        alertDialogBuilder.SetTitle("Password Reset");
                        alertDialogBuilder.SetMessage("Password expired. Please enter a new password.");
                        alertDialogBuilder.SetView(viewPR);

                        // The two password fields are kept in class fields so that
                        // PasswordResetSubmit_CLICK can compare them.
                        txtPasswordReset1 = viewPR.FindViewById<EditText>(Resource.Id.txtPasswordReset1);
                        txtPasswordReset2 = viewPR.FindViewById<EditText>(Resource.Id.txtPasswordReset2);
                        alertDialogBuilder.SetPositiveButton("Submit", PasswordResetSubmit_CLICK);

                        alertDialog = alertDialogBuilder.Create();
                        alertDialog.Show();        
                        // Replaces the button's closing listener: the dialog stays open until the new password is sent.
                        alertDialog.GetButton((int)DialogButtonType.Positive).Click += (s, a) => PasswordResetSubmit_CLICK(s, null);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The message depends on whether internetEnabled reports a connection. This
                // handler does not finish the activity, so the screen stays open either way.
                if (internetEnabled())
                {
                    Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
            }
            finally
            {
            }
        }    

        /// <summary>
        /// Runs the sign-in through a new LoginProvider. The server login starts only if the result
        /// is authorized and has a non-blank identity token. It sends the user ID, identity token,
        /// false in the flag slot the admin challenge sets to true, the Android ID, and 2.
        /// </summary>
        async Task OktaLogin()
        {        
            LoginProvider loginProvider = new LoginProvider(this);
            AuthorizationResult auth = await loginProvider.LoginAsync();

            if (!string.IsNullOrWhiteSpace(auth.IdentityToken) && auth.IsAuthorized)
            {
                await TryGetGPSPermissionAsync();

                // The whole sign-in result and its user ID are stored in SharedLibrary. The
                // agreement and pin branches read OktaUserID from there.
                SharedLibrary.OktaAuthDetails = auth;
                SharedLibrary.OktaUserID = auth.UserId;

                // The Android ID identifies the device to the server. The password and
                // admin-challenge logins send it in the same argument position.
                string deviceID = Android.Provider.Settings.Secure.GetString(Application.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
                ZentaLorWebService.UserLoginOKTAAsync(auth.UserId, auth.IdentityToken, false, deviceID, 2);
            }
            else
            {
                // A failed or unauthorized sign-in only shows a toast. In this class the sign-in
                // is attempted again only by the two return checks in OnResume.
                Toast.MakeText(Application, "Okta Login Failed", ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Because of SingleTask, an intent that returns to this activity while it exists arrives
        /// here instead of creating a new instance. It is passed on only when LoginProvider.Current
        /// is set.
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);

            if (intent != null && LoginProvider.Current != null)
            {
                // send the callback to the application level client facilitator
                LoginProvider.Current.NotifyOfCallback(intent);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            // The busy dialog's text is reset on every resume, before either return check can
            // start another sign-in.
            isBusy.SetMessage("Authenticating...");
            // Both checks run on every resume. Each acts at most once per departure because it
            // clears its own flag before signing in again.
            checkIfReturningFromAgreements();
            checkIfReturningFromAddPin();

            if (detectOpenGLES20())
            {
            }
            else
            {
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
        }        

        /// <summary>
        /// Shows the processing text and spinner and disables the button, so each press sends one
        /// request. The reply handler re-enables the form on the agreement, pin, status-3 and
        /// status-4 paths.
        /// </summary>
        async void btnLoginClick(object sender, EventArgs e)
        {
            txtLoginProcessing.Visibility = ViewStates.Visible;
            progBarLogin.Visibility = ViewStates.Visible;
            btnLogin.Enabled = false;

            //Convert UTF-8 password to SHA1
            System.Text.Encoding encUnicode = System.Text.Encoding.Unicode;
            System.Text.Encoder encoder = encUnicode.GetEncoder();
            // The typed password is converted to UTF-8 bytes, and the digest is computed over
            // those bytes.
            byte[] arrayInput = System.Text.Encoding.UTF8.GetBytes(txtPassword.Text);

            SHA1 sha = new SHA1Managed();
            byte[] res = sha.ComputeHash(arrayInput);

            // BitConverter.ToString renders bytes as dash-separated hex pairs, so the bytes A9 and
            // 99 become "A9-99" and then "A999". A 20-byte SHA-1 digest ends up as 40 uppercase
            // hex characters.
            String strsha = BitConverter.ToString(res).Replace("-", "").ToUpper();

            //Get Devices unique Android_ID
            string deviceID = Android.Provider.Settings.Secure.GetString(Application.ContentResolver, Android.Provider.Settings.Secure.AndroidId);

            // Sends the login ID, digest, false for the admin slot, the device ID and 2. The reply
            // goes to ZentaLorWebService_UserLoginComplete.
            ZentaLorWebService.UserLoginNewAsync(txtLoginID.Text, strsha, false, deviceID, 2);
        }


        /// <summary>
        /// Follows the same branching as OktaUser_LoginComplete but serves the password form and
        /// the admin challenge's follow-up login. It re-enables the form before leaving for another
        /// screen or dialog. It passes the typed login and plain password instead of the provider
        /// user ID, and it sets no return flag, so returning from those screens starts no new
        /// sign-in.
        /// </summary>
        private void ZentaLorWebService_UserLoginComplete(object sender, ZentaLor.RepoMobileWS.UserLoginNewCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    //Success
                    case 0:                        
                        string SQLBuild = e.Result.SQL;
                        
                        if (e.Result.CalmetecAdmin != 1)
                        {
                            SharedLibrary.intCompanyID = e.Result.CompanyID;
                            SharedLibrary.intCompanyTypeID = e.Result.CompanyTypeID;
                            SharedLibrary.intLocationID = e.Result.LocationID;
                            SharedLibrary.intUserTypeID = e.Result.UserTypeID;
                            SharedLibrary.strUserToken = e.Result.LoginToken;
                            SharedLibrary.intUserID = e.Result.UserID;
                            SharedLibrary.strUserName = e.Result.UserName;
                        }

                        SharedLibrary.intCalmetecAdmin = e.Result.CalmetecAdmin;

                        //Check if need admin challenge
                        if (e.Result.StatusMessage == "Admin Challenge")
                        {
                            LayoutInflater inflater = LayoutInflater.From(this);
                            View view = inflater.Inflate(Resource.Layout.AdminClaim, null);

                            alertDialogBuilder = new AlertDialog.Builder(this);
                            alertDialogBuilder.SetTitle("Admin Challenge");
                            alertDialogBuilder.SetView(view);

                            txtAdminlogin = view.FindViewById<EditText>(Resource.Id.txtAdminlogin);
                            txtAdminpassword = view.FindViewById<EditText>(Resource.Id.txtAdminpassword);
                            alertDialogBuilder.SetPositiveButton("Login", AdminChallenge_LOGIN);
                            alertDialogBuilder.SetNegativeButton("Cancel", AdminChallenge_CANCEL);

                            alertDialog = alertDialogBuilder.Create();
                            alertDialog.Show();
                            // Replaces the button's closing listener: the dialog stays open until the login is sent.
                            alertDialog.GetButton((int)DialogButtonType.Positive).Click += (s, a) => AdminChallenge_LOGIN(s, null);
                        }
                        else if (e.Result.RequireAgreement && e.Result.CalmetecAdmin == 0)
                        {
                            // The form is restored before the agreement screen opens, so it is
                            // usable again when the user comes back.
                            btnLogin.Enabled = true;
                            txtLoginProcessing.Visibility = ViewStates.Invisible;
                            progBarLogin.Visibility = ViewStates.Invisible;

                            Bundle bundleEULA = new Bundle();
                            bundleEULA.PutString("URL", e.Result.AgreementURL);
                            bundleEULA.PutInt("AgreementID", e.Result.AgreementID);
                            // The agreement screen receives the plain typed password and login,
                            // not the digest.
                            bundleEULA.PutString("Password", txtPassword.Text);
                            bundleEULA.PutString("Login", txtLoginID.Text);

                            Intent intentActivityEULA = new Intent(this, typeof(ActivityEULA));
                            intentActivityEULA.PutExtras(bundleEULA);
                            StartActivity(intentActivityEULA);
                        }
                        else if (e.Result.NinjaUserPin == "" && e.Result.CalmetecAdmin == 0)
                        {
                            // The form is restored before the pin screen opens. The pin screen,
                            // like the agreement screen, receives the plain typed password and
                            // login.
                            btnLogin.Enabled = true;
                            txtLoginProcessing.Visibility = ViewStates.Invisible;
                            progBarLogin.Visibility = ViewStates.Invisible;

                            Bundle bundleAP = new Bundle();
                            bundleAP.PutString("Password", txtPassword.Text);
                            bundleAP.PutString("Login", txtLoginID.Text);
                            Intent intentActivityAddPin = new Intent(this, typeof(ActivityAddUsersPin));
                            intentActivityAddPin.PutExtras(bundleAP);
                            StartActivity(intentActivityAddPin);
                        }
                        else
                        { 
                            // Push registration works as in the sign-in handler, and it is
                            // followed by the menu request with the stored token.
                            if (e.Result.IsRegistedForPush == 1)
                            {
                                var senderID = SharedLibrary.strSenderID;

                                var GCMIntent = new Intent("com.google.android.c2dm.intent.REGISTER");
                                GCMIntent.SetPackage("com.google.android.gsf");
                                GCMIntent.PutExtra("app", PendingIntent.GetBroadcast(Application, 0, new Intent(), 0));
                                GCMIntent.PutExtra("sender", senderID);
                                Application.StartService(GCMIntent);
                            }

                            ZentaLorWebService.GetMenuItemsAsync(SharedLibrary.strUserToken);
                        }
                        break;
                    //Error
                    case 1:
                        // The billing case is matched by exact message text, as in the sign-in
                        // handler.
                        if (e.Result.StatusMessage == "Billing Error: User is not Authorized To use TelroTia")
                        {
                            alertDialogBuilder = new AlertDialog.Builder(this);

                            alertDialogBuilder.SetMessage("Please call the TelroTia sales team at (555) 010-0100 to activate your TelroTia application.");
                            alertDialogBuilder.SetNeutralButton("Ok", UserNotAuthorizedBillingOk_Click);

                            alertDialog = alertDialogBuilder.Create();
                            alertDialog.Show();
                        }
                        else 
                        {
                            Toast.MakeText(this, e.Result.StatusMessage, ToastLength.Long).Show();

                            if (isBusy != null)
                            {
                                isBusy.Dismiss();
                            }
                        }
                        break;
                    //Invalid session
                    case 3:
                        // The form is restored before the base class closes the invalid session.
                        btnLogin.Enabled = true;
                        txtLoginProcessing.Visibility = ViewStates.Invisible;
                        progBarLogin.Visibility = ViewStates.Invisible;
                        CloseApplicatonInvalidSession();
                        break;
                    // Reset password needed
                    case 4:
                        // The form is re-enabled before the reset dialog appears. The dialog
                        // handles the new password, and the user signs in again through the form.
                        btnLogin.Enabled = true;
                        txtLoginProcessing.Visibility = ViewStates.Invisible;
                        progBarLogin.Visibility = ViewStates.Invisible;

                        // As in the sign-in handler, the returned LoginToken is kept only to
                        // identify the account for the reset.
                        txtPasswordResetUserLoginID = e.Result.LoginToken;

                        LayoutInflater inflaterPR = LayoutInflater.From(this);
                        View viewPR = inflaterPR.Inflate(Resource.Layout.PasswordReset, null);

                        alertDialogBuilder = new AlertDialog.Builder(this);
                        alertDialogBuilder.SetTitle("Password Reset");
                        alertDialogBuilder.SetMessage("Password expired. Please enter a new password.");
                        alertDialogBuilder.SetView(viewPR);

                        txtPasswordReset1 = viewPR.FindViewById<EditText>(Resource.Id.txtPasswordReset1);
                        txtPasswordReset2 = viewPR.FindViewById<EditText>(Resource.Id.txtPasswordReset2);
                        alertDialogBuilder.SetPositiveButton("Submit", PasswordResetSubmit_CLICK);

                        alertDialog = alertDialogBuilder.Create();
                        alertDialog.Show();          
                        // Replaces the button's closing listener: the dialog stays open until the new password is sent.
                        alertDialog.GetButton((int)DialogButtonType.Positive).Click += (s, a) => PasswordResetSubmit_CLICK(s, null);
                        break;
                }
            }
            catch (Exception ex)
            {
                   // Communication failures show the same two messages as the sign-in handler,
                   // chosen by internetEnabled.
                   if (internetEnabled())
                {
                    Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closes whichever dialog the shared fields hold, which is the billing dialog if it was
        /// the last one created. It then disposes both the dialog and its builder.
        /// </summary>
        private void UserNotAuthorizedBillingOk_Click(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
        }

        /* Update Password when prompt comes up */
        void PasswordResetSubmit_CLICK(object sender, DialogClickEventArgs e)
        {
            // The checks run in order: both fields filled, both equal, then longer than 5
            // characters. For example, "abc12" typed twice passes the first two and fails the
            // length check with the 6-character message. Because the button's listener was
            // replaced, the dialog stays open after any of these toasts.
            if (txtPasswordReset1.Text.Length > 0 && txtPasswordReset2.Text.Length > 0)
            {
                if (txtPasswordReset1.Text == txtPasswordReset2.Text)
                {
                    if (txtPasswordReset1.Text.Length > 5)
                    {
                        ////Convert UTF-8 password to SHA1
                        System.Text.Encoding encUnicode = System.Text.Encoding.Unicode;
                        System.Text.Encoder encoder = encUnicode.GetEncoder();
                        // The new password is hashed the same way as at login: SHA-1 over its
                        // UTF-8 bytes, written as 40 uppercase hex characters.
                        byte[] arrayInput = System.Text.Encoding.UTF8.GetBytes(txtPasswordReset1.Text);

                        SHA1 sha = new SHA1Managed();
                        byte[] res = sha.ComputeHash(arrayInput);

                        String strsha = BitConverter.ToString(res).Replace("-", "").ToUpper();

                        // Sends the digest together with the account token saved from the status-4
                        // reply. The answer arrives in ZentaLorWebService_PasswordResetCompleted.
                        ZentaLorWebService.PasswordResetAsync(strsha, txtPasswordResetUserLoginID);

                        // The dialog is closed only after the request has been sent. Failed checks
                        // leave it open for another try.
                        alertDialogBuilder.Dispose();
                        alertDialog.Dismiss();
                        alertDialog.Dispose();
                    }
                    else
                    {
                        Toast.MakeText(this, "Password must be at least 6 characters long", ToastLength.Long).Show();
                    }
                }
                else
                {
                    Toast.MakeText(this, "Password must be the same in both fields", ToastLength.Long).Show();
                }
            }
            else
            {
                Toast.MakeText(this, "Both password fields must be filled", ToastLength.Long).Show();
            }
        }

        /* AdminChallenge Login */
        void AdminChallenge_LOGIN(object sender, DialogClickEventArgs e)
        {
            // Both fields must be non-empty; otherwise a short toast appears and the dialog stays
            // open.
            if (txtAdminlogin.Text.Length > 0 && txtAdminpassword.Text.Length > 0)
            {
                // The busy dialog is shown before hashing and shown again below with a new message
                // once the request is sent.
                isBusy.Show();
                ////Convert UTF-8 password to SHA1
                System.Text.Encoding encUnicode = System.Text.Encoding.Unicode;
                System.Text.Encoder encoder = encUnicode.GetEncoder();
                byte[] arrayInput = System.Text.Encoding.UTF8.GetBytes(txtAdminpassword.Text);

                SHA1 sha = new SHA1Managed();
                byte[] res = sha.ComputeHash(arrayInput);

                String strsha = BitConverter.ToString(res).Replace("-", "").ToUpper();

                //Get Devices unique Android_ID
                string deviceID = Android.Provider.Settings.Secure.GetString(Application.ContentResolver, Android.Provider.Settings.Secure.AndroidId);

                // Sends true in the admin slot. The reply comes back through
                // ZentaLorWebService_UserLoginComplete, not the sign-in handler.
                ZentaLorWebService.UserLoginNewAsync(txtAdminlogin.Text, strsha, true, deviceID, 2);
                isBusy.SetMessage("Processing...");
                isBusy.Show();

                alertDialogBuilder.Dispose();
                alertDialog.Dismiss();
                alertDialog.Dispose();
            }
            else
            {
                Toast.MakeText(this, "Login and password must be filled in", ToastLength.Short).Show();
            }
        }

        /* AdminChallenge Cancel */
        void AdminChallenge_CANCEL(object sender, DialogClickEventArgs e)
        {
             // Cancelling sends no request. The dialog and its builder are released and the login
             // screen stays as it is.
             alertDialogBuilder.Dispose();
            alertDialog.Dismiss();
            alertDialog.Dispose();
        }

        /// <summary>
        /// Handles the menu reply. On success it marks the user as logged in, stores the menu
        /// items, applies the access level and time-zone offset, opens the main menu and starts
        /// services. The finally block dismisses the busy dialog whatever the outcome.
        /// </summary>
        void ZentaLorWebService_GetMenuItemsComplete(object sender, ZentaLor.RepoMobileWS.GetMenuItemsCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    //Success
                    case 0:

                        // The logged-in flag and the menu items are stored before the main menu
                        // activity is started.
                        SharedLibrary.bool_UserIsLoggedIn = true;
                        SharedLibrary.objUserMenuItems = e.Result.RPMMenuItem;

                        // Both setters are called after the menu is stored and before the main
                        // menu starts.
                        setFindAssignmentAccessLevel();
                        setTimeZoneOffset();

                        Intent intentActivityMainMenu = new Intent(this, typeof(ActivityMainMenu));
                        StartActivity(intentActivityMainMenu);

                        // Services start after the main menu intent has been sent.
                        startServices();

                        break;
                    //Error
                    case 1:

                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();

                        if (isBusy != null)
                        {
                            isBusy.Dismiss();
                        }
                        break;
                    //Invalid session
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }

            catch (Exception ex)
            {

                // When a connection is reported, the login screen is finished after the toast.
                // Without one, the screen stays open so the user can retry.
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    Finish();
                }
                else
                {

                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();

                }

            }
            finally
            {
                if (isBusy != null)
                {
                    isBusy.Dismiss();
                }
            }


        }

        void ZentaLorWebService_CheckVersionComplete(object sender, CheckVersionCompletedEventArgs e)
        {
        }

        void UpdateVersion_NOCLICK(object sender, DialogClickEventArgs e)
        {
        }

        void UpdateVersion_YESCLICK(object sender, DialogClickEventArgs e)
        {
        }
        
        /// <summary>
        /// Services are stopped before the default back handling runs.
        /// </summary>
        public override void OnBackPressed()
        {
            this.Application.Dispose();
            stopServices();

            base.OnBackPressed();
        }

        /// <summary>
        /// Called from OnResume without awaiting. The flag is cleared before the sign-in, so a
        /// resume that happens while the sign-in UI is open does not start a second sign-in.
        /// </summary>
        private async void checkIfReturningFromAgreements()
        {
            if (isReturnFromEULA == true)
            {
                isReturnFromEULA = false;
                Toast.MakeText(this.Application, "Re-login to update session agreements", ToastLength.Long).Show();
                await OktaLogin();
            }
        }

        private async void checkIfReturningFromAddPin()
        {
            // Not after "Close Program" on the pin screen: the app is ending (ActivityZentaLor.OnResume).
            if (isReturnFromInputPin == true && SharedLibrary.isValidSession)
            {
                // The flag is cleared before the sign-in for the same reason as in the agreement
                // check. When the session is not valid the flag stays set, so a later resume can
                // still trigger the sign-in.
                isReturnFromInputPin = false;
                Toast.MakeText(this.Application, "Re-login to update session pin", ToastLength.Long).Show();
                await OktaLogin();
            }
        }

        /// <summary>
        /// Handles the reset reply. Success and error both show the server's status message, and
        /// status 3 closes the session. In the catch block, a reported connection finishes the
        /// activity. The busy dialog is dismissed in every case.
        /// </summary>
        void ZentaLorWebService_PasswordResetCompleted(object sender, ZentaLor.RepoMobileWS.PasswordResetCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    //Success
                    case 0:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    //Error
                    case 1:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    //Invalid session
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }

            catch (Exception ex)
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
            }
            finally
            {
                if (isBusy != null)
                {
                    isBusy.Dismiss();
                }
            }
        }
    }
}
