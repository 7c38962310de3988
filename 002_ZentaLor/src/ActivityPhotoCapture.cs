/*
 * Lets the user choose an attachment type from a spinner, then either take a camera photo or pick
 * a gallery image, and uploads the result as JPEG bytes through the shared web service. OnCreate
 * wires the buttons, subscribes to two completion events and requests the type list, and the list
 * handler fills the spinner. Both buttons do nothing until a spinner selection exists. The start
 * methods write the file name, assignment ID and type ID into SharedLibrary static fields before
 * launching the external activity, and OnActivityResult reads them back to find, decode, rotate,
 * compress and upload the image. The intents are created in OnResume and released in OnPause, so
 * launches only work while the screen is resumed.
 */
using System;
using System.IO;

using Android.App;
using Android.Net;
using Android.Util;
using Android.Text;
using Android.OS;
using Android.Media;
using Android.Views;
using Android.Webkit;
using Android.Graphics;
using Android.Widget;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Locations;
using Android.Text.Style;
using Android.Provider;
using Uri = Android.Net.Uri;



namespace ZentaLor
{
    /// <summary>
    /// Because keyboard and orientation changes are declared as handled here, rotating the device
    /// does not recreate the activity, so the selected type and photoOutputURI are kept across
    /// rotations.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation, LaunchMode = Android.Content.PM.LaunchMode.SingleTask)]
    class ActivityPhotoCapture : ActivityZentaLor
    {
        private ImageButton imgbtnTakePhoto;
        private ImageButton imgbtnUploadFromGallery;
        /// <summary>
        /// Request codes passed to StartActivityForResult and matched in the OnActivityResult
        /// switch, so the two values must stay distinct.
        /// </summary>
        private const int TAKE_PHOTO = 1337;
        private const int PICK_FROM_GALLERY = 2;
        /// <summary>
        /// File URI built by both start methods; only startPhotoCapture hands it to another app. It
        /// is released in OnDestroy.
        /// </summary>
        private Uri photoOutputURI;
        /// <summary>
        /// Assigned only in the API 18-and-below branch of getRealPathFromURI and released in
        /// OnDestroy.
        /// </summary>
        private ContentResolver contentResolver;

        //Dropdown Variables
        private DropDownItem[] validAttachmentTypes;
        /// <summary>
        /// Kept so the ItemSelected handler can map a spinner position back to its DropDownItem.
        /// </summary>
        private ListAdapterDropDownItems validAttachmentTypeListAdapter;
        /// <summary>
        /// Stays null until the spinner reports a selection; both button handlers test it and do
        /// nothing while it is null.
        /// </summary>
        private DropDownItem currentlySelectedAttachmentType;
        private Spinner spinnerValidAttachmentTypes;

