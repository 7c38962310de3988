/*
 * Reuses the search-results screen as a priority list: it sets the title and, on each resume,
 * replaces the shared search request with a priority query for the current user before the base
 * class resumes.
 */
using System.Collections.Generic;
using Android.App;
using Android.Net;
using Android.Util;
using Android.Text;
using Android.OS;
using Android.Media;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Locations;
using Android.Text.Style;

namespace ZentaLor
{
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation)]
    public class ActivityPriorityAssignmentList : ActivitySearchResults
    {
        private RepoMobileWS.SearchRequest searchRequest;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            txtMenuTitle.Text = "Priority List";
        }
        protected override void OnPause()
        {
            base.OnPause();
        }
        protected override void OnResume()
        {
            txtMenuTitle.Text = "Priority List";

            // A new request is built on every resume and stored in SharedLibrary.searchRequest
            // before base.OnResume is called, so it is already in place when the base resume code
            // runs.
            searchRequest = new RepoMobileWS.SearchRequest();
            searchRequest.FindAssignmentAccessLevel = SharedLibrary.findAssignmentAccessLevel;
            searchRequest.Priority = 1;
            searchRequest.AssignmentStatusID = (-200).ToString();
            searchRequest.UsersID = SharedLibrary.intUserID;

            SharedLibrary.searchRequest = searchRequest;
            base.OnResume();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }
    }
}
