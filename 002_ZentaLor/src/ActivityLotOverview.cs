/*
 * Drives a drill-down screen for lots. It loads company locations first, then the lot addresses
 * for the chosen location, then a status list built from an enum. Each status choice either opens
 * a separate recovered-not-in-inventory screen or queries lot overview rows into a list. Every web
 * call reports back through a completion event whose handler fills the next spinner or the list.
 * Tapping a row or the certification button opens follow-up activities, passing the current
 * selections as intent extras.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using ZentaLor.RepoMobileWS;

using System;

using ZXing.Mobile;

namespace ZentaLor
{
    /// <summary>
    /// Listing keyboard-hidden and orientation changes means Android hands those to the activity
    /// instead of recreating it, so the selections and loaded spinners survive a rotation or
    /// keyboard change.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation, WindowSoftInputMode = SoftInput.StateHidden)]
    public class ActivityLotOverview : ActivityZentaLor
    {
        #region Variables
        private TextView txtMenuTitle;
        private ListView lotOverviewList;
        private LotOverviewListAdapter lotOverViewListAdapter;
        private Button btnLotOverviewCertification;
        /// <summary>
        /// Row last tapped in the overview list; its assignment, year and make feed the details
        /// intent.
        /// </summary>
        private LotOverviewDataItem selectedLotData;

        /// <summary>
        /// Location spinner; the items behind it start with a sentinel entry of ID -100 meaning no
        /// location chosen.
        /// </summary>
        private Spinner spinnerLotOverviewListLocation;
        private ListAdapterDropDownItems listLocationListAdapter;
        private DropDownItem[] validLotOverviewLocationItems;
        /// <summary>
        /// Current location pick; every handler that reads it treats ID -100 as no location.
        /// </summary>
        private DropDownItem selectedLotOverviewLocationItemSource;

        /// <summary>
        /// Lot address spinner; filled only after a real location is chosen and a lot address call
        /// succeeds.
        /// </summary>
        private Spinner spinnerLotOverviewLotAddressesList;
        private ListAdapterDropDownItems listLotAddressesListAdapter;
        private DropDownItem[] validLotAddrressesItems;
        private DropDownItem selectedLotAddressItemSource;

        /// <summary>
        /// Status spinner; its items come from the LotDispositionStatus enum and have no sentinel
        /// entry.
        /// </summary>
        private Spinner spinnerLotOverviewStatusList;
        private ListAdapterDropDownItems listLotOverviewStatusAdapter;
        private DropDownItem[] validLotStatusItems;
        private DropDownItem selectedLotStatusItemSource;
        #endregion
    
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Cleared so that OnResume does not force a status selection when the screen is first
            // created.
            SharedLibrary.returningFromRecNotInInventory = false;

            RequestedOrientation = ScreenOrientation.Landscape;

            SetContentView(Resource.Layout.LotOverview);

            // Set the top bar title
            this.txtMenuTitle = FindViewById<TextView>(Resource.Id.txtTopBarTitle);
            this.txtMenuTitle.Text = "Lot Overview";

            // Get reference to first list
            lotOverviewList = FindViewById<ListView>(Resource.Id.lot_overview_listview);
            lotOverviewList.ItemClick += lotOverviewList_ItemClick;

            spinnerLotOverviewListLocation = FindViewById<Spinner>(Resource.Id.lot_overview_list_location);
            spinnerLotOverviewListLocation.ItemSelected += spinnerLotOverviewListLocation_ItemSelected;


            spinnerLotOverviewLotAddressesList = FindViewById<Spinner>(Resource.Id.lot_overview_list_lot_address);
            spinnerLotOverviewLotAddressesList.ItemSelected += spinnerLotOverviewLotAddressesList_ItemSelected;
            // Kept not clickable until a real location is picked in
            // spinnerLotOverviewListLocation_ItemSelected.
            spinnerLotOverviewLotAddressesList.Clickable = false;


            spinnerLotOverviewStatusList = FindViewById<Spinner>(Resource.Id.lot_overview_list_status);
            spinnerLotOverviewStatusList.ItemSelected += spinnerLotOverviewStatusList_ItemSelected;
            spinnerLotOverviewStatusList.Clickable = false;

            ZentaLorWebService.GetCompanyLocationInfoCompleted += GetCompanyLocationInfo_Completed;

            this.btnLotOverviewCertification = FindViewById<Button>(Resource.Id.btnLotOverviewCertification);
            this.btnLotOverviewCertification.Click += ButtonLotOverviewCertification_Click;

            // Overview data is only requested later, from the status handler, but the handler is
            // attached up front.
            ZentaLorWebService.GetLotOverViewDataCompleted += GetLotOverViewData_Completed;
            ZentaLorWebService.GetCompanyLocationInfoAsync(SharedLibrary.strUserToken);
        }

        void lotOverviewList_ItemClick(object senders, AdapterView.ItemClickEventArgs e)
        {
            // Reads the row from the adapter built by the latest populateLotOverviewList call.
            selectedLotData = lotOverViewListAdapter.GetItemAtPosition(e.Position);
            var lotOverviewDetailsActivity = new Android.Content.Intent(this, typeof(ActivityLotOverviewDetails));
            lotOverviewDetailsActivity.PutExtra("AssignmentID", selectedLotData.AssignmentIdentity.ToString());

            // The sentinel location -100 is sent as "0", so the details screen never receives the
            // sentinel ID.
            if (selectedLotOverviewLocationItemSource.ID != -100)
            {
                lotOverviewDetailsActivity.PutExtra("SELECTED_OLID", selectedLotOverviewLocationItemSource.ID.ToString());
            }
            else
            {
                lotOverviewDetailsActivity.PutExtra("SELECTED_OLID", "0");
            }
            // No value other than "0" is ever sent as the OCID extra.
            lotOverviewDetailsActivity.PutExtra("SELECTED_OCID", "0");
            lotOverviewDetailsActivity.PutExtra("ASSIGNMENT_YEAR", selectedLotData.Year);
            lotOverviewDetailsActivity.PutExtra("ASSIGNMENT_MAKE", selectedLotData.Make);

            // SingleTop reuses the details activity if it is already at the top of the task
            // instead of stacking another copy.
            lotOverviewDetailsActivity.SetFlags(Android.Content.ActivityFlags.SingleTop);
            this.StartActivity(lotOverviewDetailsActivity);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // The flag is set just before the recovered-not-in-inventory screen opens; on return,
            // position 1 of the status list is selected and the flag is cleared so this runs only
            // once per visit.
            if (SharedLibrary.returningFromRecNotInInventory)
            {
                spinnerLotOverviewStatusList.SetSelection(1);
                selectedLotStatusItemSource = listLotOverviewStatusAdapter.GetItemAtPosition(1);
                SharedLibrary.returningFromRecNotInInventory = false;
            }
        }

        private void ButtonLotOverviewCertification_Click(object sender, EventArgs e)
        {
            // Certification needs a real location, because its name and ID are passed on; the
            // sentinel only raises a toast.
            if (selectedLotOverviewLocationItemSource.ID == -100)
            {
                Toast.MakeText(base.Application, "Please Select Location", ToastLength.Short).Show();
            }
            else
            {
                var CertificationListActivity = new Android.Content.Intent(this, typeof(ActivityLotcertificationList));
                CertificationListActivity.PutExtra("LOCATION_NAME", selectedLotOverviewLocationItemSource.Name);
                CertificationListActivity.PutExtra("LOCATION_ID", selectedLotOverviewLocationItemSource.ID.ToString());
                this.StartActivity(CertificationListActivity);
            }
        }

        /// <summary>
        /// Fills the lot address spinner from the lot address call. Status code 0 fills it, 1 shows
        /// the server message, and any other code does nothing. Any exception, including one thrown
        /// while reading the result of a failed call, shows a toast chosen by internetEnabled() and
        /// closes the activity.
        /// </summary>
        private void GetLotAddresses_Completed(System.Object sender, GetLotAddressesCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        populateLotAddressesList(e.Result.RPMLotAddresses);
                        break;

                    case 1:
                        Toast.MakeText(base.Application, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;
                }
            }
            catch (System.Exception ex)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(base.Application, string.Format("WebService Error: Communication with server failed please retry"), ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(base.Application, string.Format("Internet connection not found for the device ensure you are connected to wifi or a network provider"), ToastLength.Long).Show();
                }
                this.Finish();
            }
        }

        /// <summary>
        /// Same pattern as GetLotAddresses_Completed, for the company location list requested in
        /// OnCreate. An exception here also finishes the activity, so the screen cannot be used
        /// without locations.
        /// </summary>
        private void GetCompanyLocationInfo_Completed(System.Object sender, GetCompanyLocationInfoCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        populateCompanyLocationInfoList(e.Result.CompanyLocationInfoItems);
                        break;

                    case 1:
                        Toast.MakeText(base.Application, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;
                }
            }
            catch (System.Exception ex)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(base.Application, string.Format("WebService Error: Communication with server failed please retry"), ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(base.Application, string.Format("Internet connection not found for the device ensure you are connected to wifi or a network provider"), ToastLength.Long).Show();
                }
                this.Finish();
            }
        }

        private void GetLotOverViewData_Completed(System.Object sender, GetLotOverViewDataCompletedEventArgs e)
        {
            try
            {
                // Code 1 swaps in an empty array before showing the message, so rows from an
                // earlier query do not stay on screen under the new filter.
                switch (e.Result.StatusCode)
                {
                    case 0:
                        populateLotOverviewList(e.Result.LotOverViewDataItems);
                        break;

                    case 1:
                        populateLotOverviewList(new LotOverviewDataItem[0]);
                        Toast.MakeText(base.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                }
            }
            catch (System.Exception ex)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(base.Application, string.Format("WebService Error: Communication with server failed please retry"), ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(base.Application, string.Format("Internet connection not found for the device ensure you are connected to wifi or a network provider"), ToastLength.Long).Show();
                }
                this.Finish();
            }
        }

        /// <summary>
        /// A fresh adapter is built on each call instead of updating the old one, and it replaces
        /// the list's adapter.
        /// </summary>
        private void populateLotOverviewList(LotOverviewDataItem[] returnResultData)
        {
            lotOverViewListAdapter = new LotOverviewListAdapter(this, returnResultData);
            lotOverViewListAdapter.NotifyDataSetChanged();
            lotOverviewList.Adapter = lotOverViewListAdapter;
        }

        /// <summary>
        /// Builds the location items with the sentinel at index 0, so server items start at index
        /// 1. For example, three locations give an array of four: "Select Location" (-100) at 0,
        /// then the three locations at 1 to 3 in server order.
        /// </summary>
        private void populateCompanyLocationInfoList(CompanyLocationInfoItem[] companyLocationInfoItemDataSet)
        {
            int i = 1;
            validLotOverviewLocationItems = new DropDownItem[companyLocationInfoItemDataSet.Length + 1];

            DropDownItem dis = new DropDownItem();
            dis.ID = -100;
            dis.Name = "Select Location";

            validLotOverviewLocationItems[0] = dis;


            foreach (CompanyLocationInfoItem item in companyLocationInfoItemDataSet)
            {
                DropDownItem ddi = new DropDownItem();
                ddi.ID = item.CompanyLocationID;
                ddi.Name = item.CompanyLocationName;
                this.validLotOverviewLocationItems[i] = ddi;
                i++;
            }

            listLocationListAdapter = new ListAdapterDropDownItems(this, validLotOverviewLocationItems);
            listLocationListAdapter.NotifyDataSetChanged();
            spinnerLotOverviewListLocation.Adapter = listLocationListAdapter;

            // Enables the lot address spinner or disables it and resets it to position 0,
            // depending on whether the spinner's selected item ID equals the sentinel.
            if (spinnerLotOverviewListLocation.SelectedItemId == -100)
            {
                spinnerLotOverviewLotAddressesList.Enabled = false;
                spinnerLotOverviewLotAddressesList.SetSelection(0);
            }
            else
            {
                spinnerLotOverviewLotAddressesList.Enabled = true;
            }
        }

        /// <summary>
        /// Same layout as the location items: "Select Lot" (-100) at index 0, then each lot address
        /// with its CompanyLotLocationID. A lot address list with no entries leaves only the
        /// sentinel.
        /// </summary>
        private void populateLotAddressesList(LotAddressItem[] lotAddressesDataSet)
        {
            int i = 1;
            validLotAddrressesItems = new DropDownItem[lotAddressesDataSet.Length + 1];

            DropDownItem dis = new DropDownItem();
            dis.ID = -100;
            dis.Name = "Select Lot";

            validLotAddrressesItems[0] = dis;


            foreach (LotAddressItem item in lotAddressesDataSet)
            {
                DropDownItem ddi = new DropDownItem();
                ddi.ID = item.CompanyLotLocationID;
                ddi.Name = item.LotLocationName;
                this.validLotAddrressesItems[i] = ddi;
                i++;
            }

            listLotAddressesListAdapter = new ListAdapterDropDownItems(this, validLotAddrressesItems);
            listLotAddressesListAdapter.NotifyDataSetChanged();
            spinnerLotOverviewLotAddressesList.Adapter = listLotAddressesListAdapter;
        }

        /// <summary>
        /// Rebuilt on each lot address selection. Enum.GetNames and Enum.GetValues both return
        /// members in the same value order, so index i pairs each numeric value with its name. Each
        /// item's ID is the member's integer value, which the status handler checks against 10000
        /// and 99999.
        /// </summary>
        private void populateLotStatus()
        {
            System.Array lotStatusNames = Enum.GetNames(typeof(Collections.LotDispositionStatus));
            validLotStatusItems = new DropDownItem[lotStatusNames.Length];

            int i = 0;
            foreach (int status in Enum.GetValues(typeof(Collections.LotDispositionStatus)))
            {
                DropDownItem ddi = new DropDownItem();
                ddi.ID = status;
                ddi.Name = lotStatusNames.GetValue(i).ToString();
                this.validLotStatusItems[i] = ddi;
                i++;
            }
            listLotOverviewStatusAdapter = new ListAdapterDropDownItems(this, validLotStatusItems);
            listLotOverviewStatusAdapter.NotifyDataSetChanged();
            spinnerLotOverviewStatusList.Adapter = listLotOverviewStatusAdapter;
        }

        /// <summary>
        /// Fires only after populateLotStatus has attached the status adapter, which happens in the
        /// lot address handler, so a lot address selection has always been stored by then.
        /// </summary>
        private void spinnerLotOverviewStatusList_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            selectedLotStatusItemSource = listLotOverviewStatusAdapter.GetItemAtPosition(e.Position);
            // Status ID 99999 leaves this screen for the recovered-not-in-inventory activity. The
            // location ID goes in as "OLID" and may be the -100 sentinel.
            if(selectedLotStatusItemSource.ID == 99999)
            {
                SharedLibrary.returningFromRecNotInInventory = true;
                var LotRecNotInInventory = new Android.Content.Intent(this, typeof(ActivityLotRecoveredNotInInventory));
                Bundle b = new Bundle();
                b.PutInt("OLID", selectedLotOverviewLocationItemSource.ID);
                LotRecNotInInventory.PutExtras(b);

                this.StartActivity(LotRecNotInInventory);
            }
            else
            {
                // Builds the overview query, turning each sentinel into 0: no location gives OLID
                // 0, no lot gives LotLocationID 0, and status 10000 gives StatusID 0.
                LotOverviewInformation_Request liRequest = new LotOverviewInformation_Request();

                if (selectedLotOverviewLocationItemSource.ID != -100)
                {
                    liRequest.OLID = this.selectedLotOverviewLocationItemSource.ID;
                }
                else
                {
                    liRequest.OLID = 0;
                }

                if (selectedLotAddressItemSource.ID != -100)
                {
                    liRequest.LotLocationID = this.selectedLotAddressItemSource.ID;
                }
                else
                {
                    liRequest.LotLocationID = 0;
                }

                if (selectedLotStatusItemSource.ID == 10000)
                {
                    liRequest.StatusID = 0;
                }
                else
                {
                    liRequest.StatusID = this.selectedLotStatusItemSource.ID;
                }

                // Skips the call when every filter is 0. For example, location 5, no lot and
                // status 10000 give 5, 0 and 0, so the query is sent. No location, no lot and
                // status 10000 give all zeros, so nothing is sent and the list keeps its current
                // rows.
                if (!(liRequest.OLID == 0 && liRequest.LotLocationID == 0 && liRequest.StatusID == 0))
                {
                    ZentaLorWebService.GetLotOverViewDataAsync(SharedLibrary.strUserToken, liRequest);
                }
            }
        }

        /// <summary>
        /// Stores the location pick and asks for its lot addresses. The sentinel at position 0
        /// requests nothing and leaves the other spinners not clickable.
        /// </summary>
        private void spinnerLotOverviewListLocation_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            this.selectedLotOverviewLocationItemSource =
                this.listLocationListAdapter.GetItemAtPosition(e.Position);

            LotAddress_Request liRequest = new LotAddress_Request();
            // The request is filled even for the sentinel, but it is only sent for a real
            // location.
            liRequest.CompanyID = SharedLibrary.intCompanyID;
            liRequest.CompanyLocationID = this.selectedLotOverviewLocationItemSource.ID;

            if (this.selectedLotOverviewLocationItemSource.ID != -100)
            {
                ZentaLorWebService.GetLotAddressesAsync(SharedLibrary.strUserToken, liRequest);
                // Removing the handler before adding it keeps exactly one subscription, however
                // many times a location is picked, so each result fills the address spinner once.
                ZentaLorWebService.GetLotAddressesCompleted -= GetLotAddresses_Completed;
                ZentaLorWebService.GetLotAddressesCompleted += GetLotAddresses_Completed;
                // Once a real location exists, the lot address and status spinners become
                // clickable; picking the sentinel later does not set them back.
                spinnerLotOverviewLotAddressesList.Clickable = true;
                spinnerLotOverviewStatusList.Clickable = true;
            }
        }

        private void spinnerLotOverviewLotAddressesList_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Any pick, including the "Select Lot" sentinel, rebuilds the status spinner. A
            // sentinel lot is then sent as LotLocationID 0.
            selectedLotAddressItemSource = listLotAddressesListAdapter.GetItemAtPosition(e.Position);
            populateLotStatus();
        }

    }
}
