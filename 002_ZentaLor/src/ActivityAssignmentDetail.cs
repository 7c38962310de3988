using System;
using System.Collections.Generic;
using System.Diagnostics;

using BundleType = System.Collections.Generic.Dictionary<string, object>;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Locations;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;

using ZentaLor.RepoMobileWS;
using Java.Security;
using Java.Util;
using Java.IO;
using static Android.Provider.DocumentsContract;
using System.IO;

namespace ZentaLor
{
    /// <summary>
    /// Orientation and keyboard-hidden changes are declared as handled, so Android keeps this
    /// instance rather than recreating it when they occur. OnCreate then locks the screen to
    /// landscape on tablets and to portrait on other devices, so a rotation does not restart the
    /// loading sequence.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden)]
    public class ActivityAssignmentDetail : ActivityZentaLor
    {
        /// <summary>
        /// Only the voluntary surrender form count reply sets this flag: status 1 sets it to true
        /// and status 0 to false. It stays false until that reply arrives. The count is requested
        /// only for assignment type ID 2, so for other types it is never set. The Vol Surrender
        /// action refuses to continue while the flag is false.
        /// </summary>
        private bool boolAllowVolSurrender = false;
        /// <summary>
        /// Becomes true when a debtor reply with status 0 has arrived and nothing sets it back to
        /// false. The assignment actions button waits for it because the Add Update action reads
        /// the first row of debtorListAdapter.
        /// </summary>
        private bool boolDebtorLoaded = false;
        /// <summary>
        /// Becomes true when an asset reply with status 0 has arrived. Together with
        /// boolDebtorLoaded it gates the assignment actions dialog. OnPause does not clear it, so
        /// once the first load succeeds the gate stays open while a later resume reloads the data.
        /// </summary>
        private bool boolAssetLoaded = false;

        /// <summary>
        /// Built once in OnCreate from the intent's AssignmentID and the company and location IDs
        /// held in SharedLibrary. OnResume sends it again unchanged, so the assignment and every
        /// tab are fetched anew each time the activity comes back to the foreground.
        /// </summary>
        private RepoMobileWS.Assignment_Request objassignmentRequest;

        //Layout
        private ViewFlipper assignmentViewFlipper;
        /// <summary>
        /// One touch listener is shared by the flipper and by every list view, so a horizontal
        /// swipe that starts over a list still turns the page. The header button handlers also pass
        /// it scroll positions and ask it to mark the selected button.
        /// </summary>
        private ViewFlipperSwipeDetector_AssignmentDetail swipeHandler;
        
        private TextView txtMenuTitle;
        /// <summary>
        /// Opens the repo order screen for the loaded assignment; its click handler reads
        /// objassignment.
        /// </summary>
        private ImageView buttonRepoOrder;
        private ImageView buttonAssignmentActions_dts;
        /// <summary>
        /// Assignment menu items filtered by the user's permissions. Like the other builders and
        /// menu adapters, it is created in OnResume and disposed and set to null in OnPause.
        /// </summary>
        private MenuListAdapter assignmentActionsListAdapter;
        /// <summary>
        /// Reused for every opening of the assignment actions menu. Each click sets the title,
        /// adapter and cancel button again and creates a new dialog into assignmentActionsDialog.
        /// </summary>
        private AlertDialog.Builder assignmentActionsDialogBuilder;
        private AlertDialog assignmentActionsDialog;

        //Details header
        private TextView txtAssignmentIdentity;
        private TextView txtClientAccountNumber;
        private TextView txtAssignmentType;
        private TextView txtBranchLocation;
        private TextView txtBranchName;
        private TextView txtAssignmentStatus;
        private TextView txtSharedOrPrimary;

        //Debtor tab
        private ProgressBar progBarDebtorView;
        /// <summary>
        /// Replaced on each successful debtor reply. Add Update, Asset Recovered and Vol Surrender
        /// read its rows, so those actions need a debtor reply first.
        /// </summary>
        private DebtorListAdapter debtorListAdapter;
        private ListView debtorListView;
        /// <summary>
        /// Debtor request for the loaded assignment; its DebtorType is set to 10000 when it is
        /// built.
        /// </summary>
        private Debtor_Request objdebtorRequest;
        private MenuListAdapter debtorActionsListAdapter;
        private AlertDialog.Builder debtorActionsBuilder;
        private AlertDialog debtorActions;
        /// <summary>
        /// Debtor row tapped most recently. DebtorActionListClicked reads its DebtorID for
        /// whichever activity it launches.
        /// </summary>
        private DebtorItem currentDebtorItem;

        //Addresses tab
        private DebtorAddressListAdapter debtorAddressListAdapter;
        private ListView addressList;
        private ProgressBar progBarAddressesView;
        /// <summary>
        /// Copy of the latest successful address reply, which backs debtorAddressListAdapter.
        /// OnPause drops it, and each new reply allocates a fresh one.
        /// </summary>
        private RepoMobileWS.DebtorAddressItem[] addressArray;
        private DebtorAddresses_Request debtorAddressRequest;
        /// <summary>
        /// The address action menu, the run list picker and the invalidation prompt all share this
        /// builder and alertDialog. Each step disposes the current pair, and where a further dialog
        /// follows, it builds a new pair into these same fields.
        /// </summary>
        private AlertDialog.Builder alertDialogBuilder;
        private AlertDialog alertDialog;
        private MenuListAdapter debtorAddressListActionsAdapter;
        /// <summary>
        /// Address row tapped most recently. Every address action reads it, including the run list
        /// and invalidation requests sent from later dialogs, so it must stay unchanged until those
        /// dialogs close.
        /// </summary>
        private RepoMobileWS.DebtorAddressItem selectedDebtorAddress;
        /// <summary>
        /// Picker rows built from the custom run list reply, with a default entry first. It stays
        /// null until a reply with status 0 and a non-null list arrives, and the Add to runlist
        /// action shows whatever it holds at that moment.
        /// </summary>
        private ListAdapterDropDownItems customRunListAdapter;
        /// <summary>
        /// Run list chosen in the picker; its strID decides whether the request carries a list ID
        /// or null.
        /// </summary>
        private DropDownItem selectedCustomRunListItem;
        /// <summary>
        /// Reason field found in the inflated invalidation layout; AddressInvalidate_INVALIDATE
        /// reads its text after the Invalidate button is pressed.
        /// </summary>
        private EditText promptResult;

        //Asset tab
        private ProgressBar progBarAssetView;
        /// <summary>
        /// Replaced on each successful asset reply. The move-to-inventory action scans its rows to
        /// find the primary asset.
        /// </summary>
        private AssetListAdapter assetListAdapter;
        private ListView assetListView;
        private Asset_Request objassetRequest;
        private MenuListAdapter assetActionsListAdapter;
        private AlertDialog.Builder assetActionsBuilder;
        private AlertDialog assetActions;
        /// <summary>
        /// Asset row tapped most recently; every asset action reads its fields.
        /// </summary>
        private AssetItem currentAssetItem;
        /// <summary>
        /// Builder for the read-only asset info message, created in OnResume and reused for each
        /// opening. assetInfoDialog holds the dialog it last created so the close button can
        /// dismiss it.
        /// </summary>
        private AlertDialog.Builder DialogBuilder;
        private AlertDialog assetInfoDialog;

        //Adjuster tab
        private ProgressBar progBarAdjusterView;
        private AdjusterListAdapter adjusterListAdapter;
        private ListView adjusterListView;
        /// <summary>
        /// Request for the adjusters of the loaded assignment, rebuilt on each load.
        /// </summary>
        private AssignmentAdjuster_Request objadjusterRequest;
        
        //Representative
        private ProgressBar progBarClientView;
        /// <summary>
        /// Filled by the representative reply. Besides backing its list, the Vol Surrender action
        /// searches it for the primary representative's client details.
        /// </summary>
        private RepresentativeListAdapter representativeListAdapter;
        private ListView representativeListView;
        private AssignmentRepresentative_Request objrepresentativeRequest;
       
        //Updates tab
        private ProgressBar progBarUpdatesView;
        private UpdatesListAdapter updatesListAdapter;
        private ListView updatesListView;
        private AssignmentUpdates_Request objassignmentupdatesRequest;

        //Additional Info tab
        private ProgressBar progBarAdditionalInfoView;
        private TextView txtSpecialInstructions;

        //Paycard tab
        private ProgressBar progBarPayCardView;
        private PaycardListAdapter paycardListAdapter;
        /// <summary>
        /// Paycard page of the flipper. OnCreate removes it from the flipper when permission 900055
        /// is missing, which lowers the number of pages.
        /// </summary>
        private View viewPaycardView;
        private ListView paycardListView;
        private bool parentIsGoogleMapActivity;

        private ImageView btnSpecialInstructions;
        private ImageView btnDebtor;
        private ImageView btnAsset;
        private ImageView btnAdjuster;
        private ImageView btnClient;
        private ImageView btnPaycard;
        private ImageView btnUpdates;
        private ImageView btnAddresses;
        private HorizontalScrollView scroll_headerButtons;

        /// <summary>
        /// Assignment taken from the last successful assignment reply and null before that. Almost
        /// every action and every follow-up request reads its IDs, status, type or company fields.
        /// </summary>
        private RepoMobileWS.AssignmentItem objassignment { get; set; }
       
