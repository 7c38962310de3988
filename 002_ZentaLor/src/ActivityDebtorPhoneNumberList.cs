/*
 * Shows a debtor's phone numbers in a list and dials the one the user taps. OnCreate reads the
 * DebtorID extra from the launching intent, subscribes to the web service's completion event and
 * starts the asynchronous phone-number request. The completion handler fills the list through
 * populatePhoneList or reports the failure. A tap goes through phoneListView_ItemClick, which
 * checks the runtime call permission on Android 6.0 and later before MakePhoneCall builds a tel:
 * URI from the adapter's item at the tapped position.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Support.V4.App;
using Android;
using Android.Support.V4.Content;
using Android.Net;

namespace ZentaLor
{
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden)]

    public class ActivityDebtorPhoneNumberList : ActivityZentaLor
    {
        /// <summary>
        /// Created only when results arrive; MakePhoneCall reads the tapped number from it.
        /// </summary>
        private DebtorPhoneNumberListAdapter debtorPhoneNumberListAdapter;
        private ListView phoneList;
        private TextView txtMenuTitle;
        /// <summary>
        /// Carries only the DebtorID taken from the intent; if that extra is absent, GetStringExtra
        /// yields null and the request goes out with a null ID.
        /// </summary>
        private RepoMobileWS.DebtorPhoneNumber_Request debtorPhoneNumberRequest;
        private bool boolMadePhoneCall = false;

        protected override void OnCreate(Bundle bundle)
        {

            base.OnCreate(bundle);
            // Both branches load the same layout; only the locked orientation differs, landscape
            // for tablets and portrait otherwise.
            if (isTablet(this))
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.activity_debtorphonelist);
            }
            else
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.activity_debtorphonelist);
            }
            // Create your application here
            txtMenuTitle = (TextView)FindViewById(Resource.Id.textViewMenuTitle);
            txtMenuTitle.Text = "Phone Numbers";
            debtorPhoneNumberRequest = new RepoMobileWS.DebtorPhoneNumber_Request();
            debtorPhoneNumberRequest.DebtorID = Intent.GetStringExtra("DebtorID");

            phoneList = FindViewById<ListView>(Resource.Id.phoneListView);
            phoneList.ItemClick += phoneListView_ItemClick;

            // Subscribed on every create and removed when the screen is destroyed.
            ZentaLorWebService.GetDebtorPhoneNumbersCompleted += GetDebtorPhoneNumbersAsync_Complete;
            // The call returns at once; the list stays empty until
            // GetDebtorPhoneNumbersAsync_Complete runs.
            ZentaLorWebService.GetDebtorPhoneNumbersAsync(SharedLibrary.strUserToken, debtorPhoneNumberRequest);
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        protected void populatePhoneList(RepoMobileWS.DebtorPhoneNumberItem[] ListofDebtorPhoneNumberItems)
        {
                debtorPhoneNumberListAdapter = new DebtorPhoneNumberListAdapter(this, ListofDebtorPhoneNumberItems);
                phoneList.Adapter = debtorPhoneNumberListAdapter;
        }

        private void GetDebtorPhoneNumbersAsync_Complete(object sender, RepoMobileWS.GetDebtorPhoneNumbersCompletedEventArgs e)
        {
            if (isBusy != null)
            {
                isBusy.Dismiss();
            }
            try
            {
                // Reading e.Result throws when the asynchronous call itself failed, which sends
                // control to the catch below and closes the screen.
                switch (e.Result.StatusCode)
                {
                    case (int)RepoMobileWS.StatusCodes.Successful:
                        populatePhoneList(e.Result.RPMDebtorPhoneNumberItem);
                        break;
                    // On a server-side exception the message is shown, but the screen stays open
                    // with an empty list.
                    case (int)RepoMobileWS.StatusCodes.Exception:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;
                    case (int)RepoMobileWS.StatusCodes.InvalidSession:
                        CloseApplicatonInvalidSession();
                        break;
                    default: //This is an edge scenario.
                        break;
                }
               
            }
            catch (Exception)
            {
                // internetEnabled only picks which message is shown; the screen is finished either
                // way.
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    Finish();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                Finish();
            }
        }

        protected void phoneListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                // Before Android 6.0 (API 23) CALL_PHONE is granted at install time, so no runtime
                // check is made.
                if (Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.M)
                {
                    MakePhoneCall(e);
                }
                else
                {
                    if (CheckSelfPermission(Manifest.Permission.CallPhone) == Android.Content.PM.Permission.Granted)
                    {
                        MakePhoneCall(e);
                    }
                    else
                    {
                        // Request code 1 tags this request for the permission callback; this tap
                        // itself places no call.
                        RequestPermissions(new[] { Manifest.Permission.CallPhone }, 1);
                    }
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(Application, ex.Message, ToastLength.Long).Show();
            }
        }

        private void MakePhoneCall(AdapterView.ItemClickEventArgs e)
        {
            try
            {
                boolMadePhoneCall = true;
                // Example: area code "555" and number "0100" give "tel:555-0100". Both parts come
                // from the same adapter item at the tapped position.
                var number = "tel:" + debtorPhoneNumberListAdapter.GetItemAtPosition(e.Position).AreaCode + "-" + debtorPhoneNumberListAdapter.GetItemAtPosition(e.Position).PhoneNumber;
                // ActionCall dials at once, without the dialer asking first, which is why
                // phoneListView_ItemClick checks CALL_PHONE before getting here.
                var callIntent = new Intent(Intent.ActionCall);
                callIntent.SetData(Android.Net.Uri.Parse(number));
                StartActivity(callIntent);
            }
            catch (Exception ex)
            {
                // A failure to start the call is shown as a toast and the screen stays open.
                Toast.MakeText(Application, ex.Message, ToastLength.Long).Show();
            }
        }
    }
}
