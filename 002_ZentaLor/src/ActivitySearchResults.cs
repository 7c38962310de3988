/*
 * Shows web-service search results in a list and opens the assignment detail screen for a tapped
 * row. OnCreate binds the views and subscribes to the search completion event on the shared
 * ZentaLorWebService. When the launching intent carries a scanned identity, OnCreate also stores a
 * new SearchRequest in SharedLibrary.searchRequest. Every OnResume then sends whatever request
 * SharedLibrary.searchRequest holds. The completion handler decides from the status code whether
 * to fill the list, warn about truncation, toast or end the session. A tap reads the row's
 * AssignmentID and passes it as an extra to ActivityAssignmentDetail.
 */
using Android.App;
using Android.OS;
using Android.Content;
using Android.Widget;
using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
    /// <summary>
    /// Listing KeyboardHidden and Orientation here stops Android from recreating the activity on
    /// those changes, so OnCreate does not rerun and subscribe its handlers again.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation)]
    public class ActivitySearchResults : ActivityZentaLor
    {
        /// <summary>
        /// Rebuilt on every populateSearchList call and disposed in OnDestroy.
        /// </summary>
        protected SearchListAdapter searchListAdapter;
        protected ListView searchList;
        protected TextView txtMenuTitle;
        /// <summary>
        /// Set by a row tap just before it is sent as the "AssignmentID" extra.
        /// </summary>
        protected string selectedAssignmentID;
        /// <summary>
        /// The truncation dialog lives in fields so that its Ok handler can dismiss and dispose
        /// both objects.
        /// </summary>
        protected AlertDialog.Builder dialogBuilder;
        protected AlertDialog alertDialog;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Both branches load the same layout; only the locked orientation differs.
            if (isTablet(this))
            {
                this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.LinearListView);
            }
            else
            {
                this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.LinearListView);
            }

            this.txtMenuTitle = (TextView)FindViewById(Resource.Id.txtPageTitle);
            this.searchList = FindViewById<ListView>(Resource.Id.Main_ListView);
            searchList.ItemClick += new System.EventHandler<AdapterView.ItemClickEventArgs>(searchListView_ItemClick);
            // The handler runs for every GetSearchResults completion raised by ZentaLorWebService.
            ZentaLorWebService.GetSearchResultsCompleted += new RepoMobileWS.GetSearchResultsCompletedEventHandler(GetSearchResultsAsync_Complete);

            //Instantiate new search request with the scanned assignment identity
            if (Intent.GetStringExtra("MainMenuQRScan") != null && Intent.GetStringExtra("MainMenuQRScan").Length > 1)
            {
                // Runs only when the scan extra is longer than one character; otherwise the
                // request already stored in SharedLibrary is reused unchanged.
                SearchRequest newSearchRequest = new SearchRequest();
                newSearchRequest.AssignmentIdentity = Intent.GetStringExtra("MainMenuQRScan");
                newSearchRequest.FindAssignmentAccessLevel = SharedLibrary.findAssignmentAccessLevel;

                // Only the AgentSelf access level limits the search to the current user's ID.
                if(SharedLibrary.findAssignmentAccessLevel == RepoMobileWS.FindAssignmentAccessLevelEnum.AgentSelf)
                {
                    newSearchRequest.UsersID = SharedLibrary.intUserID;
                }

                // OnResume reads the request from here, so this must be set before the first
                // resume.
                SharedLibrary.searchRequest = newSearchRequest;
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            // The busy dialog appears only before the list has an adapter. When the user returns
            // from the detail screen, the search reruns silently and the list is replaced when it
            // completes.
            if(searchList.Adapter == null)
            {
                this.isBusy.SetMessage("Searching....");
                this.isBusy.Show();
            }

            txtMenuTitle.Text = "Search Results";

            // Sent on every resume, so coming back to this screen refreshes the results.
            ZentaLorWebService.GetSearchResultsAsync(SharedLibrary.strUserToken, SharedLibrary.searchRequest, SharedLibrary.intMaxNumberOfResults);
        }

        protected override void OnPause()
        {
            base.OnPause();
            // OnResume sets the title again.
            this.txtMenuTitle.Text = "";
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            if (searchListAdapter != null)
            {
                searchListAdapter.Dispose();
                searchListAdapter = null;
            }
        }

        /// <summary>
        /// Populates search list with array of REPOSIT assignment details
        /// </summary>
        /// <param name="pListOfSearchItems">
        /// List of REPOSIT assignments called in Web Service
        /// </param>
        protected virtual void populateSearchList(SearchItem[] pListOfSearchItems)
        {
            // Virtual, so a subclass can change how the results are bound. Each call replaces the
            // previous adapter.
            searchListAdapter = new SearchListAdapter(this, pListOfSearchItems, false); 
            this.searchList.Adapter = this.searchListAdapter;
        }

        private void GetSearchResultsAsync_Complete(object sender, GetSearchResultsCompletedEventArgs e)
        {
            // Dismissed before e.Result is read, so the dialog closes even when reading the result
            // throws.
            if (isBusy != null)
            {
                isBusy.Dismiss();
            }

            try
            {
                string strSQL = e.Result.SQL;
                // The title shows the server's status message for every status code, including
                // codes not handled below.
                txtMenuTitle.Text = e.Result.StatusMessage;

                // Code 0 fills the list. Code 2 fills it and adds a truncation notice. Code 1 only
                // shows a toast. Code 3 ends the invalid session.
                switch (e.Result.StatusCode)
                {
                    case 0:
                        populateSearchList(e.Result.RPMSearchItem);
                        break;
                    case 2:
                        populateSearchList(e.Result.RPMSearchItem);

                        dialogBuilder = new AlertDialog.Builder(this);
                        dialogBuilder.SetTitle("Results Truncated");
                        dialogBuilder.SetMessage("Your results have been limited to 200. Please narrow your search.");
                        dialogBuilder.SetPositiveButton("Ok", AknowledgeTruncated_Click);
                        alertDialog = dialogBuilder.Create();
                        alertDialog.Show();

                        break;
                    case 1:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (System.Exception err)
            {
                // When the web service call failed, reading e.Result throws, and the handler lands
                // here. The connectivity check only chooses which message to show; the activity
                // finishes either way.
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

        private void AknowledgeTruncated_Click(object sender, DialogClickEventArgs e)
        {
            // Frees both dialog objects; a later truncation creates new ones.
            alertDialog.Dismiss();
            alertDialog.Dispose();
            dialogBuilder.Dispose();
        }

        /// <summary>
        /// Opens the assignment detail for the selected search result.
        /// </summary>
        protected virtual void searchListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Position indexes into the adapter's items, so the adapter must already be set
            // before a tap can arrive.
            this.selectedAssignmentID = this.searchListAdapter.GetItemAtPosition(e.Position).AssignmentID;

            Bundle myBundle = new Bundle();
            myBundle.PutString("AssignmentID", this.selectedAssignmentID);

            Intent myIntent = new Intent(this, typeof(ActivityAssignmentDetail));
            // With SingleTop, a detail activity already at the top of the stack is reused instead
            // of a second one being started.
            myIntent.AddFlags(ActivityFlags.SingleTop);
            myIntent.PutExtras(myBundle);
            this.StartActivity(myIntent);
        }
    }
}