        /// <summary>
        /// Sets up the screen once: it finds every view, attaches click and touch handlers, and
        /// subscribes to each completion event this screen uses. It sends no request itself;
        /// loading starts in OnResume.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Both branches load the same layout; the only difference is the locked orientation,
            // landscape for tablets and portrait otherwise.
            if (isTablet(this))
            {
                RequestedOrientation = ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.ActivityAssignmentDetail);
            }
            else
            {
                RequestedOrientation = ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.ActivityAssignmentDetail);
            }

            //Header
            txtMenuTitle = FindViewById<TextView>(Resource.Id.txtMenuTitle);
            txtMenuTitle.Text = "Assignment Detail";
            // The header holds the repo order and assignment actions buttons; both handlers read
            // state that is filled only by later replies.
            buttonRepoOrder = FindViewById<ImageView>(Resource.Id.buttonRepoOrder);
            buttonRepoOrder.Click += repoOrderButton_Click;
            buttonAssignmentActions_dts = FindViewById<ImageView>(Resource.Id.buttonAssignmentActions_dts);
            buttonAssignmentActions_dts.Click += new EventHandler(assignmentActionsButton_Click);

            //Horizontal Scrollview of main buttons
            assignmentViewFlipper = (ViewFlipper)FindViewById(Resource.Id.services_flipper);
            // The swipe detector gets both the flipper and the horizontal strip of page buttons,
            // so a swipe can turn the page and move the strip together.
            scroll_headerButtons = (HorizontalScrollView)FindViewById(Resource.Id.scroll_headerButtons);
            swipeHandler = new ViewFlipperSwipeDetector_AssignmentDetail(assignmentViewFlipper, scroll_headerButtons);
            assignmentViewFlipper.SetOnTouchListener(swipeHandler);

            objassignmentRequest = new RepoMobileWS.Assignment_Request();
            // The ID comes from the launching intent. The company and location IDs come from
            // SharedLibrary and are captured once here, not on each resume.
            objassignmentRequest.AssignmentID = Intent.GetStringExtra("AssignmentID");
            objassignmentRequest.OCID = SharedLibrary.intCompanyID;
            objassignmentRequest.OLID = SharedLibrary.intLocationID;
            // Completion events are raised on the shared service client, so each handler is
            // attached once here and runs for every matching reply while this activity exists.
            ZentaLorWebService.GetAssignmentCompleted += new RepoMobileWS.GetAssignmentCompletedEventHandler(GetAssignmentAsync_Complete);

            txtAssignmentIdentity = FindViewById<TextView>(Resource.Id.txtAssignmentIdentity);
            txtClientAccountNumber = FindViewById<TextView>(Resource.Id.txtClientAccountNumber);
            txtAssignmentType = FindViewById<TextView>(Resource.Id.txtAssignmentType);

            txtBranchLocation = FindViewById<TextView>(Resource.Id.txtBranchLocation);
            txtBranchName = FindViewById<TextView>(Resource.Id.txtBranchName);
            txtAssignmentStatus = FindViewById<TextView>(Resource.Id.txtAssignmentStatus);

            txtSharedOrPrimary = FindViewById<TextView>(Resource.Id.txtSharedOrPrimary);


            //Debtor Tab
            progBarDebtorView = FindViewById<ProgressBar>(Resource.Id.progBar_debtorView);
            debtorListView = FindViewById<ListView>(Resource.Id.debtorList);
            debtorListView.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(debtorListView_ItemClick);
            // A list view would otherwise take horizontal drags for itself, so each list gets the
            // same swipe listener as the flipper.
            debtorListView.SetOnTouchListener(swipeHandler);
            ZentaLorWebService.GetDebtorCompleted += new RepoMobileWS.GetDebtorCompletedEventHandler(GetDebtorAsync_Completed);
            

            //Address Tab
            progBarAddressesView = FindViewById<ProgressBar>(Resource.Id.progBar_addressView);
            addressList = FindViewById<ListView>(Resource.Id.addressList);
            addressList.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(DebtorAddressList_ItemClick);
            addressList.SetOnTouchListener(swipeHandler);
            // The address page listens for four replies: the address list, the user's custom run
            // lists, adding an address to a run list, and invalidating an address.
            ZentaLorWebService.GetAssignmentAddressesCompleted += new RepoMobileWS.GetAssignmentAddressesCompletedEventHandler(GetDebtorAddressesAsync_Completed);
            ZentaLorWebService.GetUsersCustomRunListsCompleted += new RepoMobileWS.GetUsersCustomRunListsCompletedEventHandler(GetUsersCustomRunLists_Completed);
            ZentaLorWebService.AddAddressToRunListCompleted += new RepoMobileWS.AddAddressToRunListCompletedEventHandler(AddAddressToRunList_Completed);
            ZentaLorWebService.InvalidateAddressCompleted += new RepoMobileWS.InvalidateAddressCompletedEventHandler(InvalidateAddress_Completed);

            //AssetTab
            progBarAssetView = FindViewById<ProgressBar>(Resource.Id.progBar_AssetView);
            assetListView = FindViewById<ListView>(Resource.Id.assetDetailsList);
            assetListView.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(assetListView_ItemClick);
            assetListView.SetOnTouchListener(swipeHandler);
            ZentaLorWebService.GetAssetCompleted += new RepoMobileWS.GetAssetCompletedEventHandler(GetAssetAsync_Completed);
            

            //AdjusterTab
            progBarAdjusterView = FindViewById<ProgressBar>(Resource.Id.progBar_adjusterView);
            adjusterListView = FindViewById<ListView>(Resource.Id.adjusterDetailsList);
            adjusterListView.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(adjusterListView_ItemClick);
            adjusterListView.SetOnTouchListener(swipeHandler);
            ZentaLorWebService.GetAssignmentAdjustersCompleted += new RepoMobileWS.GetAssignmentAdjustersCompletedEventHandler(GetAssignmentAdjustersAsync_Completed);

            //ClientTab
            progBarClientView = FindViewById<ProgressBar>(Resource.Id.progBar_RepView);
            representativeListView = FindViewById<ListView>(Resource.Id.repDetailsList);
            representativeListView.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(representativeListView_ItemClick);
            representativeListView.SetOnTouchListener(swipeHandler);
            ZentaLorWebService.GetAssignmentRepresentativeCompleted += new RepoMobileWS.GetAssignmentRepresentativeCompletedEventHandler(GetAssignmentRepresentativesAsync_Completed);

            //UpdateTab
            progBarUpdatesView = FindViewById<ProgressBar>(Resource.Id.progBar_updatesView);
            updatesListView = FindViewById<ListView>(Resource.Id.updatesList);
            updatesListView.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(updatesListView_ItemClick);
            updatesListView.SetOnTouchListener(swipeHandler);
            ZentaLorWebService.GetAssignmentUpdatesCompleted += new RepoMobileWS.GetAssignmentUpdatesCompletedEventHandler(GetAssignmentUpdatesAsync_Completed);

            //PaycardTab
            progBarPayCardView = FindViewById<ProgressBar>(Resource.Id.progBar_paycardView);
            paycardListView = FindViewById<ListView>(Resource.Id.paycardList);
            paycardListView.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(paycardListView_ItemClick);
            paycardListView.SetOnTouchListener(swipeHandler);
            // The paycard reply is subscribed to even when the page is removed below;
            // StartGetAssignmentWebServiceCall sends that request only when permission 900055 is
            // held.
            ZentaLorWebService.Get_AssignmentsPaycardCompleted += new RepoMobileWS.Get_AssignmentsPaycardCompletedEventHandler(GetAssignmentPaycards_Completed);
            viewPaycardView = FindViewById(Resource.Id.viewPaycardView);
            // Removing the page shifts the indexes of any pages after it. The updates button
            // therefore targets ChildCount - 1, which reaches the last page whether or not this
            // removal happened.
            if (!CheckForPermission(900055)) { assignmentViewFlipper.RemoveView(viewPaycardView); };

            //Additional Info View
            progBarAdditionalInfoView = FindViewById<ProgressBar>(Resource.Id.progBar_aditionalInfoView);
            txtSpecialInstructions = FindViewById<TextView>(Resource.Id.txtSpecialInstructions);

            //Send Vol Surrender
            ZentaLorWebService.GetVoluntarySurrenderFormCountCompleted += new RepoMobileWS.GetVoluntarySurrenderFormCountCompletedEventHandler(GetVoluntarySurrenderFormCount_Completed);

            //Set asset to inventory
            ZentaLorWebService.ChangeLotStatusCompleted += new RepoMobileWS.ChangeLotStatusCompletedEventHandler(ChangeLotStatusCompleted);

            //ImageViews and ClickListeners
            btnAdjuster = FindViewById<ImageView>(Resource.Id.btnAdjuster);
            btnAsset = FindViewById<ImageView>(Resource.Id.btnAsset);
            btnClient = FindViewById<ImageView>(Resource.Id.btnClient);
            btnDebtor = FindViewById<ImageView>(Resource.Id.btnDebtor);
            btnAddresses = FindViewById<ImageView>(Resource.Id.btnAddresses);
            btnPaycard = FindViewById<ImageView>(Resource.Id.btnPaycard);
            btnSpecialInstructions = FindViewById<ImageView>(Resource.Id.btnSpecialInstructions);
            btnUpdates = FindViewById<ImageView>(Resource.Id.btnUpdates);

            btnAdjuster.Click += new EventHandler(btnAdjuster_Click);
            btnAsset.Click += new EventHandler(btnAsset_Click);
            btnClient.Click += new EventHandler(btnClient_Click);
            btnDebtor.Click += new EventHandler(btnDebtor_Click);
            btnAddresses.Click += new EventHandler(btnAddresses_Click);
            btnPaycard.Click += new EventHandler(btnPaycard_Click);
            btnSpecialInstructions.Click += new EventHandler(btnSpecialInstructions_Click);
            btnUpdates.Click += new EventHandler(btnUpdates_Click);

            // The buttons are handed over in the same order as the scroll positions the click
            // handlers set, from special instructions at 0 to updates at 1400 in steps of 200.
            swipeHandler.SetButtons(btnSpecialInstructions, btnDebtor, btnAddresses, btnAsset, btnAdjuster, btnClient, btnPaycard, btnUpdates);
        }

        /// <summary>
        /// Releases the builders, menu adapters and dialogs that OnResume and the menus created,
        /// dismissing any dialog still open so it does not outlive the paused screen. The builders
        /// and adapters are disposed without null checks, which holds because OnResume runs before
        /// every pause. The dialogs are checked for null because they exist only after a menu has
        /// been opened.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();

            assignmentActionsDialogBuilder.Dispose();
            assignmentActionsDialogBuilder = null;
            if (assignmentActionsDialog != null)
            {
                assignmentActionsDialog.Dismiss();
                assignmentActionsDialog.Dispose();
                assignmentActionsDialog = null;
            }

            debtorActionsBuilder.Dispose();
            debtorActionsBuilder = null;
            if (debtorActions != null)
            {
                debtorActions.Dismiss();
                debtorActions.Dispose();
                debtorActions = null;
            }

            assignmentActionsListAdapter.Dispose();
            assignmentActionsListAdapter = null;

            debtorActionsListAdapter.Dispose();
            debtorActionsListAdapter = null;

            DialogBuilder.Dispose();
            DialogBuilder = null;

            if (assetActions != null)
            {
                assetActions.Dismiss();
                assetActions.Dispose();
                assetActions = null;
            }
            assetActionsBuilder.Dispose();
            assetActionsBuilder = null;

            assetActionsListAdapter.Dispose();
            assetActionsListAdapter = null;

            // This adapter is checked for null before disposal, unlike the other menu adapters
            // released above.
            if (debtorAddressListActionsAdapter != null)
            {
                debtorAddressListActionsAdapter.Dispose();
                debtorAddressListActionsAdapter = null;
            }

            // Dropping the address copy means the next successful address reply fills a fresh
            // array.
            if (addressArray != null)
            {
                addressArray = null;
            }
        }

        /// <summary>
        /// Runs on every return to the foreground. It fetches the assignment again, and through
        /// that reply every tab, then rebuilds the builders and menu adapters that OnPause
        /// disposed. The reply is asynchronous, so the builders are ready before any handler or
        /// click needs them.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            StartGetAssignmentWebServiceCall();
            
            // The loading indicator is dismissed in GetAssignmentAsync_Complete, whatever status
            // the reply carries.
            isBusy.SetMessage("Loading Assignment...");
            isBusy.Show();

            assignmentActionsDialogBuilder = new AlertDialog.Builder(this);
            debtorActionsBuilder = new AlertDialog.Builder(this);
            DialogBuilder = new AlertDialog.Builder(this);
            assetActionsBuilder = new AlertDialog.Builder(this);

            // Each menu adapter holds only the items that the user's permissions allow for its
            // group. The menu handlers later look up an item's ID by its position in these
            // adapters.
            assignmentActionsListAdapter = new MenuListAdapter(this, GetPermissionBasedMenuItems((int)Collections.PermissionGroup.AssignmentActions));
            debtorActionsListAdapter = new MenuListAdapter(this, GetPermissionBasedMenuItems((int)Collections.PermissionGroup.DebtorActions));
            assetActionsListAdapter = new MenuListAdapter(this, GetPermissionBasedMenuItems((int)Collections.PermissionGroup.AssetActions));
            debtorAddressListActionsAdapter = new MenuListAdapter(this, GetPermissionBasedMenuItems((int)Collections.PermissionGroup.DebtorAddressListActions));
        }

        /// <summary>
        /// Sends the assignment request. When permission 900055 is held, it also asks for all
        /// paycards of the same AssignmentID. The paycard request does not wait for the assignment
        /// reply because it only needs the ID from the intent.
        /// </summary>
        private void StartGetAssignmentWebServiceCall()
        {
            ZentaLorWebService.GetAssignmentAsync(SharedLibrary.strUserToken, objassignmentRequest);

            if (CheckForPermission(900055))
            {
                ZentaLorWebService.Get_AssignmentsPaycardAsync(SharedLibrary.strUserToken, Intent.GetStringExtra("AssignmentID"), "All");
            }
        }

        /// <summary>
        /// Handles the assignment reply. Status 0 takes the first returned item as objassignment,
        /// fills the header and special instructions, and then starts the follow-up requests that
        /// need its AssignmentID. Status 1 shows the server's message and loads nothing more.
        /// Status 3 ends the invalid session.
        /// </summary>
        private void GetAssignmentAsync_Complete(object sender, GetAssignmentCompletedEventArgs e)
        {        
            // Dismissed before the reply is read, so the loading indicator closes even when
            // reading the reply throws.
            if (isBusy != null) { isBusy.Dismiss(); }

            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        objassignment = null;
                        objassignment = new ZentaLor.RepoMobileWS.AssignmentItem();
                        // Only the first element of RPMAssignmentItem is used. An empty array
                        // throws here and the catch below finishes the activity.
                        objassignment = e.Result.RPMAssignmentItem[0];

                        //Header information
                        txtAssignmentIdentity.Text = objassignment.AssignmentIdentity.ToString();
                        txtAssignmentStatus.Text = objassignment.AssignmentStatus;
                        txtAssignmentType.Text = objassignment.AssignmentType;

                        txtBranchLocation.Text = objassignment.VendorLocationName;
                        txtBranchName.Text = objassignment.VendorCompanyName;
                        txtClientAccountNumber.Text = objassignment.ClientAccountNumber;

                        txtSharedOrPrimary.Text = objassignment.Primary;
                        
                        // Text that trims to nothing shows "None". For example, a value of three
                        // spaces has a trimmed length of 0, so the page reads None instead of
                        // appearing blank.
                        if (objassignment.SpecialInstructions.Trim().Length > 0) { txtSpecialInstructions.Text = objassignment.SpecialInstructions; }
                        else { txtSpecialInstructions.Text = "None"; }

                        // The special instructions page needs no further request, so its spinner
                        // is hidden as soon as the header data is in.
                        progBarAdditionalInfoView.Visibility = ViewStates.Gone;

                        // These requests run in parallel and their replies can arrive in any
                        // order. That is why the actions button checks both boolDebtorLoaded and
                        // boolAssetLoaded before opening its menu.
                        StartGetDebtorWebServiceCall();
                        StartGetAdjusterWebServiceCall();
                        StartGetAssetWebServiceCall();
                        StartGetRepresentativeWebServiceCall();
                        StartGetUpdatesWebServiceCall();

                        // The address request is built here from the returned AssignmentID; its
                        // reply fills addressArray and the address page.
                        debtorAddressRequest = new RepoMobileWS.DebtorAddresses_Request();
                        debtorAddressRequest.AssignmentID = objassignment.AssignmentID;
                        ZentaLorWebService.GetAssignmentAddressesAsync(SharedLibrary.strUserToken, debtorAddressRequest);
                        break;
                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                // Any exception from reading or using the reply ends up here. The message depends
                // on whether internetEnabled reports a connection, and the activity finishes in
                // both cases.
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    this.Finish();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();
            }
        }

        /// <summary>
        /// Opens the assignment actions menu only after both the debtor and asset replies have
        /// succeeded, since actions such as Add Update read debtorListAdapter. Before that it shows
        /// a toast asking the user to try again.
        /// </summary>
        private void assignmentActionsButton_Click(object sender, EventArgs e)
        {
            if (boolAssetLoaded && boolDebtorLoaded)
            {
                assignmentActionsDialogBuilder.SetTitle("Assignment Action");
                assignmentActionsDialogBuilder.SetAdapter(assignmentActionsListAdapter, AssignmentActionListClicked);
                assignmentActionsDialogBuilder.SetNegativeButton("Cancel", AssignmentActionListCancelClicked);
                // A new dialog is created from the reused builder on each click, and
                // assignmentActionsDialog is pointed at it so the cancel handler and OnPause can
                // dismiss it.
                assignmentActionsDialog = assignmentActionsDialogBuilder.Create();
                assignmentActionsDialog.Show();
            }
            else
            {
                Toast.MakeText(Application, "Hey quickdraw try again in 3 seconds Debtor and Asset information is still loading!", ToastLength.Long).Show();              
            }
        }

        //Repo Order Button
        private void repoOrderButton_Click(object sender, EventArgs e)
        {
            // The identity is sent as a string read from objassignment, so this needs a successful
            // assignment reply first.
            var bundle = new Bundle();
            bundle.PutString("AssignmentIdentity", objassignment.AssignmentIdentity.ToString());

            var intent = new Intent(this, typeof(ActivityRepoOrder));
            intent.AddFlags(ActivityFlags.SingleTop);
            intent.PutExtras(bundle);
            StartActivity(intent);

        }

        private void AssignmentActionListCancelClicked(object sender, DialogClickEventArgs e)
        {
            // Only dismisses the dialog; the builder and adapter stay alive until OnPause.
            assignmentActionsDialog.Dismiss();
        }

        private void AssignmentActionListClicked(object sender, DialogClickEventArgs e)
        {
            // The chosen position is mapped back to a menu item ID through the permission-filtered
            // adapter, so the switch works by ID rather than by position. An ID with no case does
            // nothing. Every branch opens another activity with SingleTop and passes the
            // AssignmentID, some with more extras.
            var MenuItemID = assignmentActionsListAdapter.GetItemAtPosition(e.Which).MenuItemID;
            switch (MenuItemID)
            {
                case 900012: // Photo Manager
                    var bundleA = new Bundle();
                    bundleA.PutString("AssignmentID", objassignment.AssignmentID);

                    var PhotoManagerIntent = new Intent(this, typeof(ActivityPhotoCapture));
                    PhotoManagerIntent.AddFlags(ActivityFlags.SingleTop);
                    PhotoManagerIntent.PutExtras(bundleA);
                    StartActivity(PhotoManagerIntent);
                    break;

                case 900009: // Add Update
                    var bundleB = new Bundle();
                    // The update is tied to the first debtor row, which is why this menu waits for
                    // the debtor reply before opening.
                    bundleB.PutString("DebtorID", debtorListAdapter.GetItemAtPosition(0).DebtorID);
                    bundleB.PutString("AssignmentID", objassignment.AssignmentID);

                    var NewUpdateIntent = new Intent(this, typeof(ActivityAddUpdate));
                    NewUpdateIntent.AddFlags(ActivityFlags.SingleTop);
                    NewUpdateIntent.PutExtras(bundleB);
                    StartActivity(NewUpdateIntent);
                    break;

                case 900016: // View Photos
                    var bundleC = new Bundle();
                    bundleC.PutString("AssignmentID", objassignment.AssignmentID);

                    var PhotoListIntent = new Intent(this, typeof(ActivityViewAssetPhotos));
                    PhotoListIntent.AddFlags(ActivityFlags.SingleTop);
                    PhotoListIntent.PutExtras(bundleC);
                    StartActivity(PhotoListIntent);
                    break;

                case 900017: // Close Assignment
                    var bundleD = new Bundle();

                    bundleD.PutString("AssignmentID", objassignment.AssignmentID);
                    // AssignmentIdentity goes into this bundle as an int, while the repo order
                    // screen receives it as a string. Each receiving activity has to read it with
                    // the matching getter.
                    bundleD.PutInt("AssignmentIdentity", objassignment.AssignmentIdentity);

                    var closeIntent = new Intent(this, typeof(ActivityCloseAssignment));
                    closeIntent.AddFlags(ActivityFlags.SingleTop);
                    closeIntent.PutExtras(bundleD);
                    StartActivity(closeIntent);
                    break;

                case 900018: // Hold Assignment
                    var bundleE = new Bundle();

                    bundleE.PutString("AssignmentID", objassignment.AssignmentID);
                    bundleE.PutInt("AssignmentIdentity", objassignment.AssignmentIdentity);

                    var holdIntent = new Intent(this, typeof(ActivityHoldAssignment));
                    holdIntent.AddFlags(ActivityFlags.SingleTop);
                    holdIntent.PutExtras(bundleE);
                    StartActivity(holdIntent);
                    break;

                case 900019: // Re-Activate Assignment
                    var bundleF = new Bundle();

                    bundleF.PutString("AssignmentID", objassignment.AssignmentID);
                    bundleF.PutInt("AssignmentIdentity", objassignment.AssignmentIdentity);

                    var reactIntent = new Intent(this, typeof(ActivityReactivateAssignment));
                    reactIntent.AddFlags(ActivityFlags.SingleTop);
                    reactIntent.PutExtras(bundleF);
                    StartActivity(reactIntent);
                    break;

                case 900020: // Dispatch/Transfer
                    var bundleG = new Bundle();
                    bundleG.PutString("AssignmentID", objassignment.AssignmentID);

                    var DispatchIntent = new Intent(this, typeof(ActivityDispatchTransfer));
                    DispatchIntent.AddFlags(ActivityFlags.SingleTop);
                    DispatchIntent.PutExtras(bundleG);
                    StartActivity(DispatchIntent);
                    break;
                case 900050: // Add Urgent Note
                    var bundlebn = new Bundle();

                    bundlebn.PutString("AssignmentID", objassignment.AssignmentID);

                    var urgentIntent = new Intent(this, typeof(ActivityAddUrgentNote));
                    urgentIntent.AddFlags(ActivityFlags.SingleTop);
                    urgentIntent.PutExtras(bundlebn);
                    StartActivity(urgentIntent);
                    break;

                case 900055: // Add Paycard
                    var bundleh = new Bundle();

                    bundleh.PutString("AssignmentID", objassignment.AssignmentID);

                    var paycardIntent = new Intent(this, typeof(ActivityAddPaycard));
                    paycardIntent.AddFlags(ActivityFlags.SingleTop);
                    paycardIntent.PutExtras(bundleh);
                    StartActivity(paycardIntent);
                    break;

            }
        }

        /// <summary>
        /// Builds a debtor request for objassignment with DebtorType 10000 and sends it. It is
        /// called only from the assignment handler, after objassignment has been set.
        /// </summary>
        private void StartGetDebtorWebServiceCall()
        {
            objdebtorRequest = new RepoMobileWS.Debtor_Request();
            objdebtorRequest.AssignmentID = objassignment.AssignmentID;
            objdebtorRequest.DebtorType = 10000;
            ZentaLorWebService.GetDebtorAsync(SharedLibrary.strUserToken, objdebtorRequest);
        }

        /// <summary>
        /// Hides the spinner first, so it disappears even on a failure status or an exception.
        /// Status 0 sets boolDebtorLoaded, fills the list and asks for the user's custom run lists.
        /// Status 1 leaves the list as it was, and status 3 ends the session.
        /// </summary>
        private void GetDebtorAsync_Completed(object sender, GetDebtorCompletedEventArgs e)
        {
            progBarDebtorView.Visibility = ViewStates.Invisible;
            
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        boolDebtorLoaded = true;
                        PopulateDebtorList(e.Result.RPMDebtorItem);
                        foreach(var debtorItem in e.Result.RPMDebtorItem)
                        {
                            // The run list reply builds customRunListAdapter, which the Add to
                            // runlist address action shows.
                            ZentaLorWebService.GetUsersCustomRunListsAsync(SharedLibrary.strUserToken, SharedLibrary.intUserID);
                        }
                        break;
                    case 1:
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    this.Finish();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();
            }
        }

        /// <summary>
        /// The adapter is replaced on each reply, so a reload after resume shows the new rows
        /// instead of adding to the old ones.
        /// </summary>
        private void PopulateDebtorList(RepoMobileWS.DebtorItem[] ListOfDebtorItems)
        {
            debtorListAdapter = new DebtorListAdapter(this, ListOfDebtorItems);
            debtorListView.Adapter = debtorListAdapter;
        }

        private void debtorListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The tapped debtor is stored before the menu opens, because the menu's item handler
            // runs later and reads it from the field.
            currentDebtorItem = debtorListAdapter.GetItemAtPosition(e.Position);
            debtorActionsBuilder.SetTitle("Debtor Action");
            debtorActionsBuilder.SetAdapter(debtorActionsListAdapter, DebtorActionListClicked);
            debtorActionsBuilder.SetNegativeButton("Close", DebtorActionListCancelClicked);
            debtorActions = debtorActionsBuilder.Create();
            debtorActions.Show();
        }

        private void DebtorActionListClicked(object sender, DialogClickEventArgs e)
        {
            // Each listed ID launches an activity keyed by the stored debtor's DebtorID; Add
            // Debtor Address also passes the AssignmentID. An ID not listed does nothing.
            var MenuItemID = debtorActionsListAdapter.GetItemAtPosition(e.Which).MenuItemID;
            switch (MenuItemID)
            {
                case 900004: // VIEW Debtor Numbers
                    var bundleA = new Bundle();
                    bundleA.PutString("DebtorID", currentDebtorItem.DebtorID);

                    var DebtorPhoneNumberListIntent = new Intent(this, typeof(ActivityDebtorPhoneNumberList));
                    DebtorPhoneNumberListIntent.AddFlags(ActivityFlags.SingleTop);
                    DebtorPhoneNumberListIntent.PutExtras(bundleA);
                    StartActivity(DebtorPhoneNumberListIntent);
                    break;
                case 900005: // VIEW Debtor Addresses
                    var bundleB = new Bundle();
                    bundleB.PutString("DebtorID", currentDebtorItem.DebtorID);

                    var DebtorAddressListIntent = new Intent(this, typeof(ActivityDebtorAddressList));
                    DebtorAddressListIntent.AddFlags(ActivityFlags.SingleTop);
                    DebtorAddressListIntent.PutExtras(bundleB);
                    StartActivity(DebtorAddressListIntent);
                    break;
                case 900010: // Add Debtor Address
                    var bundleC = new Bundle();
                    bundleC.PutString("DebtorID", currentDebtorItem.DebtorID);
                    bundleC.PutString("AssignmentID", objassignment.AssignmentID);

                    var AddDebtorAddressIntent = new Intent(this, typeof(ActivityAddDebtorAddress));
                    AddDebtorAddressIntent.AddFlags(ActivityFlags.SingleTop);
                    AddDebtorAddressIntent.PutExtras(bundleC);
                    StartActivity(AddDebtorAddressIntent);
                    break;
            }
        }

        private void DebtorActionListCancelClicked(object sender, DialogClickEventArgs e)
        {
            debtorActions.Dismiss();
        }

        /// <summary>
        /// Requests the assets of objassignment; this is called only from the assignment handler.
        /// </summary>
        private void StartGetAssetWebServiceCall()
        {
            objassetRequest = new RepoMobileWS.Asset_Request();
            objassetRequest.AssignmentID = objassignment.AssignmentID;
            ZentaLorWebService.GetAssetAsync(SharedLibrary.strUserToken, objassetRequest);
        }

        /// <summary>
        /// Status 0 sets boolAssetLoaded and fills the list. For assignment type ID 2 only, it also
        /// asks for the voluntary surrender form count, whose reply sets boolAllowVolSurrender.
        /// Status 1 leaves the list empty and the flag false.
        /// </summary>
        private void GetAssetAsync_Completed(object sender, GetAssetCompletedEventArgs e)
        {
            progBarAssetView.Visibility = ViewStates.Invisible;

            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        boolAssetLoaded = true;
                        PopulateAssetList(e.Result.RPMAssetItem);
                        if (objassignment.AssignmentTypeID == 2)
                        {
                            RepoMobileWS.AssetVoluntarySurrenderItem volSurrenderFormCountRequest = new RepoMobileWS.AssetVoluntarySurrenderItem();
                            // The request uses the first returned asset. An empty asset array
                            // throws here, and the catch below finishes the activity.
                            volSurrenderFormCountRequest.AssetID = e.Result.RPMAssetItem[0].AssetID;
                            ZentaLorWebService.GetVoluntarySurrenderFormCountAsync(SharedLibrary.strUserToken, volSurrenderFormCountRequest);
                        }
                        break;
                    case 1:
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    this.Finish();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();
            }
        }

        /// <summary>
        /// Replaces the adapter each time, so assetResultItems always reflects the latest reply.
        /// </summary>
        private void PopulateAssetList(RepoMobileWS.AssetItem[] ListOfAssetItems)
        {
            assetListAdapter = new AssetListAdapter(this, ListOfAssetItems);
            assetListView.Adapter = assetListAdapter;
        }

        private void assetListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The tapped asset is stored for the menu handler, which reads it after the user picks
            // an action.
            currentAssetItem = assetListAdapter.GetItemAtPosition(e.Position);
            assetActionsBuilder.SetTitle("Asset Actions");
            assetActionsBuilder.SetAdapter(assetActionsListAdapter, AssetActionListClicked);
            assetActionsBuilder.SetNegativeButton("Close", AssetActionListCancel_Clicked);
            assetActions = assetActionsBuilder.Create();
            assetActions.Show();
        }

        private void AssetActionListClicked(object sender, DialogClickEventArgs e)
        {
            // Dispatches the asset menu by item ID. Several branches check the assignment state
            // first; when a rule fails they show a toast and return without launching anything.
            var MenuItemID = assetActionsListAdapter.GetItemAtPosition(e.Which).MenuItemID;

            switch (MenuItemID)
            {
                case 900013: // Asset info
                    // Builds a multi-line message from the stored asset, with one labelled field
                    // per line and a newline after each field. The builder is shared, so the
                    // title, message and close button are set again on every use.
                    DialogBuilder.SetTitle("Asset Info");
                    DialogBuilder.SetMessage("VIN: " + currentAssetItem.VIN                           + System.Environment.NewLine +
                                                "License: " + currentAssetItem.LicenseNumber          + System.Environment.NewLine +
                                                "Year: " + currentAssetItem.AssetYear                   + System.Environment.NewLine +
                                                "Make: " + currentAssetItem.Make                       + System.Environment.NewLine +
                                                "Model: " + currentAssetItem.Model                     + System.Environment.NewLine +
                                                "Color: " + currentAssetItem.Color                     + System.Environment.NewLine +
                                                "Model#: " + currentAssetItem.ModelNumber              + System.Environment.NewLine +
                                                "Serial#: " + currentAssetItem.SerialNumber           + System.Environment.NewLine +
                                                "Asset Type: " + currentAssetItem.AssetTypeName            + System.Environment.NewLine +
                                                "Style: " + currentAssetItem.BodyType                     + System.Environment.NewLine +
                                                "Odometer Type: " + currentAssetItem.OdometerTypeName      + System.Environment.NewLine +
                                                "Ignition Key Code: " + currentAssetItem.IgnitionKeyCode   + System.Environment.NewLine +
                                                "Tab Expiration: " + currentAssetItem.LicenseExpiration     + System.Environment.NewLine +
                                                "Trunk Key Code: " + currentAssetItem.TrunkKeyCode          + System.Environment.NewLine +
                                                "State/Prov: " + currentAssetItem.LicenseStateName           + System.Environment.NewLine +
                                                "Door Key Code: " + currentAssetItem.DoorKeyCode            + System.Environment.NewLine +
                                                "Keys: " + currentAssetItem.KeyStatusName                 + System.Environment.NewLine +
                                                "Note: " + currentAssetItem.Note                     + System.Environment.NewLine
                    );
                    DialogBuilder.SetNegativeButton("Close", closeAssetDialog_Click);
                    assetInfoDialog = DialogBuilder.Create();
                    assetInfoDialog.Show();
                    break;
                case 900044: // Condition Report
                    // Tablets get the full condition report with the identity, make and year.
                    // Other devices get the partial report, which carries the AssetID instead.
                    // Both receive the AssignmentID, AssetTypeID and the company restriction type.
                    if (isTablet(this))
                    {
                        var tabletBundle = new Bundle();
                        tabletBundle.PutString("AssignmentID", objassignment.AssignmentID);
                        tabletBundle.PutString("AssignmentIdentity", objassignment.AssignmentIdentity.ToString());
                        tabletBundle.PutInt("AssetTypeID", currentAssetItem.AssetTypeID);
                        tabletBundle.PutString("ASSIGNMENT_MAKE", currentAssetItem.Make);
                        tabletBundle.PutString("ASSIGNMENT_YEAR", currentAssetItem.AssetYear.ToString());
                        tabletBundle.PutInt("CompanyRestrictionTypeID", objassignment.CompanyRestrictionType);

                        var tabletConditionReportIntent = new Intent(this, typeof(ActivityConditionReportFull));
                        tabletConditionReportIntent.AddFlags(ActivityFlags.SingleTop);
                        tabletConditionReportIntent.PutExtras(tabletBundle);
                        StartActivity(tabletConditionReportIntent);
                    }
                    else
                    {
                        var phoneBundle = new Bundle();
                        phoneBundle.PutString("AssignmentID", objassignment.AssignmentID);
                        phoneBundle.PutInt("AssetTypeID", currentAssetItem.AssetTypeID);
                        phoneBundle.PutString("AssetID", currentAssetItem.AssetID);
                        phoneBundle.PutInt("CompanyRestrictionTypeID", objassignment.CompanyRestrictionType);

                        var phoneConditionReportIntent = new Intent(this, typeof(ActivityConditionReportPartial));
                        phoneConditionReportIntent.AddFlags(ActivityFlags.SingleTop);
                        phoneConditionReportIntent.PutExtras(phoneBundle);
                        StartActivity(phoneConditionReportIntent);
                    }
                    break;
                case 900043: // Asset Recovered
                    
                    // Both device branches run the same five checks in the same order and launch
                    // the same recovery activity with the same extras. The checks are: status ID 2
                    // or 3, a primary asset, a type ID other than 19, ClientHold not equal to 1,
                    // and ClosePending not equal to 1. For example, a status ID of 6 stops at the
                    // first check with the not-recoverable toast.
                    if (isTablet(this) == false)
                    {
                        if (objassignment.AssignmentStatusID != 2 && objassignment.AssignmentStatusID != 3)
                        {
                            Toast.MakeText(Application, "Assignment is not in a recoverable status", ToastLength.Long).Show();
                            return;
                        }

                        if (currentAssetItem.Primary == false)
                        {
                            Toast.MakeText(Application, "Asset Recoveries must be done on the primary asset", ToastLength.Long).Show();
                            return;
                        }

                        if (objassignment.AssignmentTypeID == 19)
                        {
                            Toast.MakeText(Application, "Assignment type is not recoverable", ToastLength.Long).Show();
                            return;
                        }

                        if (objassignment.ClientHold == 1)
                        {
                            Toast.MakeText(Application, "Assignment has a client hold and cannot be recovered at this time", ToastLength.Long).Show();
                            return;
                        }

                        if (objassignment.ClosePending == 1)
                        {
                            Toast.MakeText(Application, "Assignment is pending close and cannot be recovered at this time", ToastLength.Long).Show();
                            return;
                        }

                        // The recovery screen receives the assignment's dates, companies, type,
                        // restriction types, OCID and recovered-pending value, together with the
                        // stored asset's ID.
                        var phoneBundle = new Bundle();
                        phoneBundle.PutString("AssignmentID", objassignment.AssignmentID);
                        phoneBundle.PutString("AssignmentInsertDate", objassignment.InsertDate);
                        phoneBundle.PutString("AssetID", currentAssetItem.AssetID);
                        phoneBundle.PutInt("AssignmentStatusID", objassignment.AssignmentStatusID);
                        phoneBundle.PutString("LenderCompany", objassignment.LenderCompanyName);
                        phoneBundle.PutString("VendorCompany", objassignment.VendorCompanyName);
                        phoneBundle.PutString("AssignmentType", objassignment.AssignmentType);
                        phoneBundle.PutString("AssignmentIdentity", objassignment.AssignmentIdentity.ToString());
                        phoneBundle.PutInt("CompanyRestrictionType", objassignment.CompanyRestrictionType);
                        phoneBundle.PutInt("ParentCompanyRestrictionType", objassignment.ParentCompanyRestrictionType);
                        phoneBundle.PutInt("AssignmentOCID", objassignment.OCID);
                        phoneBundle.PutInt("AssignmentTypeID", objassignment.AssignmentTypeID);
                        phoneBundle.PutInt("RecPending", objassignment.RecoveredPending);
                        phoneBundle.PutString("AssignStatusDate", objassignment.AssignmentStatusDate);

                        // The loop has no break, so when several debtors have type ID 1, the last
                        // one's ID and name are what stay in the bundle. When none has it, the
                        // debtor keys are simply absent.
                        foreach (RepoMobileWS.DebtorItem debt in debtorListAdapter.debtorResultItems)
                        {
                            if (debt.DebtorTypeID == 1)
                            {
                                phoneBundle.PutString("AssignmentDebtorID", debt.DebtorID);
                                phoneBundle.PutString("AssignmentDebtorName", debt.FullName);
                            }
                        }

                        var phoneAssetRecoveryIntent = new Intent(this, typeof(ActivityAssetRecoveryFull));
                        phoneAssetRecoveryIntent.AddFlags(ActivityFlags.SingleTop);
                        phoneAssetRecoveryIntent.PutExtras(phoneBundle);
                        StartActivity(phoneAssetRecoveryIntent);
                    }
                    else
                    {
                        if (isTablet(this))
                        {
                            // Same checks and extras as the other branch, on tablets.
                            if (objassignment.AssignmentStatusID != 2 && objassignment.AssignmentStatusID != 3)
                            {
                                Toast.MakeText(Application, "Assignment is not in a recoverable status", ToastLength.Long).Show();
                                return;
                            }

                            if (currentAssetItem.Primary == false)
                            {
                                Toast.MakeText(Application, "Asset Recoveries must be done on the primary asset", ToastLength.Long).Show();
                                return;
                            }

                            if (objassignment.AssignmentTypeID == 19)
                            {
                                Toast.MakeText(Application, "Assignment type is not recoverable", ToastLength.Long).Show();
                                return;
                            }

                            if (objassignment.ClientHold == 1)
                            {
                                Toast.MakeText(Application, "Assignment has a client hold and cannot be recovered at this time", ToastLength.Long).Show();
                                return;
                            }

                            if (objassignment.ClosePending == 1)
                            {
                                Toast.MakeText(Application, "Assignment is pending close and cannot be recovered at this time", ToastLength.Long).Show();
                                return;
                            }

                            var tabletBundle = new Bundle();
                            tabletBundle.PutString("AssignmentID", objassignment.AssignmentID);
                            tabletBundle.PutString("AssignmentInsertDate", objassignment.InsertDate);
                            tabletBundle.PutString("AssetID", currentAssetItem.AssetID);
                            tabletBundle.PutInt("AssignmentStatusID", objassignment.AssignmentStatusID);
                            tabletBundle.PutString("LenderCompany", objassignment.LenderCompanyName);
                            tabletBundle.PutString("VendorCompany", objassignment.VendorCompanyName);
                            tabletBundle.PutString("AssignmentType", objassignment.AssignmentType);
                            tabletBundle.PutString("AssignmentIdentity", objassignment.AssignmentIdentity.ToString());
                            tabletBundle.PutInt("CompanyRestrictionType", objassignment.CompanyRestrictionType);
                            tabletBundle.PutInt("ParentCompanyRestrictionType", objassignment.ParentCompanyRestrictionType);
                            tabletBundle.PutInt("AssignmentOCID", objassignment.OCID);
                            tabletBundle.PutInt("AssignmentTypeID", objassignment.AssignmentTypeID);
                            tabletBundle.PutInt("RecPending", objassignment.RecoveredPending);
                            tabletBundle.PutString("AssignStatusDate", objassignment.AssignmentStatusDate);

                            foreach (RepoMobileWS.DebtorItem debt in debtorListAdapter.debtorResultItems)
                            {
                                if (debt.DebtorTypeID == 1)
                                {
                                    tabletBundle.PutString("AssignmentDebtorID", debt.DebtorID);
                                    tabletBundle.PutString("AssignmentDebtorName", debt.FullName);
                                }
                            }

                            var tabletAssetRecoveryIntent = new Intent(this, typeof(ActivityAssetRecoveryFull));
                            tabletAssetRecoveryIntent.AddFlags(ActivityFlags.SingleTop);
                            tabletAssetRecoveryIntent.PutExtras(tabletBundle);
                            StartActivity(tabletAssetRecoveryIntent);
                        }
                    }
                    break;
                case 900056: // Vol Surrender
                    // Only assignment type ID 2 may proceed. That is the same type for which the
                    // asset handler requests the form count.
                    if (objassignment.AssignmentTypeID != 2)
                    {
                        Toast.MakeText(Application, "Assignment type does not allow voluntary recovery", ToastLength.Long).Show();
                        return;
                    }
                    // The flag is false both after a count reply with status 0 and before any
                    // count reply has arrived, so a tap right after loading gets the same message.
                    if (boolAllowVolSurrender == false)
                    {
                        Toast.MakeText(Application, "Vol Surrender already completed for Asset", ToastLength.Long).Show();
                        return;
                    }
                    var volBundle = new Bundle();
                    volBundle.PutString("AssignmentID", objassignment.AssignmentID);
                    volBundle.PutString("AssetID", currentAssetItem.AssetID);
                    volBundle.PutString("AssetVIN", currentAssetItem.VIN);
                    volBundle.PutString("AssetYear", currentAssetItem.AssetYear.ToString());
                    volBundle.PutString("AssetMake", currentAssetItem.Make);
                    volBundle.PutString("AssetModel", currentAssetItem.Model);
                    volBundle.PutString("RecoveryCompanyName", objassignment.VendorCompanyName);
                    volBundle.PutInt("RecoveryCompanyID", objassignment.OCID);
                    volBundle.PutInt("RecoverCompanyLocationID", objassignment.OLID);
                    // The account number is read back from the header text view, so it is whatever
                    // the assignment reply placed there.
                    volBundle.PutString("AccountNumber", txtClientAccountNumber.Text);
                    // This loop stops at the first debtor with type ID 1, unlike the recovery
                    // branch, which keeps the last match.
                    foreach (RepoMobileWS.DebtorItem debt in debtorListAdapter.debtorResultItems)
                    {
                        if (debt.DebtorTypeID == 1)
                        {
                            var debtorItemObject = debt;
                            volBundle.PutString("DebtorID", debtorItemObject.DebtorID);
                            volBundle.PutString("DebtorFullName", debtorItemObject.FullName);
                            break;
                        }
                    }
                    // This reads the representative tab's adapter: before the representative load
                    // has filled it, the client fields stay empty. When several are primary, the
                    // last one's values stay in the bundle.
                    foreach(RepoMobileWS.AssignmentRepresentativeItem repItemObject in representativeListAdapter?.assignmentRepresentativeResultItem ?? new RepoMobileWS.AssignmentRepresentativeItem[0])
                    {
                        if(repItemObject.Primary == true)
                        {
                            volBundle.PutString("ClientName", repItemObject.CompanyName);
                            volBundle.PutString("ClientAddress1", repItemObject.CompanyAddress1);
                            volBundle.PutString("ClientAddress2", repItemObject.CompanyAddress2);
                            volBundle.PutString("ClientCity", repItemObject.CompanyCity);
                            volBundle.PutString("ClientState", repItemObject.CompanyStateName);
                            volBundle.PutString("ClientZip", repItemObject.CompanyZip);
                            volBundle.PutString("RepName", repItemObject.FullName);
                            volBundle.PutInt("RepUserID", repItemObject.UsersID);
                        }
                    }

                    var voluntarySurrenderIntent = new Intent(this, typeof(ActivityVoluntarySurrender));
                    voluntarySurrenderIntent.AddFlags(ActivityFlags.SingleTop);
                    voluntarySurrenderIntent.PutExtras(volBundle);
                    StartActivity(voluntarySurrenderIntent);
                    break;
                case 900057: // Personal Property List
                    // Requires status ID 6; any other status gets a toast and nothing is launched.
                    if (objassignment.AssignmentStatusID != 6)
                    {
                        Toast.MakeText(Application, "Assignment must be in recovered status to create a personal property report.", ToastLength.Long).Show();
                        return;
                    }
                    var personalPropertyListBundle = new Bundle();
                    personalPropertyListBundle.PutString("AssignmentID", objassignment.AssignmentID);
                    personalPropertyListBundle.PutString("AssignmentIdentity", objassignment.AssignmentIdentity.ToString());
                    personalPropertyListBundle.PutString("AssignmentVIN", currentAssetItem.VIN);
                    // The location ID is passed as a string, not an int.
                    personalPropertyListBundle.PutString("CompanyLocationID", objassignment.OLID.ToString());

                    var personalPropertyReportIntent = new Intent(this, typeof(ActivityPersonalPropertyReport));
                    personalPropertyReportIntent.AddFlags(ActivityFlags.SingleTop);
                    personalPropertyReportIntent.PutExtras(personalPropertyListBundle);
                    StartActivity(personalPropertyReportIntent);
                    break;
                case 900062: //Move to inventory
                    // Also requires status ID 6. The primary asset is the first row with Primary
                    // set, and only a LotDispositionStatus of 0 leads to a request that sets it to
                    // 1. For example, a primary asset whose status is already 1 gets the
                    // already-in-inventory toast and no request is sent.
                    if(objassignment.AssignmentStatusID == 6)
                    {
                        RepoMobileWS.AssetItem primaryAssetItem = null;
                        foreach(RepoMobileWS.AssetItem asset in assetListAdapter.assetResultItems)
                        {
                            if(asset.Primary == true)
                            {
                                primaryAssetItem = asset;
                                break;
                            }
                        }
                        if(primaryAssetItem != null)
                        {
                            var assetLotStatus = primaryAssetItem.LotDispositionStatus;
                            if (assetLotStatus == 0)
                            {
                                // The busy indicator shown here is dismissed in
                                // ChangeLotStatusCompleted.
                                isBusy.SetMessage("Changing Status...");
                                isBusy.Show();
                                RepoMobileWS.LotDispositionStatusChange_Request changeLotStatusRequest = new RepoMobileWS.LotDispositionStatusChange_Request();
                                changeLotStatusRequest.NewLotDispositionStatus = 1;
                                changeLotStatusRequest.AssignmentID = objassignment.AssignmentID;
                                // The note records who made the change, using the signed-in user
                                // name from SharedLibrary.
                                changeLotStatusRequest.Note = "Sent to New Inventory By: " + SharedLibrary.strUserName;
                                ZentaLorWebService.ChangeLotStatusAsync(SharedLibrary.strUserToken, changeLotStatusRequest);
                            }
                            else
                            {
                                Toast.MakeText(Application, "Asset already in inventory", ToastLength.Long).Show();
                            }
                        }
                        else
                        {
                            Toast.MakeText(Application, "No primary asset found for assignment please contact BrivaNo support", ToastLength.Long).Show();
                        }
                    }
                    else
                    {
                        Toast.MakeText(Application, "Assignment must be in recovered status to send asset to inventory", ToastLength.Long).Show();
                    }
                    break;

            }
        }

        private void AssetActionListCancel_Clicked(object sender, DialogClickEventArgs e)
        {
            // Dismisses only this dialog; the builder stays until OnPause.
            assetActions.Dismiss();
        }

        private void closeAssetDialog_Click(Object sender, DialogClickEventArgs e)
        {
            // The asset info builder stays alive for the next opening.
            assetInfoDialog.Dismiss();
        }

        /// <summary>
        /// Dismisses the busy indicator from the move-to-inventory action and shows the server's
        /// message for status 0 or 1. The asset list is not fetched again here, so assetListAdapter
        /// keeps the old LotDispositionStatus until the next resume.
        /// </summary>
        private void ChangeLotStatusCompleted(object sender, ZentaLor.RepoMobileWS.ChangeLotStatusCompletedEventArgs e)
        {
            try
            {
                if (isBusy != null) { isBusy.Dismiss(); }
                switch (e.Result.StatusCode)
                {
                    case 0:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Unlike most handlers here, this one shows the exception's own message before
                // finishing.
                Toast.MakeText(Application, ex.Message, ToastLength.Long).Show();
                this.Finish();
            }
        }

        /// <summary>
        /// Status 0 copies the reply into a new addressArray of the same length and binds it to the
        /// list. Status 1 leaves whatever list was shown before, and status 3 ends the session.
        /// </summary>
        private void GetDebtorAddressesAsync_Completed(object sender, GetAssignmentAddressesCompletedEventArgs e)
        {
            progBarAddressesView.Visibility = ViewStates.Invisible;

            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        int ctrA = 0;

                        //Assigning the addresses to an address array
                        if (addressArray == null)
                        {
                            // Both branches allocate an array exactly the size of the reply, so
                            // the copy below never runs past its end.
                            addressArray = new RepoMobileWS.DebtorAddressItem[e.Result.RPMDebtorAddressItem.Length];
                        }
                        else
                        {
                            // Each reply holds all of the assignment's addresses, so they replace the old ones.
                            int newSize = e.Result.RPMDebtorAddressItem.Length;
                            addressArray = new RepoMobileWS.DebtorAddressItem[newSize];
                        }
                        // ctrA walks the reply in order. For example, a reply of three addresses
                        // fills indexes 0, 1 and 2, which is the whole array.
                        foreach (RepoMobileWS.DebtorAddressItem tst in e.Result.RPMDebtorAddressItem)
                        {
                            addressArray[ctrA] = tst;

                            ctrA++;
                        }

                        //Populate address list
                        PopulateAddressList(addressArray);
                        break;
                    case 1:
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    this.Finish();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();
            }
        }

        private void PopulateAddressList(RepoMobileWS.DebtorAddressItem[] ListOfAddressItems)
        {
            // A new adapter on each reply replaces the rows from any earlier load.
            debtorAddressListAdapter = new DebtorAddressListAdapter(this, ListOfAddressItems);
            addressList.Adapter = debtorAddressListAdapter;
        }

        //Click to open address actions
        protected void DebtorAddressList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Stores the tapped address for every later step, then builds a new builder on each
            // tap instead of reusing one, because this dialog's handlers dispose it.
            selectedDebtorAddress = debtorAddressListAdapter.GetItemAtPosition(e.Position);

            alertDialogBuilder = new AlertDialog.Builder(this);
            alertDialogBuilder.SetTitle("Debtor Address Actions");
            alertDialogBuilder.SetNegativeButton("Close", DebtorAddressListActionsCLOSE_Click);
            alertDialogBuilder.SetAdapter(debtorAddressListActionsAdapter, DebtorAddressListActionsLISTITEM_Click);

            alertDialog = alertDialogBuilder.Create();
            alertDialog.Show();
        }


        private void DebtorAddressListActionsCLOSE_Click(object sender, DialogClickEventArgs e)
        {
            // Disposing both here is why the next tap must build a new pair.
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
        }

        private void DebtorAddressListActionsLISTITEM_Click(object sender, DialogClickEventArgs e)
        {
            // The first dialog is torn down before the action runs, which frees alertDialog and
            // alertDialogBuilder for the follow-up dialogs that reuse those fields.
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();

            var MenuItemID = debtorAddressListActionsAdapter.GetItemAtPosition(e.Which).MenuItemID;
            switch (MenuItemID)
            {
                case 900034:
                    //View on map
                    try
{
                        // The map activity takes its addresses through the static
                        // SharedLibrary.googleAddresses; this array holds only the selected
                        // address.
                        var googleAddresses = new GoogleAddressItem[1];

                        var googleAddress = new GoogleAddressItem();
                        googleAddress.strAssignmentID = selectedDebtorAddress.AssignmentID;
                        googleAddress.strAssignmentIdentity = selectedDebtorAddress.AssignmentIdentity.ToString();
                        // A missing coordinate gets the fixed value -10000000 instead of a parsed
                        // one. Text that ParseFloat cannot read throws and ends in the toast
                        // below, and no map is opened.
                        if (!string.IsNullOrEmpty(selectedDebtorAddress.Latitude))
                        {
                            googleAddress.floatlatitude = Java.Lang.Float.ParseFloat(selectedDebtorAddress.Latitude);
                        }
                        else
                        {
                            googleAddress.floatlatitude = -10000000;
                        }
                        if (!string.IsNullOrEmpty(selectedDebtorAddress.Longitude))
                        {
                            googleAddress.floatlongitude = Java.Lang.Float.ParseFloat(selectedDebtorAddress.Longitude);
                        }
                        else
                        {
                            googleAddress.floatlongitude = -10000000;
                        }
                        googleAddress.intAddressType = selectedDebtorAddress.AddressTypeID;
                        googleAddress.strAddressID = selectedDebtorAddress.DebtorAddressID;

                        // One-line address: Address1, Address2 and City separated by spaces, then
                        // a comma, the state name and the zip code. An empty Address2 leaves a
                        // double space.
                        googleAddress.straddress = selectedDebtorAddress.Address1 + " " + selectedDebtorAddress.Address2 + " " + selectedDebtorAddress.City +
                            ", " + selectedDebtorAddress.StateName + " " + selectedDebtorAddress.Zipcode;

                        // Multi-line detail text for the map, with one labelled field per line.
                        googleAddress.straddressdetail = "Assign #: " + selectedDebtorAddress.AssignmentIdentity +
                                                System.Environment.NewLine + "Address Type: " + selectedDebtorAddress.AddressTypeName +
                                                System.Environment.NewLine + "Status: " + selectedDebtorAddress.AddressStatusName +
                                                System.Environment.NewLine + "Status Note: " + selectedDebtorAddress.AddressStatusNote +
                                                System.Environment.NewLine + "Verified: " + selectedDebtorAddress.AddressVerification.ToString() +
                                                System.Environment.NewLine + "Asset Visible: " + selectedDebtorAddress.AssetVisible.ToString() +
                                                System.Environment.NewLine + "Comments: " + selectedDebtorAddress.Comments + System.Environment.NewLine;

                        googleAddresses[0] = googleAddress;

                        var dAolbundle = new Bundle();
                        // Only a flag travels in the bundle. The addresses are handed over through
                        // the static field, which is set just before StartActivity.
                        dAolbundle.PutBoolean("OriginIsDebtorAddressList", true);
                        var googleMapIntent = new Intent(BaseContext, typeof(ActivityGoogleMapV2));
                        googleMapIntent.AddFlags(ActivityFlags.SingleTop);
                        googleMapIntent.PutExtras(dAolbundle);
                        SharedLibrary.googleAddresses = googleAddresses;
                        StartActivity(googleMapIntent);
                        
                    }
                    catch (Exception ex)
                    {
                        // Any exception while building the map entry only shows its message; the
                        // activity stays open.
                        Toast.MakeText(Application, ex.Message, ToastLength.Long).Show();                       
                    }
                    break;
                case 900027:
                    //Add to runlist
                    alertDialogBuilder = new AlertDialog.Builder(this);
                    alertDialogBuilder.SetTitle("Select Run List");
                    alertDialogBuilder.SetNegativeButton("Close", RunListSelectionCLOSE_Click);
                    alertDialogBuilder.SetAdapter(customRunListAdapter, RunListSelectionLISTITEM_Click);

                    alertDialog = alertDialogBuilder.Create();
                    alertDialog.Show();
                    break;
                case 900060:
                    LayoutInflater li = LayoutInflater.From(this);
                    // The prompt uses an inflated layout, and its reason field is kept in
                    // promptResult for the Invalidate button handler.
                    View promptsView = li.Inflate(Resource.Layout.DebtorAddressInvalidate, null);
                    alertDialogBuilder = new AlertDialog.Builder(this);
                    alertDialogBuilder.SetTitle("Invalidate Address");
                    alertDialogBuilder.SetMessage("Please enter address invalidation reason:");
                    alertDialogBuilder.SetNegativeButton("Cancel", AddressInvalidate_CANCEL);
                    alertDialogBuilder.SetPositiveButton("Invalidate", AddressInvalidate_INVALIDATE);
                    alertDialogBuilder.SetView(promptsView);

                    promptResult = promptsView.FindViewById<EditText>(Resource.Id.txtInvalidateReason);

                    alertDialog = alertDialogBuilder.Create();
                    alertDialog.Show();
                    break;
                case 900063:
                    // Passes the raw latitude and longitude strings, the address parts and a
                    // space-joined address line to the proximity update screen. Unlike the other
                    // launches here, no SingleTop flag is added.
                    string debtorAddressDetail = selectedDebtorAddress.Address1 + " " + selectedDebtorAddress.Address2 + " " + selectedDebtorAddress.City + " " + selectedDebtorAddress.StateName + " " + selectedDebtorAddress.Zipcode;
                    var activityStartIntent = new Intent(this, typeof(ActivityProximityUpdate));
                    var bundle = new Bundle();
                    bundle.PutString("Latitude", selectedDebtorAddress.Latitude);
                    bundle.PutString("Longitude", selectedDebtorAddress.Longitude);
                    bundle.PutInt("AddressType", selectedDebtorAddress.AddressTypeID);
                    bundle.PutString("Address", debtorAddressDetail);
                    bundle.PutString("DebtorAddressID", selectedDebtorAddress.DebtorAddressID);
                    bundle.PutString("AssignmentID", selectedDebtorAddress.AssignmentID);
                    bundle.PutString("Address1", selectedDebtorAddress.Address1);
                    bundle.PutString("Address2", selectedDebtorAddress.Address2);
                    bundle.PutString("City", selectedDebtorAddress.City);
                    bundle.PutString("State", selectedDebtorAddress.StateName);
                    bundle.PutString("Zip", selectedDebtorAddress.Zipcode);
                    activityStartIntent.PutExtras(bundle);
                    StartActivity(activityStartIntent);
                    break;
            }
        }

        private void AddressInvalidate_CANCEL(object sender, DialogClickEventArgs e)
        {
            // Closing without invalidating disposes the prompt and its builder, as the other exits
            // do.
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
        }

        private void AddressInvalidate_INVALIDATE(object sender, DialogClickEventArgs e)
        {
            // The invalidation is sent only when the reason text is not empty. For example, an
            // empty field gives a toast and no request. Either way the dialog is closed and
            // disposed below, so an empty reason means opening the action again.
            if (promptResult.Text.Length > 0)
            {
                isBusy.SetMessage("Invalidating...");
                isBusy.Show();
                // The busy indicator shown here is hidden in InvalidateAddress_Completed.
                ZentaLorWebService.InvalidateAddressAsync
                    (SharedLibrary.strUserToken, selectedDebtorAddress.DebtorAddressID, selectedDebtorAddress.AssignmentID, promptResult.Text);
            }
            else
            {
                Toast.MakeText(Application, "Invaldate reason required", ToastLength.Long).Show();
            }

            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
        }

        private void RunListSelectionCLOSE_Click(object sender, DialogClickEventArgs e)
        {
            // Closing the picker sends nothing and leaves selectedCustomRunListItem as it was.
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
        }

        private void RunListSelectionLISTITEM_Click(object sender, DialogClickEventArgs e)
        {
            // The picker is disposed before the request is built; the selected row is read from
            // the adapter, which stays alive.
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();

            selectedCustomRunListItem = customRunListAdapter.GetItemAtPosition(e.Which);
            isBusy.SetMessage("Adding address to runlist...");
            isBusy.Show();
            RepoMobileWS.RunList_Request request = new RunList_Request();
            // The row with strID "-100" is the default entry that populateCustomRunList places
            // first, and it is sent as a null CustomRunListID. Any other row sends its own ID.
            if(selectedCustomRunListItem.strID == "-100")
            {
                request.CustomRunListID = null;
            }
            else
            {
                request.CustomRunListID = selectedCustomRunListItem.strID;
            }
            request.UsersID = SharedLibrary.intUserID;
            request.DebtorAddressID = selectedDebtorAddress.DebtorAddressID;
            // The busy indicator shown above is hidden in AddAddressToRunList_Completed.
            ZentaLorWebService.AddAddressToRunListAsync(SharedLibrary.strUserToken, request);
        }

        /// <summary>
        /// Hides, rather than dismisses, the busy indicator and shows the server's message for
        /// status 0 or 1. The address list is not fetched again here.
        /// </summary>
        private void InvalidateAddress_Completed(object sender, RepoMobileWS.InvalidateAddressCompletedEventArgs e)
        {
            if (isBusy != null) { isBusy.Hide(); }

            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                // The activity finishes after either error message.
                this.Finish();
            }

        }

        /// <summary>
        /// Hides the busy indicator and shows the server's message for status 0 or 1; the selected
        /// address and picker state are left untouched.
        /// </summary>
        private void AddAddressToRunList_Completed(object sender, RepoMobileWS.AddAddressToRunListCompletedEventArgs e)
        {
            if (isBusy != null) { isBusy.Hide(); }

            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();
            }
        }

        /// <summary>
        /// Status 0 with a non-null list rebuilds customRunListAdapter, while a null list leaves
        /// any earlier adapter in place. Status 1 shows the message and closes the whole activity,
        /// not just the run list feature.
        /// </summary>
        private void GetUsersCustomRunLists_Completed(object sender, GetUsersCustomRunListsCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        //Populate custom run list
                        if (e.Result.RPMCustomRunLists != null)
                        {
                            populateCustomRunList(e.Result.RPMCustomRunLists);
                        }
                        break;
                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();
            }
        }

        /// <summary>
        /// Builds the picker rows with a default entry first. For example, two custom lists give an
        /// array of length 3: index 0 is the default with strID "-100", and indexes 1 and 2 hold
        /// the lists in reply order, because i starts at 1 and goes up after each copy.
        /// </summary>
        private void populateCustomRunList(RepoMobileWS.CustomRunListItem[] pCustomRunListItems)
        {
            int i = 1;
            DropDownItem[] ddCustomRunListItemArray = new DropDownItem[pCustomRunListItems.Length + i];
            var ddCustomRunListItem = new DropDownItem();
            ddCustomRunListItem.strID = "-100";
            ddCustomRunListItem.Name = "Default Run List";
            ddCustomRunListItemArray[0] = ddCustomRunListItem;

            foreach (RepoMobileWS.CustomRunListItem strTest in pCustomRunListItems)
            {
                ddCustomRunListItem = null;
                ddCustomRunListItem = new DropDownItem();
                ddCustomRunListItem.strID = strTest.CustomRunListID;
                ddCustomRunListItem.Name = strTest.CustomRunListName;
                ddCustomRunListItemArray[i] = ddCustomRunListItem;
                i++;
            }
            customRunListAdapter = new ListAdapterDropDownItems(this, ddCustomRunListItemArray);
        }

        /// <summary>
        /// Requests the adjusters of objassignment; this is called only from the assignment
        /// handler.
        /// </summary>
        private void StartGetAdjusterWebServiceCall()
        {
            objadjusterRequest = new AssignmentAdjuster_Request();
            objadjusterRequest.AssignmentID = objassignment.AssignmentID;
            ZentaLorWebService.GetAssignmentAdjustersAsync(SharedLibrary.strUserToken, objadjusterRequest);
        }

        /// <summary>
        /// Status 0 fills the adjuster list; status 1 leaves it empty; status 3 ends the session.
        /// </summary>
        private void GetAssignmentAdjustersAsync_Completed(object sender, GetAssignmentAdjustersCompletedEventArgs e)
        {
            progBarAdjusterView.Visibility = ViewStates.Invisible;

            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        PopulateAdjusterList(e.Result.RPMAssignmentAdjusterItems);
                        break;
                    case 1:
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    this.Finish();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();
            }
        }

        private void PopulateAdjusterList(RepoMobileWS.AssignmentAdjusterItem[] ListOfAdjusterItems)
        {
            // A new adapter on each reply replaces any earlier rows.
            adjusterListAdapter = new AdjusterListAdapter(this, ListOfAdjusterItems);
            adjusterListView.Adapter = adjusterListAdapter;
        }

        private void adjusterListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Permission 900014 decides whether tapping an adjuster opens that user's phone
            // numbers; without it, the tap only shows a denial toast.
            if (CheckForPermission(900014))
            {
                try
                {
                    var bundleA = new Bundle();
                    // The tapped row's UsersID is passed as an int, and any exception while
                    // building or starting the intent only shows its message.
                    bundleA.PutInt("UsersID", adjusterListAdapter.GetItemAtPosition(e.Position).UsersID);

                    var UsersPhoneNumberListIntent = new Intent(this, typeof(ActivityUsersPhoneNumberList));
                    UsersPhoneNumberListIntent.PutExtras(bundleA);
                    UsersPhoneNumberListIntent.AddFlags(ActivityFlags.SingleTop);
                    StartActivity(UsersPhoneNumberListIntent);
                }
                catch (Exception ex)
                {
                    Toast.MakeText(Application, ex.Message, ToastLength.Long).Show();
                }
            }
            else
            {
                Toast.MakeText(Application, "Adjuster Actions Permission: " + "Denied" + System.Environment.NewLine +
                                            "Contact your manager or system admin to request this permission", ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Requests the representatives of objassignment; this is called only from the assignment
        /// handler.
        /// </summary>
        private void StartGetRepresentativeWebServiceCall()
        {
            objrepresentativeRequest = new AssignmentRepresentative_Request();
            objrepresentativeRequest.AssignmentID = objassignment.AssignmentID;
            ZentaLorWebService.GetAssignmentRepresentativeAsync(SharedLibrary.strUserToken, objrepresentativeRequest);
        }

        /// <summary>
        /// Status 0 fills representativeListAdapter, which the Vol Surrender action later searches
        /// for the primary representative. Status 1 leaves it null.
        /// </summary>
        private void GetAssignmentRepresentativesAsync_Completed(object sender, GetAssignmentRepresentativeCompletedEventArgs e)
        {
            progBarClientView.Visibility = ViewStates.Invisible;

            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        PopulateRepresentativeList(e.Result.RPMAssignmentRepresentativeItem);
                        break;
                    case 1:
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    this.Finish();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();
            }
        }

        private void PopulateRepresentativeList(RepoMobileWS.AssignmentRepresentativeItem[] ListOfRepresentativeItems)
        {
            representativeListAdapter = new RepresentativeListAdapter(this, ListOfRepresentativeItems);
            representativeListView.Adapter = representativeListAdapter;
        }

        private void representativeListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Same flow as the adjuster tap, but gated by permission 900015 and reading the
            // representative row's UsersID.
            if (CheckForPermission(900015))
            {
                try
                {
                    var bundleA = new Bundle();
                    bundleA.PutInt("UsersID", representativeListAdapter.GetItemAtPosition(e.Position).UsersID);

                    var UsersPhoneNumberListIntent = new Intent(this, typeof(ActivityUsersPhoneNumberList));
                    UsersPhoneNumberListIntent.PutExtras(bundleA);
                    UsersPhoneNumberListIntent.AddFlags(ActivityFlags.SingleTop);
                    StartActivity(UsersPhoneNumberListIntent);
                }
                catch (Exception ex)
                {
                    Toast.MakeText(Application, ex.Message, ToastLength.Long).Show();
                }
            }
            else
            {
                Toast.MakeText(Application, "Rep Actions Permission: " + "Denied" + System.Environment.NewLine +
                                            "Contact your manager or system admin to request this permission", ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Requests the updates of objassignment; this is called only from the assignment handler.
        /// </summary>
        private void StartGetUpdatesWebServiceCall()
        {
            objassignmentupdatesRequest = new AssignmentUpdates_Request();
            objassignmentupdatesRequest.AssignmentID = objassignment.AssignmentID;
            ZentaLorWebService.GetAssignmentUpdatesAsync(SharedLibrary.strUserToken, objassignmentupdatesRequest);
        }

        /// <summary>
        /// Status 0 fills the updates list; status 1 leaves it empty; status 3 ends the session.
        /// </summary>
        private void GetAssignmentUpdatesAsync_Completed(object sender, GetAssignmentUpdatesCompletedEventArgs e)
        {
            progBarUpdatesView.Visibility = ViewStates.Invisible;

            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        PopulateUpdatesList(e.Result.RPMAssignmentUpdates);
                        break;
                    case 1:
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    this.Finish();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();
            }
        }

        private void PopulateUpdatesList(RepoMobileWS.AssignmentUpdateItem[] ListOfUpdateItems)
        {
            updatesListAdapter = new UpdatesListAdapter(this, ListOfUpdateItems);
            updatesListView.Adapter = updatesListAdapter;
        }

        private void updatesListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Within status 0, the message text decides what happens: "Success" fills the list, while
        /// "0 Paycards" and any other text leave it empty.
        /// </summary>
        private void GetAssignmentPaycards_Completed(object sender, Get_AssignmentsPaycardCompletedEventArgs e)
        {
            progBarPayCardView.Visibility = ViewStates.Invisible;

            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        switch (e.Result.StatusMessage)
                        {
                            case "Success":
                                populatePaycardList(e.Result.Paycards);
                                break;
                            case "0 Paycards":
                                break;
                        }
                        break;
                    case 1:
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    this.Finish();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();
            }
        }

        private void populatePaycardList(RepoMobileWS.PaycardItem[] ListOfPaycards)
        {
            paycardListAdapter = new PaycardListAdapter(this, ListOfPaycards);
            paycardListView.Adapter = paycardListAdapter;
        }

        /// <summary>
        /// Opens the overview for the tapped paycard, identified by its PaycardID string.
        /// </summary>
        private void paycardListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var bundleC = new Bundle();
            bundleC.PutString("PaycardID", paycardListAdapter.GetItemAtPosition(e.Position).PaycardID);

            var PaycardOverviewIntent = new Intent(this, typeof(ActivityPaycardOverview));
            PaycardOverviewIntent.PutExtras(bundleC);
            PaycardOverviewIntent.AddFlags(ActivityFlags.SingleTop);
            StartActivity(PaycardOverviewIntent);
        }

        /// <summary>
        /// Hides the asset spinner again and sets boolAllowVolSurrender: status 0 gives false and
        /// status 1 gives true. Status 3 ends the session and leaves the flag as it was.
        /// </summary>
        private void GetVoluntarySurrenderFormCount_Completed(object sender, GetVoluntarySurrenderFormCountCompletedEventArgs e)
        {
            progBarAssetView.Visibility = ViewStates.Invisible;

            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        boolAllowVolSurrender = false;
                        break;
                    case 1:
                        boolAllowVolSurrender = true;
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    this.Finish();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                this.Finish();
            }
        }

        #region Buttons
        //================ START BUTTON CLICK EVENTS ================
        private void btnSpecialInstructions_Click(Object IntentSender, EventArgs er)
        {
            // Special instructions are flipper child 8 while their button is first in the strip at
            // scroll position 0. The remaining buttons use children 1 to 6, with positions rising
            // by 200 in the order given to SetButtons.
            assignmentViewFlipper.DisplayedChild = 8;
            swipeHandler.SetCurrentScrollPosition(0);
            swipeHandler.SetSelectedButton();
        }

        private void btnDebtor_Click(Object IntentSender, EventArgs er)
        {
            // Each handler sets a scroll position and a flipper child, then has the swipe detector
            // mark the matching button; for example, debtors are child 1 at position 200.
            swipeHandler.SetCurrentScrollPosition(200);
            assignmentViewFlipper.DisplayedChild = 1;
            swipeHandler.SetSelectedButton();
        }

        private void btnAddresses_Click(Object IntentSender, EventArgs er)
        {
            swipeHandler.SetCurrentScrollPosition(400);
            assignmentViewFlipper.DisplayedChild = 2;
            swipeHandler.SetSelectedButton();
        }

        private void btnAsset_Click(Object IntentSender, EventArgs er)
        {
            swipeHandler.SetCurrentScrollPosition(600);
            assignmentViewFlipper.DisplayedChild = 3;
            swipeHandler.SetSelectedButton();
        }

        private void btnAdjuster_Click(Object IntentSender, EventArgs er)
        {
            swipeHandler.SetCurrentScrollPosition(800);
            assignmentViewFlipper.DisplayedChild = 4;
            swipeHandler.SetSelectedButton();
        }

        private void btnClient_Click(Object IntentSender, EventArgs er)
        {
            swipeHandler.SetCurrentScrollPosition(1000);
            assignmentViewFlipper.DisplayedChild = 5;
            swipeHandler.SetSelectedButton();
        }

        private void btnPaycard_Click(Object IntentSender, EventArgs er)
        {
            swipeHandler.SetCurrentScrollPosition(1200);
            assignmentViewFlipper.DisplayedChild = 6;
            swipeHandler.SetSelectedButton();
        }
        private void btnUpdates_Click(Object IntentSender, EventArgs er)
        {
            swipeHandler.SetCurrentScrollPosition(1400);
            // Uses the last child instead of a fixed index, so it reaches the last page whether or
            // not OnCreate removed the paycard page.
            assignmentViewFlipper.DisplayedChild = assignmentViewFlipper.ChildCount - 1;
            swipeHandler.SetSelectedButton();
        }
        //================ END BUTTON CLICK EVENTS ================
        #endregion
    }
}
