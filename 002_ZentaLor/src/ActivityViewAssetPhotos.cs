/*
 * Shows the images attached to one assignment in a Gallery. OnCreate reads the AssignmentID extra
 * and subscribes to the attachment completion event. Each OnResume requests that assignment's
 * attachments and shows the busy dialog. The completion handler dismisses the dialog and binds a
 * new image adapter for status 0. Otherwise it toasts the message for status 1, ends the session
 * for status 3, or finishes the activity when the call fails.
 */
using Android.App;
using Android.OS;
using Android.Content;
using Android.Widget;
using ZentaLor.RepoMobileWS;
using System;

namespace ZentaLor
{
	[Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation)]
	class ActivityViewAssetPhotos : ActivityZentaLor
    {
        /// <summary>
        /// Filled only by populateGallery.
        /// </summary>
        private Gallery galleryImages;
        private TextView txtMenuTitle;
        /// <summary>
        /// Read once in OnCreate and reused by every resume's request.
        /// </summary>
        private string strAssignmentID;
        private ListAdapterImages imageListAdapter;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if (isTablet(this))
            {
                this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.ViewAttachments);
            }
            else
            {
                this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.ViewAttachments);
            }

            strAssignmentID = Intent.GetStringExtra("AssignmentID");

            txtMenuTitle = (TextView)FindViewById(Resource.Id.txtPageTitle);
            txtMenuTitle.Text = "Asset Photos";

            galleryImages = (Gallery)FindViewById(Resource.Id.asset_photos_gallery);

            // The handler runs for every attachment completion raised by ZentaLorWebService.
            ZentaLorWebService.Get_Attachment_From_ArchiveCompleted += new RepoMobileWS.Get_Attachment_From_ArchiveCompletedEventHandler(GetAttachmentsFromArchive_Completed);
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Sent on every resume, so returning to this screen fetches the photos again.
            ZentaLorWebService.Get_Attachment_From_ArchiveAsync(SharedLibrary.strUserToken, strAssignmentID, "153"); //153 - Asset Photos

            this.isBusy.SetMessage("Getting photos...");
            this.isBusy.Show();
        }

        private void GetAttachmentsFromArchive_Completed(object sender, Get_Attachment_From_ArchiveCompletedEventArgs e)
        {
            // Dismissed before e.Result is read, so the dialog closes even when reading the result
            // throws.
            if (isBusy != null)
            {
                isBusy.Dismiss();
            }

            try
            {
                // Only status 0 binds images. Status 1 leaves any gallery from an earlier resume
                // in place.
                switch (e.Result.StatusCode)
                {
                    case 0:
                        populateGallery(e.Result.ImageItemArray);
                        break;
                    case 1:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (System.Exception err)
            {
                // The connectivity check only chooses the message; the activity finishes in both
                // branches.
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

        private void populateGallery(ImageItem[] pimageItems)
        {
            // A new adapter replaces the previous one on each successful fetch.
            imageListAdapter = new ListAdapterImages(this, pimageItems, 150, 200);
            this.galleryImages.Adapter = imageListAdapter;
        }
    }
}