        /// <summary>
        /// Both intents exist only between OnResume and OnPause; at any other time they are null.
        /// </summary>
        private Intent pickFromGalleryIntent;
        private Intent takePhotoIntent;
        protected override void OnCreate(Bundle bundle)
        {
            StrictMode.VmPolicy.Builder builder = new StrictMode.VmPolicy.Builder();
            StrictMode.SetVmPolicy(builder.Build());
            
            base.OnCreate(bundle);
           
            
            // Both branches load the same layout. Only the locked orientation differs, with
            // tablets fixed to landscape and other devices to portrait. isTablet is inherited from
            // the base activity.
            if (isTablet(this) == true)
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.ActivityPhotoCapture);
            }
            else
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.ActivityPhotoCapture);
            }

            spinnerValidAttachmentTypes = FindViewById<Spinner>(Resource.Id.spinnerValidAttachmentTypes);
            // The selection handler is what sets currentlySelectedAttachmentType, which in turn
            // enables the two buttons.
            spinnerValidAttachmentTypes.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerValidAttachmentTypes_ItemSelected);


            imgbtnTakePhoto = FindViewById<ImageButton>(Resource.Id.imgbtnTakePhoto);
            imgbtnTakePhoto.Click += imgbtnTakePhoto_Click;

            imgbtnUploadFromGallery  = FindViewById<ImageButton>(Resource.Id.imgbtnUploadFromGallery);
            imgbtnUploadFromGallery.Click += imgbtnUploadFromGallery_Click;

            // These handlers are attached in OnCreate and detached when the screen is destroyed,
            // so each open instance is a subscriber to the shared web service object.
            ZentaLorWebService.Save_Attachment_To_ArchiveCompleted += new ZentaLor.RepoMobileWS.Save_Attachment_To_ArchiveCompletedEventHandler(SaveAttachmentToArchiveAsync_Completed);
            // The handler is subscribed before the request below is sent, so its completion cannot
            // be missed.
            ZentaLorWebService.Get_ValidAttachmentTypeListCompleted += new ZentaLor.RepoMobileWS.Get_ValidAttachmentTypeListCompletedEventHandler(GetValidAttachmentTypeList_Completed);
            // The answer arrives in GetValidAttachmentTypeList_Completed, which fills the spinner;
            // until then no type can be chosen.
            ZentaLorWebService.Get_ValidAttachmentTypeListAsync(SharedLibrary.strUserToken);

        }

        protected override void OnResume()
        {
            base.OnResume();
            // Fresh intents are built on every resume because OnPause disposes the previous ones.
            pickFromGalleryIntent = new Intent();
            takePhotoIntent = new Intent(MediaStore.ActionImageCapture);
        }
        protected override void OnPause()
        {
            base.OnPause();
            // Dispose releases the Java peer, and nulling the field makes any later use outside
            // the resumed state fail rather than touch a released object.
            pickFromGalleryIntent.Dispose();
            pickFromGalleryIntent = null;
            takePhotoIntent.Dispose();
            takePhotoIntent = null;
        }
        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Releases the resolver stored by getRealPathFromURI and the last output URI. Either
            // may be null if no gallery pick or launch ever happened.
            if (contentResolver != null) contentResolver.Dispose();
            contentResolver = null;
            if (photoOutputURI != null) photoOutputURI.Dispose();
            photoOutputURI = null;
        }
        /// <summary>
        /// Nothing happens without a selected type. From API 23, camera and external-storage write
        /// permissions must both already be granted. Otherwise the system dialog for both is shown
        /// with request code 1, and no capture starts in this call. Below API 23, capture starts
        /// directly. Any exception becomes a toast.
        /// </summary>
        private async void imgbtnTakePhoto_Click(object sender, EventArgs e)
        {
            if (currentlySelectedAttachmentType != null)
            {
                try
                {
                    
                    // Runtime permission checks only exist from API level 23, so older devices
                    // rely on the manifest and skip them.
                    if ((int)Build.VERSION.SdkInt >= 23)
                    {
                        if (CheckSelfPermission(Android.Manifest.Permission.Camera) == Android.Content.PM.Permission.Granted && CheckSelfPermission(Android.Manifest.Permission.WriteExternalStorage) == Android.Content.PM.Permission.Granted)
                        {
                            startPhotoCapture();
                        }
                        else
                        {
                            RequestPermissions(new string[] { Android.Manifest.Permission.Camera, Android.Manifest.Permission.WriteExternalStorage }, 1);
                        }

                    }//End of Android Version Check if statement
                    else
                    {
                        startPhotoCapture();
                    }

                }
                catch (System.Exception ex)
                {
                    Toast.MakeText(Application, "Error: " + ex.Message, ToastLength.Long).Show();
                }
            }

        }


        /// <summary>
        /// Unlike the camera path, no runtime permission is checked before the gallery picker is
        /// opened.
        /// </summary>
        private void imgbtnUploadFromGallery_Click(object sender, EventArgs e)
        {
            if (currentlySelectedAttachmentType != null)
            {
                try
                {
                    startPickFromGallery();
                }
                catch (System.Exception ex)
                {
                    Toast.MakeText(Application, "Error: " + ex.Message, ToastLength.Long).Show();
                }
            }
        }


        /// <summary>
        /// Only Result.Ok is processed, dispatched on the request code. A cancel is ignored
        /// silently, and any other result code shows a retry toast. Both branches follow the same
        /// steps: find the file, read its bounds, decode, rotate by EXIF, compress to JPEG in
        /// memory, start the upload, then release native objects.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            try
            {
                if (resultCode == Result.Ok)
                {
                    switch (requestCode)
                    {
                        case TAKE_PHOTO:

                            // The path is rebuilt from SharedLibrary.strPhotoLocation with the
                            // same mounted test startPhotoCapture used, so it points at the file
                            // the camera was told to write through ExtraOutput.
                            Java.IO.File folderlocation = null;
                            if (isMounted == true)
                            {
                                folderlocation = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory.ToString(), SharedLibrary.strPhotoLocation);
                            }
                            else
                            {
                                folderlocation = new Java.IO.File(this.CacheDir, SharedLibrary.strPhotoLocation);
                            }

                            // This is a two-pass decode. With InJustDecodeBounds set, the first
                            // DecodeFile only fills OutWidth and OutHeight and allocates no
                            // pixels.
                            BitmapFactory.Options options = new BitmapFactory.Options();
                            options.InJustDecodeBounds = true;
                            // A sample size of 4 asks the decoder for a quarter of each dimension,
                            // so a 4000x3000 source decodes to about 1000x750 pixels, one
                            // sixteenth of the memory.
                            options.InSampleSize = 4;
                            options.InPurgeable = true;
                            options.InInputShareable = true;

                            try
                            {
                                BitmapFactory.DecodeFile(folderlocation.AbsolutePath, options);
                                // These dimensions come from the bounds pass and are used as the
                                // region size handed to CreateBitmap below.
                                int width = options.OutWidth;
                                int height = options.OutHeight;

                                Matrix matrix = new Matrix();
                                // The bitmap is rebuilt through the matrix so that the EXIF
                                // rotation is applied to camera photos.
                                matrix.SetRotate(getNeededRotation(folderlocation.AbsolutePath));
                                // The flag must be cleared, or the second DecodeFile would again
                                // return only bounds and no bitmap.
                                options.InJustDecodeBounds = false;
                                // Set only after the upload call returns without throwing; it
                                // decides whether the finally block deletes the file.
                                bool photoSent = false;

                                // The decoded bitmap is copied through the rotation matrix with
                                // filtering off. For a 90 or 270 degree EXIF rotation, the result
                                // has width and height swapped.
                                Bitmap bitmap = Bitmap.CreateBitmap(BitmapFactory.DecodeFile(folderlocation.AbsolutePath, options), 0, 0, width, height, matrix, false);


                                MemoryStream stream = new MemoryStream();
                                byte[] photoData;

                                try
                                {
                                    // Quality 100 is the maximum JPEG quality, so the uploaded
                                    // byte array is as large as the format allows for this bitmap.
                                    bitmap.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);

                                    photoData = stream.ToArray();
                                    Toast.MakeText(Application, "Photo Capture: Uploading photo..", ToastLength.Short).Show();
                                    // The async call returns at once. The server's answer is shown
                                    // later by SaveAttachmentToArchiveAsync_Completed. The token,
                                    // assignment ID, file name and type ID are the SharedLibrary
                                    // values stored by startPhotoCapture before the camera was
                                    // launched.
                                    ZentaLorWebService.Save_Attachment_To_ArchiveAsync(SharedLibrary.strUserToken,
                                                                                           SharedLibrary.strPhotoAssignmentID,
                                                                                           SharedLibrary.strPhotoLocation,
                                                                                           photoData,
                                                                                           SharedLibrary.intPhotoTypeID);
                                    photoSent = true;
                                }
                                catch (Java.Lang.OutOfMemoryError)
                                {
                                    // Only an out-of-memory error here gets this toast directly;
                                    // other failures reach the outer catches.
                                    Toast.MakeText(Application, "Device memory insufficent for capturing a photo. Close background applications or restart the device.", ToastLength.Long).Show();
                                }
                                finally
                                {
                                    // Runs after success and after an out-of-memory error alike.
                                    // Recycle frees the native pixel memory, which is safe because
                                    // ToArray has already copied the bytes.
                                    stream.Close();
                                    stream = null;
                                    bitmap.Recycle();
                                    bitmap = null;
                                    // The temporary camera file is deleted only once the upload
                                    // has been started. The gallery branch never deletes
                                    // anything, because its file is the user's original image.
                                    if (photoSent) folderlocation.Delete();
                                    //Trigger memory collection for deallocated unused memory
                                    GC.Collect();
                                    GC.Collect();
                                }
                                // The options, matrix and file objects are Java peers, so each is
                                // disposed explicitly rather than left to the collector.
                                options.Dispose();
                                options = null;
                                matrix.Dispose();
                                matrix = null;
                                folderlocation.Dispose();
                                folderlocation = null;
                                photoData = null;
                                //Trigger memory collection for deallocated unused memory
                                GC.Collect();
                                GC.Collect();
                            }
                            catch (Java.Lang.Exception)
                            {
                                 // Any Java-side failure in this branch, whatever its cause, shows
                                 // the same memory message; the .NET catch below does the same.
                                 Toast.MakeText(Application, "Device memory insufficent for capturing a photo. Close background applications or restart the device.", ToastLength.Long).Show();
                                //Trigger memory collection for deallocated unused memory
                                GC.Collect();
                                GC.Collect();
                            }
                            catch (System.Exception)
                            {
                                 Toast.MakeText(Application, "Device memory insufficent for capturing a photo. Close background applications or restart the device.", ToastLength.Long).Show();
                                //Trigger memory collection for deallocated unused memory
                                GC.Collect();
                                GC.Collect();
                            }
                        break;


                        // The gallery branch mirrors the camera branch, except that the source
                        // file is located from the returned URI and is never deleted.
                        case PICK_FROM_GALLERY:
                            // Despite its name, this holds the device API level; it uses the same
                            // 18 threshold as getRealPathFromURI.
                            int resultCodeAsInteger = (int)Build.VERSION.SdkInt;

                            // The picker returns the chosen image as a content URI in the result
                            // intent's Data.
                            Uri galleryurl = data.Data;
                                                      
                            Java.IO.File folderlocation2 = null;
                            if (isMounted == true)
                            {

                                // When storage is mounted, the content URI is resolved to a
                                // filesystem path through MediaStore. Otherwise the
                                // cache-directory path built from strPhotoLocation is read
                                // instead.
                                folderlocation2 = new Java.IO.File(getRealPathFromURI(galleryurl));
                            }
                            else
                            {

                                folderlocation2 = new Java.IO.File(this.CacheDir, SharedLibrary.strPhotoLocation);
                            }

                            BitmapFactory.Options options2 = new BitmapFactory.Options();
                            options2.InJustDecodeBounds = true;
                            options2.InSampleSize = 4;
                            options2.InPurgeable = true;
                            options2.InInputShareable = true;

                            try
                            {
                                BitmapFactory.DecodeFile(folderlocation2.AbsolutePath, options2);
                                int width = options2.OutWidth;
                                int height = options2.OutHeight;

                                Matrix matrix = new Matrix();
                                matrix.SetRotate(getNeededRotation(folderlocation2.AbsolutePath));
                                options2.InJustDecodeBounds = false;

                                Bitmap bitmap;

                                // Above API 18, the bitmap is rebuilt through the rotation matrix.
                                // At API 18 and below, it is only rescaled to the bounds size, so
                                // the EXIF rotation computed above is not applied there.
                                if (resultCodeAsInteger > 18)
                                {
                                    bitmap = Bitmap.CreateBitmap(BitmapFactory.DecodeFile(folderlocation2.AbsolutePath, options2), 0, 0, width, height, matrix, false);
                                }
                                else
                                {
                                    bitmap = Bitmap.CreateScaledBitmap(BitmapFactory.DecodeFile(folderlocation2.AbsolutePath, options2), width, height, false);
                                }

                                MemoryStream stream = new MemoryStream();
                                byte[] photoData;

                                try
                                {
                                    bitmap.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);

                                    photoData = stream.ToArray();
                                    Toast.MakeText(Application, "Photo Capture: Uploading photo..", ToastLength.Short).Show();
                                    // Uses the same SharedLibrary values as the camera upload;
                                    // here they were stored by startPickFromGallery.
                                    ZentaLorWebService.Save_Attachment_To_ArchiveAsync(SharedLibrary.strUserToken,
                                                                                           SharedLibrary.strPhotoAssignmentID,
                                                                                           SharedLibrary.strPhotoLocation,
                                                                                           photoData,
                                                                                           SharedLibrary.intPhotoTypeID);


                                }
                                catch (Java.Lang.OutOfMemoryError)
                                {

                                }
                                finally
                                {
                                    stream.Close();
                                    stream = null;
                                    bitmap.Recycle();
                                    bitmap = null;
                                    //Trigger memory collection for deallocated unused memory
                                    GC.Collect();
                                    GC.Collect();
                                }
                                options2.Dispose();
                                options2 = null;
                                matrix.Dispose();
                                matrix = null;
                                folderlocation2.Dispose();
                                folderlocation2 = null;
                                photoData = null;
                                //Trigger memory collection for deallocated unused memory
                                GC.Collect();
                                GC.Collect();
                            }
                            catch (Java.Lang.Exception)
                            {
                                Toast.MakeText(Application, "Device memory insufficent for capturing a photo. Close background applications or restart the device.", ToastLength.Long).Show();
                                //Trigger memory collection for deallocated unused memory
                                GC.Collect();
                                GC.Collect();
                            }
                            catch (System.Exception)
                            {
                                Toast.MakeText(Application, "Device memory insufficent for capturing a photo. Close background applications or restart the device.", ToastLength.Long).Show();
                                //Trigger memory collection for deallocated unused memory
                                GC.Collect();
                                GC.Collect();
                            }
                        break;

                    }//End of requestCode switch statement

                }
                else if (resultCode == Result.Canceled)
                {
                }
                else
                {
                    // Reached only for result codes other than Ok and Canceled.
                    Toast.MakeText(Application, "Error: There was an error capturing the image please retry", ToastLength.Long).Show();
                }


            }
            catch (Java.Lang.Exception)
            {
                // Catches Java exceptions raised outside the per-branch try blocks.
                Toast.MakeText(Application, "Error: Saving Picture", ToastLength.Long).Show();
            }


        }

        /// <summary>
        /// Builds a random file name from an integer between 1000000 and 2999999, since Random.Next
        /// excludes the upper bound; for example, 1234567 gives NinjaPhotoCapture1234567.jpg. It
        /// stores the name, the launching intent's AssignmentID extra and the selected type ID in
        /// SharedLibrary, then starts the camera with that file as its output. The order matters:
        /// OnActivityResult relies on these statics to rebuild the path and fill the upload.
        /// </summary>
        private void startPhotoCapture()
        {
            Random randomNumber = new Random();
            int photoID = randomNumber.Next(1000000, 3000000);
            SharedLibrary.strPhotoLocation = null;
            SharedLibrary.strPhotoLocation = "NinjaPhotoCapture" + photoID + ".jpg";
            SharedLibrary.strPhotoLocation = SharedLibrary.strPhotoLocation.Trim();

            SharedLibrary.strPhotoAssignmentID = this.Intent.GetStringExtra("AssignmentID");
            // The type is fixed at launch, so changing the spinner while the camera is open does
            // not change the upload.
            SharedLibrary.intPhotoTypeID = currentlySelectedAttachmentType.ID;
            Java.IO.File folderlocation = null;
            // Must make the same choice as the TAKE_PHOTO branch of OnActivityResult, or the
            // result handler would look for the photo in a different directory.
            if (isMounted == true)
            {
                folderlocation = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory.ToString(), SharedLibrary.strPhotoLocation);
            }
            else
            {
                folderlocation = new Java.IO.File(this.CacheDir, SharedLibrary.strPhotoLocation);
            }
            photoOutputURI = null;
            photoOutputURI = Uri.FromFile(folderlocation);
            takePhotoIntent.PutExtra(MediaStore.ExtraOutput, photoOutputURI);
            // takePhotoIntent is non-null only while the activity is resumed, which is when the
            // button can be tapped.
            StartActivityForResult(takePhotoIntent, TAKE_PHOTO);
        }

        /// <summary>
        /// Sets the same SharedLibrary values as startPhotoCapture; here the generated name serves
        /// as the upload's file name. The URI built here is not put on the picker intent. The image
        /// location comes back in the result's data instead.
        /// </summary>
        private void startPickFromGallery()
        {
            Random randomNumber = new Random();
            int photoID = randomNumber.Next(1000000, 3000000);
            SharedLibrary.strPhotoLocation = null;
            SharedLibrary.strPhotoLocation = "NinjaPhotoCapture" + photoID + ".jpg";
            SharedLibrary.strPhotoLocation = SharedLibrary.strPhotoLocation.Trim();

            SharedLibrary.strPhotoAssignmentID = this.Intent.GetStringExtra("AssignmentID");
            SharedLibrary.intPhotoTypeID = currentlySelectedAttachmentType.ID;

            Java.IO.File folderlocation = null;
            if (isMounted == true)
            {
                folderlocation = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory.ToString(), SharedLibrary.strPhotoLocation);
            }
            else
            {
                folderlocation = new Java.IO.File(this.CacheDir, SharedLibrary.strPhotoLocation);
            }
            photoOutputURI = null;
            photoOutputURI = Uri.FromFile(folderlocation);

            pickFromGalleryIntent.SetType("image/*");
            pickFromGalleryIntent.SetAction(Intent.ActionGetContent);

            StartActivityForResult(pickFromGalleryIntent, PICK_FROM_GALLERY);
        }

        /// <summary>
        /// True only when the state is exactly MediaMounted, so read-only mounted storage counts as
        /// not mounted and the cache directory is used.
        /// </summary>
        private bool isMounted
        {
            get
            {
                return Android.OS.Environment.ExternalStorageState.Equals(Android.OS.Environment.MediaMounted);
            }
        }

        /// <summary>
        /// Maps the file's EXIF orientation tag to clockwise degrees for Matrix.SetRotate. A
        /// missing tag reads as -1 and, like mirrored orientations, falls to the default of 0; a
        /// Rotate90 tag gives 90, so the bitmap is turned a quarter turn clockwise.
        /// </summary>
        private int getNeededRotation(string filepath)
        {
            ExifInterface exif = new ExifInterface(filepath);
            int orientation = exif.GetAttributeInt(ExifInterface.TagOrientation, -1);

            int smallestDegrees = 0;

            switch (orientation)
            {
                case (int)Android.Media.Orientation.Rotate90:
                    smallestDegrees = 90;
                    break;
                case (int)Android.Media.Orientation.Rotate180:
                    smallestDegrees = 180;
                    break;
                case (int)Android.Media.Orientation.Rotate270:
                    smallestDegrees = 270;
                    break;
                default:
                    smallestDegrees = 0;
                    break;
            }//switch (orientation)
            exif.Dispose();
            return smallestDegrees;
        }

        /// <summary>
        /// Above API 18, the first column of the URI's row is taken as a document ID, and any
        /// prefix up to the colon is dropped, so abc:42 becomes 42. A second query then finds that
        /// _id among external images and reads its data column. Split keeps only the second
        /// segment, so a:b:c gives b. At API 18 and below, the data column is read straight from
        /// the URI's own row.
        /// </summary>
        public string getRealPathFromURI(Uri contentUri)
        {
            var resultCodeAsInteger = (int)Build.VERSION.SdkInt;
            string currentImagePath = "";
            if (resultCodeAsInteger > 18)
            {
                Android.Database.ICursor cursor = this.ContentResolver.Query(contentUri, null, null, null, null);
                cursor.MoveToFirst();
                // This assumes the first column of the provider's row holds the document ID.
                string documentId = cursor.GetString(0);

                if (documentId.Contains(":"))
                {
                    documentId = documentId.Split(':')[1];
                }
                cursor.Close();

                cursor = this.ContentResolver.Query(
                     MediaStore.Images.Media.ExternalContentUri,
                     null, "_id = ? ", new string[] { documentId }, null);
                cursor.MoveToFirst();
                currentImagePath = cursor.GetString(cursor.GetColumnIndex(MediaStore.Images.Media.InterfaceConsts.Data));
                cursor.Close();
            }

            if (resultCodeAsInteger <= 18)
            {
                string[] proj = { MediaStore.Images.Media.InterfaceConsts.Data };
                // The resolver is kept in the field so OnDestroy can dispose it.
                contentResolver = ContentResolver;
                Android.Database.ICursor cursor = contentResolver.Query(contentUri, proj, null, null, null);
                // A null or empty cursor leaves the path at its initial value instead of throwing.
                if (cursor != null && cursor.Count > 0)
                {
                    cursor.MoveToFirst();
                    int columnIndex = cursor.GetColumnIndex(MediaStore.Images.Media.InterfaceConsts.Data);
                    currentImagePath = cursor.GetString(columnIndex);
                }

            }
            return currentImagePath;

        }


        //Web Service Functions
        //Request Async Completed Events
        void SaveAttachmentToArchiveAsync_Completed(object sender, ZentaLor.RepoMobileWS.Save_Attachment_To_ArchiveCompletedEventArgs e)
        {
            try
            {
                // A null Result shows a generic failure message. Otherwise the server's status
                // message is shown.
                if (e.Result != null)
                {
                    Toast.MakeText(Application, "Photo Capture Upload Result: " + e.Result.StatusMessage, ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(Application, "Photo Capture Upload Result: Failed to upload", ToastLength.Long).Show();
                }
            }
            catch (System.Exception)
            {
                // Reading e.Result rethrows any error from the async call. With a connection, this
                // is reported as a server failure and the screen closes; without one, the screen
                // stays open.
                if (internetEnabled() == true)
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    Finish();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }

            }//try & catch

        }
        /// <summary>
        /// Dispatches on the server's status code. Code 0 fills the spinner, code 1 shows the
        /// server message and closes the screen, and code 3 hands over to the inherited
        /// invalid-session handler. Any other code is ignored and leaves the spinner empty, so both
        /// buttons stay disabled.
        /// </summary>
        void GetValidAttachmentTypeList_Completed(object sender, ZentaLor.RepoMobileWS.Get_ValidAttachmentTypeListCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0:
                        //Token Valid & Data Found
                        //fillIn missing details coming from the web service
                        populateValidAttachmentTypes(e.Result.ValidAttachmentType);
                        break;

                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        Finish();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                    default:
                        break;
                }//End of switch statement
            }
            catch (System.Exception)
            {
                if (internetEnabled() == true)
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                    Finish();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }

            }//try & catch

        }
        /// <summary>
        /// Data Management
        /// </summary> 
        private void populateValidAttachmentTypes(RepoMobileWS.ArchiveTypeItem[] listOfValidAttachmentTypes)
        {
            // The index follows the foreach so the array keeps the server's order, which is also
            // the spinner's order.
            int index = 0;

            // A null list throws here, and the caller's catch turns that into the web service
            // error path.
            validAttachmentTypes = new DropDownItem[listOfValidAttachmentTypes.Length];

            foreach (RepoMobileWS.ArchiveTypeItem archiveTypeItem in listOfValidAttachmentTypes)
            {
                DropDownItem dropDownItem = new DropDownItem();
                dropDownItem.ID = archiveTypeItem.ArchiveTypeID;
                dropDownItem.Name = archiveTypeItem.ArchiveTypeName;

                validAttachmentTypes[index] = dropDownItem;
                index++;
            }
            //Apply data to drop down
            validAttachmentTypeListAdapter = new ListAdapterDropDownItems(this, validAttachmentTypes);
            // The adapter is replaced on every call, so positions always refer to the latest list.
            spinnerValidAttachmentTypes.Adapter = validAttachmentTypeListAdapter;

            // A default is chosen only while nothing is selected yet, so a later refresh keeps the
            // user's choice.
            if (currentlySelectedAttachmentType == null)
            {
                int index2 = 0;
                //Select the correct item from spinner if adapter not set
                foreach (DropDownItem item in validAttachmentTypeListAdapter.dropDownItems)
                {
                    // Every item with this ID triggers SetSelection, so if several match, the last
                    // one wins. If none matches, the spinner keeps its own default position.
                    if (item.ID == 153)
                    {
                        spinnerValidAttachmentTypes.SetSelection(index2);
                    }
                    index2++;
                }
            }



        }
        /// <summary>
        /// The position is turned back into an item through the adapter, making this the only place
        /// the selection used by both buttons is set.
        /// </summary>
        private void spinnerValidAttachmentTypes_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            currentlySelectedAttachmentType = validAttachmentTypeListAdapter.GetItemAtPosition(e.Position);
        }

    }//End of public class
}//End of Namespace
