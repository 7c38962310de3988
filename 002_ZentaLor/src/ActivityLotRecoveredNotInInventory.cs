/*
 * Lists recovered assets that are not in inventory for the location ID passed as "OLID", and lets
 * the user send a chosen asset to new inventory. OnCreate reads the ID from the intent, or from
 * the saved state that OnSaveInstanceState writes when the activity is recreated. OnResume loads
 * the list only while no adapter exists, and the completion handler fills the count and the list.
 * Tapping a row asks for confirmation, and Yes sends a status change; a successful change loads
 * the list again. Each web-service handler is subscribed just before its call and removed in its
 * finally block.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using System.IO;

using ZentaLor.RepoMobileWS;

using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Graphics;
using Android.Provider;
using Android.Locations;
using Android.Database;
using Android.Hardware;
using Android.Content.PM;

namespace ZentaLor
{
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation, WindowSoftInputMode = Android.Views.SoftInput.StateHidden)]
    public class ActivityLotRecoveredNotInInventory : ActivityZentaLor
    {
        private TextView txtMenuTitle;
        private TextView txtCount;
        /// <summary>
        /// Defaults to 0 when neither the intent nor the saved state holds "OLID".
        /// </summary>
        private int intOLID;
        /// <summary>
        /// Also serves as the loaded flag that OnResume checks before it fetches.
        /// </summary>
        private RecoveredNotInInventoryListAdapter listAdapterRecNotInInventory;
        private ListView list;
        private AlertDialog.Builder alertDialogBuilder;
        private AlertDialog alertDialog;
        /// <summary>
        /// Set when a row is tapped and read by the Yes handler to build the status change request.
        /// </summary>
        private string AssignmentID;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if (isTablet(this))
            {
                RequestedOrientation = ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.ActivityLotNotInInventory);
            }
            else
            {
                RequestedOrientation = ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.ActivityLotNotInInventory);
            }

            txtMenuTitle = (TextView)FindViewById(Resource.Id.txtMenuTitle);
            txtMenuTitle.Text = "Rec-Not in Inventory";

            txtCount = (TextView)FindViewById(Resource.Id.txtNotInInventoryCount);

            list = (ListView)FindViewById(Resource.Id.NotInInventoryList);
            list.ItemClick += list_ItemClick;

            // bundle is non-null only when the activity is recreated, and then the saved OLID
            // takes precedence over the intent.
            if (bundle == null)
            {
                intOLID = Intent.GetIntExtra("OLID", 0);
            }
            else
            {
                intOLID = bundle.GetInt("OLID", 0);
            }

        }

        protected override void OnResume()
        {
            base.OnResume();

            // Loads only while no adapter exists, so returning from another screen does not
            // refetch a list that is already shown, even an empty one.
            if (listAdapterRecNotInInventory == null)
            {
                isBusy.SetMessage("Loading..");
                isBusy.Show();
                GetNotInInventoryItems();
            }
        }


        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutInt("OLID", intOLID);
        }

        /// <summary>
        /// Subscribing on each call is balanced by the -= in the completion handler's finally;
        /// removing a new delegate instance works because delegates compare by target and method.
        /// </summary>
        private void GetNotInInventoryItems()
        {
            ZentaLorWebService.Get_RecoveredNotInInventoryCompleted += new RepoMobileWS.Get_RecoveredNotInInventoryCompletedEventHandler(ZentaLorWebService_Get_RecoveredNotInInventoryCompleted);
            ZentaLorWebService.Get_RecoveredNotInInventoryAsync(SharedLibrary.strUserToken, intOLID);


        }

        /// <summary>
        /// The progress dialog is dismissed first, then status code 0 fills the list, 1 shows the
        /// server's message, 3 calls CloseApplicatonInvalidSession and other codes are ignored.
        /// </summary>
        private void ZentaLorWebService_Get_RecoveredNotInInventoryCompleted(object sender, Get_RecoveredNotInInventoryCompletedEventArgs e)
        {
            try
            {
                if (isBusy != null)
                {
                    isBusy.Dismiss();
                }
                switch (e.Result.StatusCode)
                {
                    case 0: //Success

                        // A null array and an empty array both show a count of "0", the same
                        // toast and an empty list.
                        if (e.Result.RecoveredNotInInventoryItems != null)
                        {
                            txtCount.Text = e.Result.RecoveredNotInInventoryItems.Length.ToString();

                            if (e.Result.RecoveredNotInInventoryItems.Length != 0)
                            {
                                PopulateNotInInventory(e.Result.RecoveredNotInInventoryItems);
                            }
                            else
                            {
                                PopulateNotInInventory(e.Result.RecoveredNotInInventoryItems);
                                Toast.MakeText(Application, "0 Assets Found for Not In Inventory Recovered", ToastLength.Short).Show();
                            }
                        }
                        else
                        {
                            txtCount.Text = "0";
                            PopulateNotInInventory(new LotRecoveredNotInInventoryItem[0]);
                            Toast.MakeText(Application, "0 Assets Found for Not In Inventory Recovered", ToastLength.Short).Show();
                        }

                        break;

                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;

                    case 3:
                        CloseApplicatonInvalidSession();
                        break;

                    default:
                        break;

                }
            }
            catch (Exception)
            {
                // Only a server failure closes the screen; with no connection it stays open after
                // the toast.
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
                // Runs even after an exception, so a later fetch does not call this handler twice.
                ZentaLorWebService.Get_RecoveredNotInInventoryCompleted -= new RepoMobileWS.Get_RecoveredNotInInventoryCompletedEventHandler(ZentaLorWebService_Get_RecoveredNotInInventoryCompleted);

            }
        }

        /// <summary>
        /// The previous adapter is disposed and detached before the new one is attached; an empty
        /// array still yields a non-null adapter, so OnResume will not fetch again.
        /// </summary>
        private void PopulateNotInInventory(LotRecoveredNotInInventoryItem[] pitems)
        {
            if (listAdapterRecNotInInventory != null)
            {
                listAdapterRecNotInInventory.Dispose();
                listAdapterRecNotInInventory = null;
                list.Adapter = null;
            }

            listAdapterRecNotInInventory = new RecoveredNotInInventoryListAdapter(this, pitems);
            list.Adapter = listAdapterRecNotInInventory;
        }

        private void list_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {

            // Stores the tapped row's assignment ID for the Yes handler, since the dialog
            // callbacks carry no item data.
            AssignmentID = this.listAdapterRecNotInInventory.GetItemAtPosition(e.Position).AssignmentID;
            alertDialogBuilder = new AlertDialog.Builder(this);
            alertDialogBuilder.SetMessage("Would you like to send this to new inventory?");
            alertDialogBuilder.SetPositiveButton("Yes", SendToInventoryDialog_YES);
            alertDialogBuilder.SetNegativeButton("No", SendToInventoryDialog_NO);
            alertDialog = alertDialogBuilder.Create();
            alertDialog.Show();

        }

        /// <summary>
        /// Disposing and clearing the dialog and its builder means the next tap builds fresh ones.
        /// </summary>
        private void SendToInventoryDialog_YES(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialogBuilder.Dispose();
            alertDialogBuilder = null;
            alertDialog.Dispose();
            alertDialog = null;

            isBusy.SetMessage("Changing Status...");
            isBusy.Show();

            RepoMobileWS.LotDispositionStatusChange_Request Change_Request = new LotDispositionStatusChange_Request();

            // The request carries new status 1, the tapped assignment and a note naming the
            // current user.
            Change_Request.NewLotDispositionStatus = 1;
            Change_Request.AssignmentID = this.AssignmentID;
            Change_Request.Note = "Sent to New Inventory By: " + SharedLibrary.strUserName;


            // Subscribed just before the call and removed in the completion handler's finally
            // block.
            ZentaLorWebService.ChangeLotStatusCompleted += new RepoMobileWS.ChangeLotStatusCompletedEventHandler(ZentaLorWebService_ChangeLotStatusCompleted);
            ZentaLorWebService.ChangeLotStatusAsync(SharedLibrary.strUserToken, Change_Request);


        }

        private void SendToInventoryDialog_NO(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialogBuilder.Dispose();
            alertDialogBuilder = null;
            alertDialog.Dispose();
            alertDialog = null;
        }

        /// <summary>
        /// On success the server's message is shown and the list is fetched again, which rebuilds
        /// the adapter from the new server response.
        /// </summary>
        private void ZentaLorWebService_ChangeLotStatusCompleted(object sender, RepoMobileWS.ChangeLotStatusCompletedEventArgs e)
        {
            try
            {
                if (isBusy != null)
                {
                    isBusy.Dismiss();
                }
                switch (e.Result.StatusCode)
                {
                    case 0: //Success
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        isBusy.SetMessage("Refreshing..");
                        isBusy.Show();
                        GetNotInInventoryItems();

                        break;
                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;

                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                    default:
                        break;

                }
            }
            catch (Exception)
            {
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
                // Removed even when the handler throws, so each status change runs this handler
                // once.
                ZentaLorWebService.ChangeLotStatusCompleted -= new RepoMobileWS.ChangeLotStatusCompletedEventHandler(ZentaLorWebService_ChangeLotStatusCompleted);

            }

        }
    }
}
