/*
 * Android screen, fixed to landscape, that loads lot overview items for one location from a web
 * service, lists them, and lets the user certify the lot for that location, go back, or open one
 * item's details. OnCreate reads the location name and id from the launching intent, starts the
 * overview request and subscribes to both service replies. When the overview reply succeeds, the
 * list gets a new adapter and a click handler. A click reads the item from that adapter and starts
 * ActivityLotOverviewDetails. The locationId field is shared by the request, the certify call and
 * the detail screen's extras.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using System.Web.Services;
using Android.Locations;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Support.V4.Util;

namespace ZentaLor
{
    [Activity(Label = "ActivityLotcertificationList", WindowSoftInputMode = SoftInput.StateHidden, ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.KeyboardHidden)]

    public class ActivityLotcertificationList : ActivityZentaLor
    {

        TextView subHeadingText;
        TextView txtMenuTitle;
        ListView lotCertificationList;
        /// <summary>
        /// Stays 0 when the intent carries no usable LOCATION_ID; that 0 is then sent as OLID,
        /// passed to the certify call and forwarded as SELECTED_OLID.
        /// </summary>
        int locationId = 0;
        Button btnCertifyLot;
        Button btnCancelLot;

        /// <summary>
        /// Holds the item from the most recent list click.
        /// </summary>
        RepoMobileWS.LotOverviewDataItem selectedLotOverviewDataItem;
        LotCertificationListAdapter lclAdp;


        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Create your application here
            RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;

            SetContentView(Resource.Layout.LotCertificationList);

            txtMenuTitle = (TextView)this.FindViewById(Resource.Id.txtMenuTitle);
            txtMenuTitle.Text = "Lot Certification";
            subHeadingText = FindViewById<TextView>(Resource.Id.txtOnLoad);

            lotCertificationList = FindViewById<ListView>(Resource.Id.CertificationList);

            // An empty name is treated the same as a missing one, so both show the fallback text.
            if ((Intent.GetStringExtra("LOCATION_NAME") != null) && (Intent.GetStringExtra("LOCATION_NAME").Length > 0))
            {
                subHeadingText.Text = Intent.GetStringExtra("LOCATION_NAME");
            }
            else
            {
                subHeadingText.Text = "No Location Choosen";
            }

            RepoMobileWS.LotOverviewInformation_Request LLD = new RepoMobileWS.LotOverviewInformation_Request();

            if ((Intent.GetStringExtra("LOCATION_ID") != null) && (Intent.GetStringExtra("LOCATION_ID").Length > 0))
            {
                // The extra must hold an integer as text, for example "17" gives locationId 17 and
                // OLID 17.
                locationId = int.Parse(Intent.GetStringExtra("LOCATION_ID"));
                LLD.OLID = locationId;
            }
            else
            {
                locationId = 0;
                LLD.OLID = 0;
            }
            LLD.LotLocationID = 0;
            LLD.StatusID = 0;
            ZentaLorWebService.GetLotOverViewDataAsync(SharedLibrary.strUserToken, LLD);
            // Handlers are added to the shared web service object on every OnCreate, so an
            // earlier instance of this screen that is still open may also receive these results.
            ZentaLorWebService.GetLotOverViewDataCompleted += new RepoMobileWS.GetLotOverViewDataCompletedEventHandler(GetLotOverViewData_Completed);

            btnCertifyLot = FindViewById<Button>(Resource.Id.btnCertifyLot);
            btnCancelLot = FindViewById<Button>(Resource.Id.btnCancelLot);

            btnCertifyLot.Click += btnCertifyLot_Click;
            btnCancelLot.Click += btnCancelLot_Click;

            ZentaLorWebService.CompleteLotCertificationCompleted += new RepoMobileWS.CompleteLotCertificationCompletedEventHandler(CompleteLotCertification_Completed);
        }

        void CompleteLotCertification_Completed(object senders, RepoMobileWS.CompleteLotCertificationCompletedEventArgs e)
        {

            try
            {

                // Reading e.Result throws when the call itself failed, which sends control to the
                // catch block instead of this switch. Status codes other than 0 and 1 show
                // nothing.
                switch (e.Result.StatusCode)
                {
                    case 0: //It was successful

                        Toast.MakeText(Application, "Successfull:"+ e.Result.StatusMessage, ToastLength.Short).Show();
                        break;

                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;

                }

            }
            catch (Exception ex)
            {
                // internetEnabled from the base class picks which of the two failure messages is
                // shown.
                if (internetEnabled())
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Short).Show();
                else
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Short).Show();
            }
        }


        void btnCertifyLot_Click(object sender, System.EventArgs e)
        {

            // Certifies by location id only, not by the selected item. The reply arrives in
            // CompleteLotCertification_Completed.
            ZentaLorWebService.CompleteLotCertificationAsync(SharedLibrary.strUserToken, locationId);
        }

        void btnCancelLot_Click(object IntentSender, System.EventArgs e)
        {
            // Cancel leaves the screen the same way the device back key does.
            OnBackPressed();
        }

        void GetLotOverViewData_Completed(object sender, RepoMobileWS.GetLotOverViewDataCompletedEventArgs e)
        {

            try
            {

                // Same status handling as the certification reply, but messages stay up longer
                // here.
                switch (e.Result.StatusCode)
                {
                    case 0: //It was successful
                        populateCertificationList(e.Result.LotOverViewDataItems);

                        break;

                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;

                }

            }
            catch (Exception ex)
            {
                if (internetEnabled())
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                else
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();

                // A failed overview load closes the screen, while a failed certification leaves it
                // open.
                Finish();
            }
        }

        private void populateCertificationList(RepoMobileWS.LotOverviewDataItem[] resultSet)
        {

            // A fresh adapter is built from each result set.
            lclAdp = new LotCertificationListAdapter(this, resultSet);

            lotCertificationList.Adapter = lclAdp;


            // Clicks are resolved through lclAdp, so the handler is attached only after an adapter
            // exists.
            lotCertificationList.ItemClick += lotCertificationList_ItemClick;
        }


        void lotCertificationList_ItemClick(object senders, AdapterView.ItemClickEventArgs e)
        {
            // e.Position indexes the adapter's items, so the clicked row and the item read here
            // match.
            selectedLotOverviewDataItem = lclAdp.GetItemAtPosition(e.Position);

            Toast.MakeText(Application, "Clicked On:" + selectedLotOverviewDataItem.AssignmentIdentity.ToString(), ToastLength.Short).Show();

            Intent mIntent = new Intent(this, typeof(ActivityLotOverviewDetails));

            // Detail screen receives the assignment id as text.
            mIntent.PutExtra("AssignmentID", selectedLotOverviewDataItem.AssignmentIdentity.ToString());

            mIntent.PutExtra("SELECTED_OLID", locationId.ToString());
            // SELECTED_OCID is always sent as "0" from this screen.
            mIntent.PutExtra("SELECTED_OCID", "0");

            StartActivity(mIntent);
        }
    }
}
