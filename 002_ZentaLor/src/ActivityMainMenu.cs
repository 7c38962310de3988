/*
 * Hosts the main menu, a grid of entries filtered by the user's permissions, each opening another
 * screen. OnCreate binds the views, awaits the GPS permission attempt, records in the local SQLite
 * status store that the app is running, and then builds the grid. A grid tap maps its position to
 * a menu item, and MenuClickEvent routes on the item's MenuItemID to one navigate method. The
 * QR-scan entry starts an external scanner whose result OnActivityResult forwards to the search
 * results screen. The back button asks before logging out, stopping services and finishing the
 * task's screens.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace ZentaLor
{
    /// <summary>
    /// SingleTask keeps one instance of this screen in its task, and ClearTaskOnLaunch clears the
    /// screens above the root when the task is relaunched from the launcher.
    /// </summary>
    [Activity(ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden, Label = "", ClearTaskOnLaunch = true, LaunchMode = Android.Content.PM.LaunchMode.SingleTask)]
    public class ActivityMainMenu : ActivityZentaLor
    {
        AlertDialog.Builder closeProgramDialogBuilder;
        AlertDialog closeProgramDialog;
        TextView txtMenuTitle;
        ListView listView;
        MenuItemListAdapter menuListAdapter;
        GridView menuGrid;


        /// <summary>
        /// As async void, OnCreate hands control back to Android at the first await that does not
        /// finish at once, so the activity can reach OnResume before the status is recorded and the
        /// grid exists.
        /// </summary>
        protected override async void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if (isTablet(this))
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.activity_mainmenu);
            }
            else
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.activity_mainmenu);
            }

            // Create your application here
            listView = (ListView)FindViewById(Resource.Id.listView1);
            listView.ItemClick += ListViewItem_Click;
            txtMenuTitle = (TextView)FindViewById(Resource.Id.textViewMenuTitle);
            txtMenuTitle.Text = "Main Menu";
            menuGrid = (GridView)FindViewById(Resource.Id.gridView1);

            // The app status is set and the grid built only after this permission step completes.
            await TryGetGPSPermissionAsync();

            SQLite_DBAppStatus dbStatus = new SQLite_DBAppStatus();
            dbStatus.SetAppStatus(true);
            setupPublicUIGrid();
        }

        protected override void OnResume()
        {
            base.OnResume();
            System.Console.WriteLine("**************************ActivityMainMenu::OnResume() called**************************");
            // While this assignment identity stays non-empty, every resume opens the search
            // screen; nothing here clears it.
            if (!(String.IsNullOrEmpty(SharedLibrary.str_AssignmentIdentityFromPush)))
            {
                Intent openAccounts = new Intent(Application, typeof(ActivitySearch));
                this.StartActivity(openAccounts);
            }
        }
     

        protected override void OnPause()
        {
            base.OnPause();
        }

        protected void PopulateListViewItems(RepoMobileWS.MenuItem[] ListofMenuItems)
        {



        }

        void ListViewItem_Click(object sender, AdapterView.ItemClickEventArgs e)
        {

        }


        /// <summary>
        /// Back never leaves directly; it only shows the exit dialog, and the real back action runs
        /// later from CloseProgramAction_Clicked.
        /// </summary>
        public override void OnBackPressed()
        {
            closeProgramDialogBuilder = new AlertDialog.Builder(this);
            closeProgramDialogBuilder.SetTitle("Exit Application");
            closeProgramDialogBuilder.SetNegativeButton("Cancel", this.CancelCloseProgramAction_Clicked);
            closeProgramDialogBuilder.SetPositiveButton("Close Program", this.CloseProgramAction_Clicked);
            closeProgramDialog = closeProgramDialogBuilder.Create();
            closeProgramDialog.Show();

        }
        private async void CloseProgramAction_Clicked(object sender, DialogClickEventArgs e)
        {
            //End the session.
            this.closeProgramDialog.Dismiss();
            this.closeProgramDialog.Dispose();
            this.closeProgramDialogBuilder.Dispose();
            // The logout is awaited before services stop and screens close, so the session ends
            // first.
            await OktaLogout();
            stopServices();
            // Calls the base behaviour, since this class's own override would only show the dialog
            // again.
            base.OnBackPressed();
            // FinishAffinity finishes this activity and those below it in the task that share its
            // affinity.
            this.FinishAffinity();
        }
        private void CancelCloseProgramAction_Clicked(object sender, DialogClickEventArgs e)
        {
            this.closeProgramDialog.Dismiss();
            this.closeProgramDialog.Dispose();
            this.closeProgramDialogBuilder.Dispose();
        }
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Request code 0 is the one navigateToQrscan passes to StartActivityForResult; any
            // result other than Ok, such as a cancelled scan, does nothing.
            if (requestCode == 0)
            {
                if (resultCode == Result.Ok)
                {
                    Bundle bundle = new Bundle();
                    // The scanner returns its text under the SCAN_RESULT extra, passed on under
                    // the key MainMenuQRScan.
                    bundle.PutString("MainMenuQRScan", data.GetStringExtra("SCAN_RESULT"));
                    Intent intent = new Intent(this, typeof(ActivitySearchResults));
                    intent.PutExtras(bundle);
                    intent.AddFlags(ActivityFlags.SingleTop);
                    // SingleTop with ClearTop reuses an existing ActivitySearchResults in the
                    // task, clearing screens above it, instead of stacking another copy.
                    intent.AddFlags(ActivityFlags.ClearTop);
                    StartActivity(intent);
                }
            }
        }
        private void setupPublicUIGrid()
        {
            int width = Resources.DisplayMetrics.WidthPixels;
            int height = Resources.DisplayMetrics.HeightPixels;
            // Only items allowed for the MainMenu permission group appear, so the grid can differ
            // from one user to another.
            RepoMobileWS.MenuItem[] items = GetPermissionBasedMenuItems((int)Collections.PermissionGroup.MainMenu);
           
            menuListAdapter = new MenuItemListAdapter(this,items,width,height, menuGrid.NumColumns);
            menuGrid.Adapter = menuListAdapter;
            // The tapped item is looked up by position in the adapter, so the handler follows
            // whatever list the adapter holds.
            menuGrid.ItemClick += (object o, AdapterView.ItemClickEventArgs s) =>
            {

               RepoMobileWS.MenuItem menuItem = menuListAdapter.GetItemAtPosition(s.Position);
               MenuClickEvent(menuItem,o ,s);

            };



        }
        private void MenuClickEvent(RepoMobileWS.MenuItem menuItem, object o, AdapterView.ItemClickEventArgs s)
        {
            // An ID with no case here is ignored, so a grid entry without a matching navigate
            // method does nothing when tapped.
            switch (menuItem.MenuItemID)
            {
                case (int)RepoMobileWS.DeviceMenuItemIDs.QRScan:
                    navigateToQrscan(o,s);
                    break;
                case (int)RepoMobileWS.DeviceMenuItemIDs.Search:
                    navigateToSearch(o, s);
                    break;
                case (int)RepoMobileWS.DeviceMenuItemIDs.RepoIntelMobile:
                    navigateToRepoIntelMobile(o, s);
                    break;
                case (int)RepoMobileWS.DeviceMenuItemIDs.LPRCloud:
                    navigateToLPRCloud(o, s);
                    break;
                case (int)RepoMobileWS.DeviceMenuItemIDs.LotOverview:
                    navigateToLotOverview(o, s);
                    break;
                case (int)RepoMobileWS.DeviceMenuItemIDs.RunList:
                    navigateToRunList(o, s);
                    break;
                case (int)RepoMobileWS.DeviceMenuItemIDs.DispatchList:
                    navigateToDispatchList(o, s);
                    break;
                case (int)RepoMobileWS.DeviceMenuItemIDs.PriorityAssignmentList:
                    navigateToPriorityAssignmentList(o, s);
                    break;
                case (int)RepoMobileWS.DeviceMenuItemIDs.Notifications:
                    navigateToNotifications(o, s);
                    break;
                case (int)RepoMobileWS.DeviceMenuItemIDs.AddressListSearch:
                    navigateToAddressListSearch(o, s);
                    break;
                default:
                    break;
            }



        }





        private void navigateToRunList(object sender, EventArgs e)
        {
            Intent activity = new Intent(this, typeof(ActivityRunList));
            // SingleTop keeps a second copy of the run list from opening when it is already on
            // top.
            activity.AddFlags(ActivityFlags.SingleTop);
            this.StartActivity(activity);
        }

        private void navigateToSearch(object sender, EventArgs e)
        {
            Intent activity = new Intent(this, typeof(ActivitySearch));
            activity.AddFlags(ActivityFlags.SingleTop);
            this.StartActivity(activity);
        }
        private void navigateToQrscan(object sender, EventArgs e)
        {
            try
            {
                // Targets the ZXing scanner app by package; if it is not installed, no activity
                // matches, starting it throws, and the catch tells the user where to get it.
                Intent qrScanIntent = new Intent("com.google.zxing.client.android.SCAN");
                qrScanIntent.SetPackage("com.google.zxing.client.android");
                qrScanIntent.PutExtra("SCAN_MODE", "QR_CODE_MODE");
                StartActivityForResult(qrScanIntent, 0);
            }

            catch (System.Exception)
            {
                Toast.MakeText(Application, "This feature requires the ZXING BAR CODE SCANNER which can be downloaded for free from the Google Play Store.", ToastLength.Long).Show();
            }
        }
        private void navigateToRepoIntelMobile(object sender, EventArgs e)
        {
            Toast.MakeText(Application, "Feature Coming Soon", ToastLength.Long).Show();
        }
        private void navigateToLPRCloud(object sender, EventArgs e)
        {
            Intent activity = new Intent(this, typeof(ActivityLPRCloudSubmission));
            activity.AddFlags(ActivityFlags.SingleTop);
            this.StartActivity(activity);
        }
        private void navigateToLotOverview(object sender, EventArgs e)
        {
            // On phones only a toast appears; the screen opens only when isTablet reports a
            // tablet.
            if (isTablet(this))
            {
                Intent activity = new Intent(this, typeof(ActivityLotOverview));
                this.StartActivity(activity);
            }
            else
            {
                Toast.MakeText(this.Application, "Lot Overview is only available on tablet", ToastLength.Short).Show();
            }
        }

        private void navigateToDispatchList(object sender, EventArgs e)
        {
            
            // No launch flags are set here, so repeated taps can stack copies of the dispatch
            // list.
            Intent activity = new Intent(this, typeof(ActivityDispatchList));
            this.StartActivity(activity);
        }
        private void navigateToPriorityAssignmentList(object sender, EventArgs e)
        {

            Intent activity = new Intent(this, typeof(ActivityPriorityAssignmentList));
            this.StartActivity(activity);
        }
        private void navigateToNotifications(object sender, EventArgs e)
        {
            Intent activity = new Intent(this, typeof(ActivityNotificationsMenu));
            this.StartActivity(activity);
        }
        private void navigateToAddressListSearch(object sender, EventArgs e)
        {
            Intent activity = new Intent(this, typeof(ActivityAddressListSearch));
            this.StartActivity(activity);
        }
    }
}
