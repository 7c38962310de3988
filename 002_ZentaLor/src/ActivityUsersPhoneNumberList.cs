using Android.App;
using Android.OS;
using Android.Content;
using Android.Widget;
using ZentaLor.RepoMobileWS;
using System;
using Android.Net;

namespace ZentaLor
{
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation)]
    public class ActivityUsersPhoneNumberList : ActivityZentaLor
    {
        private UserPhoneNumberListAdapter usersPhoneNumberListAdapter;
        private ListView phoneList;
        private TextView txtMenuTitle;
        private int intUsersID;
        private bool boolMadePhoneCall = false;
        private bool boolLoadingNumbers = false;


        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if (isTablet(this))
            {
                this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.PhoneSelector);
            }
            else
            {
                this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.PhoneSelector);
            }

            //Instantiating and linking objects from the UI
            this.txtMenuTitle = (TextView)FindViewById(Resource.Id.txtPageTitle);
            this.txtMenuTitle.Text = "Phone Numbers";
            // The user id defaults to 0 when the caller passes none.
            this.intUsersID = Intent.GetIntExtra("UsersID", 0);
            this.phoneList = FindViewById<ListView>(Resource.Id.phone_ListView);

            //Method to handle click event on listview
            phoneList.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(phoneListView_ItemClick);
            //Calls to handle web service
            ZentaLorWebService.GetUserPhoneNumbersCompleted += new RepoMobileWS.GetUserPhoneNumbersCompletedEventHandler(GetUsersPhoneNumbersAsync_Complete);
            //Calls web service to populate list view(s) with string array result
            boolLoadingNumbers = true;
            ZentaLorWebService.GetUserPhoneNumbersAsync(SharedLibrary.strUserToken, intUsersID);
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Coming back from the dialer sets this flag, which suppresses the busy dialog; the
            // flag is cleared so later resumes show it again while the numbers are still loading.
            if (!boolMadePhoneCall && boolLoadingNumbers)
            {
                this.isBusy.SetMessage("Gathering numbers...");
                this.isBusy.Show();
            }

            boolMadePhoneCall = false;
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// Populate PhoneList Object with UserPhoneNumberItem Objects called by web service
        /// through the GetUsersPhoneNumbersAsync Method.
        /// </summary>
        /// <param name="ListofUserPhoneNumberItems">
        /// Calls web service GetUserPhoneNumbers method to assign UserPhoneNumberItem object
        /// to listview.
        /// </param>
        protected void populatePhoneList(UserPhoneNumberItem[] ListofUserPhoneNumberItems)
        {
            usersPhoneNumberListAdapter = new UserPhoneNumberListAdapter(this, ListofUserPhoneNumberItems);
            this.phoneList.Adapter = usersPhoneNumberListAdapter;
        }

        /// <summary>
        /// Method to call from the GetuserPhoneNumbers web service.
        /// Populate PhoneList Object with UserPhoneNumberItem Objects called by web service
        /// through the GetUsersPhoneNumbersAsync Method.
        /// </summary>
        private void GetUsersPhoneNumbersAsync_Complete(object sender, GetUserPhoneNumbersCompletedEventArgs e)
        {
            boolLoadingNumbers = false;
            if (isBusy != null)
            {
                isBusy.Dismiss();
            }

            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0://If the web service returns a statuscode equal to 0 (there are results) send them to the PopulatePhoneList method
                        populatePhoneList(e.Result.RPMUserPhoneNumberItems);
                        break;
                    case 1://If the web service returns a statuscode equal to 1 (there are no results) show the message
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (System.Exception err)//Catch errors and send to popup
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
        }

        //Handles Method brings up the phone to dial the user.
        protected void phoneListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                // From API 23 on, CALL_PHONE is a runtime permission and must be checked before
                // placing the call.
                if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
                {
                    if (CheckSelfPermission(Android.Manifest.Permission.CallPhone) == Android.Content.PM.Permission.Granted)
                    {
                        MakePhoneCall(e);
                    }
                    else
                    {
                        // No result handler is present, so after granting the user must tap the
                        // number again to call.
                        RequestPermissions(new string[] { Android.Manifest.Permission.CallPhone }, 1);
                    }
                }
                else
                {
                    // Below API 23 the manifest permission is enough.
                    MakePhoneCall(e);
                }
            }
            catch (System.Exception err)
            {
                Toast.MakeText(this.Application, err.Message, ToastLength.Long).Show();
            }
        }

        private void MakePhoneCall(AdapterView.ItemClickEventArgs e)
        {
            try
            {
                // Set before dialing so OnResume skips the busy dialog when the user returns from
                // the call.
                boolMadePhoneCall = true;
                // The URI takes the form tel:area-number, for example tel:555-1234567.
                string mobilePhoneNumber = "tel:" + usersPhoneNumberListAdapter.GetItemAtPosition(e.Position).AreaCode + "-" + usersPhoneNumberListAdapter.GetItemAtPosition(e.Position).PhoneNumber;
                // ActionCall dials at once, with no confirmation screen in between.
                var dialIntent = new Intent(Intent.ActionCall);
                dialIntent.SetData(Android.Net.Uri.Parse(mobilePhoneNumber));
                this.StartActivity(dialIntent);
            }
            catch (System.Exception err)
            {
                Toast.MakeText(this.Application, err.Message, ToastLength.Long).Show();
            }
        }
    }
}
