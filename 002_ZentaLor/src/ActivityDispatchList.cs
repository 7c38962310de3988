/*
 * Dispatch list screen built on ActivitySearchResults. It changes only the title, the search
 * request, the list adapter and what a tapped row does. OnResume stores a request with the user's
 * assignment access level and status ID "1" in SharedLibrary.searchRequest, then calls
 * base.OnResume. A tap stores the row's assignment ID and opens an action dialog whose choice
 * starts either the transfer screen or the detail screen with that ID.
 */
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.Views;
using Android.Runtime;

namespace ZentaLor
{
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class ActivityDispatchList : ActivitySearchResults
    {

        #region WebServices
        private ZentaLor.RepoMobileWS.SearchRequest searchRequest;
        #endregion
        #region AndroidApp
        //Dispatch List Actions menu listitem
        private MenuListAdapter dispatchActionsListAdapter;
        #endregion

        #region ObjectRepresentations
        #endregion
        #region AndroidControls
        #endregion

       
      

        #region AndroidEventHandlers
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            txtMenuTitle.Text = "Dispatch List";
        }
        protected override void OnPause()
        {
            base.OnPause();
        }

        protected override void OnResume()
        {
            // A fresh request is placed in SharedLibrary.searchRequest before base.OnResume is
            // called. AssignmentStatusID is sent as the string "1".
            searchRequest = new ZentaLor.RepoMobileWS.SearchRequest();
            searchRequest.FindAssignmentAccessLevel = SharedLibrary.findAssignmentAccessLevel;
            searchRequest.AssignmentStatusID = 1.ToString();
            SharedLibrary.searchRequest = searchRequest;
            base.OnResume();
            // The title is set again after base.OnResume has run.
            txtMenuTitle.Text = "Dispatch List";
            //ensure you are updating these lists in OnResume so they relect the users differences from their last home screen entry
            dispatchActionsListAdapter = new MenuListAdapter(this, GetPermissionBasedMenuItems((int)Collections.PermissionGroup.DispatchListActions));
        }
        protected override void OnDestroy()
        {
            base.OnDestroy();
        }
        protected override void populateSearchList(ZentaLor.RepoMobileWS.SearchItem[] pListOfSearchItems)
        {
            // Overrides the base population to build SearchListAdapter with its third argument set
            // to true. The adapter is replaced on each result.
            searchListAdapter = new SearchListAdapter(this, pListOfSearchItems, true);
            searchList.Adapter = searchListAdapter;
        }
        #endregion






        #region AndroidEventHandlers and Helpers


        protected override void searchListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Only the AssignmentID string of the tapped row is kept; both actions pass it on.
            selectedAssignmentID = searchListAdapter.GetItemAtPosition(e.Position).AssignmentID;



            dialogBuilder = new Android.App.AlertDialog.Builder(this);
            dialogBuilder.SetTitle("Dispatch List Actions");

            dialogBuilder.SetNegativeButton("Close", DispatchListActionsCLOSE_Click);

            dialogBuilder.SetAdapter(dispatchActionsListAdapter, DispatchListActionsLISTITEM_Click);
            alertDialog = dialogBuilder.Create();
            alertDialog.Show();
        }
        private void DispatchListActionsCLOSE_Click(object sender, DialogClickEventArgs e)
        {
           
            alertDialog.Dismiss();
            alertDialog.Dispose();
            dialogBuilder.Dispose();
        }
        /// <summary>
        /// The dialog is closed before the menu row chosen by e.Which is looked up.
        /// </summary>
        private void DispatchListActionsLISTITEM_Click(object sender, DialogClickEventArgs e)
        {
           
            alertDialog.Dismiss();
            alertDialog.Dispose();
            dialogBuilder.Dispose();
            // 900054 opens ActivityDispatchTransfer and 900051 opens ActivityAssignmentDetail.
            // Both send AssignmentID in the extras and set ClearTop. Any other ID only closes the
            // dialog.
            switch (dispatchActionsListAdapter.GetItemAtPosition(e.Which).MenuItemID)
            {
                case 900054:
                    Bundle b = new Bundle();
                    b.PutString("AssignmentID", selectedAssignmentID);
                    Intent intent = new Intent(this, typeof(ActivityDispatchTransfer));
                    intent.AddFlags(ActivityFlags.ClearTop);
                    intent.PutExtras(b);
                    this.StartActivity(intent);
                    break;
                case 900051:
                    Bundle bundle = new Bundle();
                    bundle.PutString("AssignmentID", selectedAssignmentID);
                    Intent intentdetail = new Intent(this, typeof(ActivityAssignmentDetail));
                    intentdetail.AddFlags(ActivityFlags.ClearTop);
                    intentdetail.PutExtras(bundle);
                    this.StartActivity(intentdetail);
                    break;
            }
        }
        #endregion


    }
}
