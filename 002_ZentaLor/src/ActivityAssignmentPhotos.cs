/*
 * Lets the user photograph a vehicle from six fixed angles for one assignment and keeps each photo
 * in a server archive. On creation it wires each of the six image views to takePicture with its
 * photo-type code and asks the server for all six archived photos. Every archive reply comes back
 * through Get_Attachment_From_Archive_Completed, which uses the returned type ID to pick the view
 * to fill. takePicture records the pending type in SharedLibrary.currentPhotoType and launches the
 * camera onto a fresh MediaStore row. OnActivityResult reads that type back, uploads a
 * downsampled, rotation-corrected JPEG through savePictureToArchive, shows it, and deletes the
 * local file and row, while saveAttachmentToArchive_Completed reports the upload outcome.
 */
using System;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Content.PM;
using Android.Provider;
using Android.Net;
using Java.IO;
using Android.Graphics;
using Android.Media;
using Java.Lang;
using Android.Database;

namespace ZentaLor
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden, WindowSoftInputMode = SoftInput.AdjustPan, NoHistory = false, Label = "ActivityAssignmentPhotos")]			
	public class ActivityAssignmentPhotos : ActivityZentaLor {
		    /// <summary>
		    /// Parsed from the AssignmentIdentity extra in OnCreate; strAssignmentIdentity keeps
		    /// the string it came from.
		    /// </summary>
		    private int assignmentIdentity = 0;
            private string strAssignmentIdentity = "0";
            /// <summary>
            /// Assignment ID sent with every archive lookup and upload; taken from the AssignmentID
            /// intent extra.
            /// </summary>
            private string strAssignmentID = "0";
            private TextView txtMenuTitle;
		    /// <summary>
		    /// Request code passed to StartActivityForResult in takePicture; OnActivityResult
		    /// ignores results with any other code.
		    /// </summary>
		    private int TAKE_PHOTO = 1;

             private ImageView _imgExteriorFront;
             private ImageView _imgExteriorLeft;
             private ImageView _imgExteriorRight;
             private ImageView _imgExteriorRear;
             private ImageView _imgInterior;
             private ImageView _imgAdditional;
             private File _dir;
             private BitmapFactory.Options options;
             private Bitmap mBitmap;
             /// <summary>
             /// MediaStore row created in takePicture that the camera writes into and
             /// OnActivityResult reads back; being one field, a second takePicture before the
             /// result arrives replaces it.
             /// </summary>
             private Android.Net.Uri photoOutputURI;
             private Random randomNumberGenerator;
            
             /// <summary>
             /// Archive type IDs: sent to the server on load and save, matched against the returned
             /// ArchiveTypeID and stored in SharedLibrary.currentPhotoType. OnActivityResult
             /// switches on the same numbers written as literals, so changing a value here means
             /// changing it there too.
             /// </summary>
             private const int PHOTO_TYPE_EXTERIOR_FRONT = 1001;
             private const int PHOTO_TYPE_EXTERIOR_REAR = 1002;
             private const int PHOTO_TYPE_EXTERIOR_LEFT = 1003;
             private const int PHOTO_TYPE_EXTERIOR_RIGHT = 1004;
             private const int PHOTO_TYPE_INTERIOR = 1005;
             private const int PHOTO_TYPE_ADDITIONAL = 1006;
             /// <summary>
             /// Holds the JPEG bytes only while savePictureToArchive runs; it is set back to null
             /// once the upload call has been started.
             /// </summary>
             private byte[] byteArrayPhoto;

		    protected override void OnCreate(Bundle bundle) {
		        base.OnCreate (bundle);
		        // Tablets are locked to landscape and phones to portrait; both branches load the
		        // same layout.
		        if(isTablet(this)){
		        	RequestedOrientation=ScreenOrientation.Landscape;
		        	SetContentView(Resource.Layout.ActivityAssignmentPhotos);
		        }else{
		        	RequestedOrientation=ScreenOrientation.Portrait; 
		        	SetContentView (Resource.Layout.ActivityAssignmentPhotos);
		        }
		        txtMenuTitle=FindViewById<TextView>(Resource.Id.txtMenuTitle);
	            txtMenuTitle.Text = "ASSIGNMENT PHOTOS";

	            strAssignmentIdentity = this.Intent.GetStringExtra("AssignmentIdentity");
			    strAssignmentID = this.Intent.GetStringExtra("AssignmentID"); 

		        // int.Parse throws if the AssignmentIdentity extra is missing or not a number, so
		        // the caller must pass it as a numeric string.
		        assignmentIdentity = int.Parse(strAssignmentIdentity);
                this._imgExteriorFront = FindViewById<ImageView>(Resource.Id.imgExteriorFront);
                this._imgExteriorFront.Click += new EventHandler(_imgExteriorFront_Click);
                this._imgExteriorLeft = FindViewById<ImageView>(Resource.Id.imgExteriorLeft);
                this._imgExteriorLeft.Click += new EventHandler(_imgExteriorLeft_Click);
                this._imgExteriorRight = FindViewById<ImageView>(Resource.Id.imgExteriorRight);
                this._imgExteriorRight.Click += new EventHandler(_imgExteriorRight_Click);
                this._imgExteriorRear = FindViewById<ImageView>(Resource.Id.imgExteriorRear);
                this._imgExteriorRear.Click += new EventHandler(_imgExteriorRear_Click);
                this._imgInterior = FindViewById<ImageView>(Resource.Id.imgInterior);
                this._imgInterior.Click += new EventHandler(_imgInterior_Click);
                this._imgAdditional = FindViewById<ImageView>(Resource.Id.imgAdditional);
                this._imgAdditional.Click += new EventHandler(_imgAdditional_Click);
                // One generator shared by takePicture and savePictureToArchive for the random
                // numbers in file names.
                randomNumberGenerator = new Random();
                // The handlers are added to a shared service object and removed again in
                // OnDestroy.
                ZentaLorWebService.Save_Attachment_To_ArchiveCompleted += new RepoMobileWS.Save_Attachment_To_ArchiveCompletedEventHandler(saveAttachmentToArchive_Completed);
                ZentaLorWebService.Get_Attachment_From_ArchiveCompleted += new RepoMobileWS.Get_Attachment_From_ArchiveCompletedEventHandler(Get_Attachment_From_Archive_Completed);
                // Six independent async requests; replies may arrive in any order, and each is
                // routed to its view by the type ID inside the reply rather than by call order.
                loadArchivedAttachment(PHOTO_TYPE_EXTERIOR_FRONT);
                loadArchivedAttachment(PHOTO_TYPE_EXTERIOR_LEFT);
                loadArchivedAttachment(PHOTO_TYPE_EXTERIOR_RIGHT);
                loadArchivedAttachment(PHOTO_TYPE_EXTERIOR_REAR);
                loadArchivedAttachment(PHOTO_TYPE_INTERIOR);
                loadArchivedAttachment(PHOTO_TYPE_ADDITIONAL);
        }

        private void loadArchivedAttachment(int archiveTypeID)
        {
            // Starts the request and returns at once; the reply arrives in
            // Get_Attachment_From_Archive_Completed.
            ZentaLorWebService.Get_Attachment_From_ArchiveAsync(SharedLibrary.strUserToken, strAssignmentID, archiveTypeID.ToString());
        }

        private void Get_Attachment_From_Archive_Completed(object sender, RepoMobileWS.Get_Attachment_From_ArchiveCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result throws if the async call failed, which lands in the catch below
                // instead of the switch.
                switch (e.Result.StatusCode)
                {
                    case SUCCESS:
                        // Only the first entry of ImageItemArray is used; an empty or null array
                        // throws and is reported by the catch as a communication error.
                        RepoMobileWS.ImageItem imgItem = new RepoMobileWS.ImageItem();
                        imgItem.ArchiveTypeID = e.Result.ImageItemArray[0].ArchiveTypeID;
                        imgItem.ArchiveData = e.Result.ImageItemArray[0].ArchiveData;
                        // Decodes the stored bytes as they are; photos uploaded from this screen
                        // were already downsampled and rotated in GetBitmapFromURI before upload.
                        Bitmap bitmap = BitmapFactory.DecodeByteArray(imgItem.ArchiveData, 0, imgItem.ArchiveData.Length);
                        // Example: an ArchiveTypeID of "1003" parses to 1003 and fills the
                        // exterior-left view; an unknown number is ignored, and a non-numeric
                        // value throws into the catch.
                        switch(int.Parse(imgItem.ArchiveTypeID)) {
                            case PHOTO_TYPE_EXTERIOR_FRONT: {
                                // Removes the view's background resource so only the photo is
                                // drawn.
                                this._imgExteriorFront.SetBackgroundResource(0);
                                this._imgExteriorFront.SetImageBitmap(bitmap);
                                break;
                            }case PHOTO_TYPE_EXTERIOR_LEFT: {
                                this._imgExteriorLeft.SetBackgroundResource(0);
                                this._imgExteriorLeft.SetImageBitmap(bitmap);
                                break;
                            }case PHOTO_TYPE_EXTERIOR_RIGHT: {
                                this._imgExteriorRight.SetBackgroundResource(0);
                                this._imgExteriorRight.SetImageBitmap(bitmap);
                                break;
                            }case PHOTO_TYPE_EXTERIOR_REAR: {
                                this._imgExteriorRear.SetBackgroundResource(0);
                                this._imgExteriorRear.SetImageBitmap(bitmap);
                                break;
                            }case PHOTO_TYPE_INTERIOR: {
                                this._imgInterior.SetBackgroundResource(0);
                                this._imgInterior.SetImageBitmap(bitmap);
                                break;
                            }case PHOTO_TYPE_ADDITIONAL: {
                                this._imgAdditional.SetBackgroundResource(0);
                                this._imgAdditional.SetImageBitmap(bitmap);
                                break;
                            }default: {
                                break;
                            }
                        }
                        break;
                    // A FAILURE status leaves the view unchanged and shows no message.
                    case FAILURE:
                        break;
                }
            }
            catch (System.Exception er) {
                // Connectivity picks the message: with a network present the server call is
                // blamed, otherwise the device is reported offline.
                if (internetEnabled())
                {
                    Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }else {
                    Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
            }

        }

        private void saveAttachmentToArchive_Completed(object sender, RepoMobileWS.Save_Attachment_To_ArchiveCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case SUCCESS:
                        // Both outcomes only show the server's StatusMessage; the view keeps the
                        // photo already set by OnActivityResult either way.
                        Android.Widget.Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case FAILURE:
                        Android.Widget.Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                }
            }
            catch (System.Exception er) {
                if (internetEnabled())
                {
                    Toast.MakeText(this.Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }else {
                    Toast.MakeText(this.Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                // Unlike the load handler, an exception here also closes the screen.
                this.Finish();
            }
            finally
            {
                // The finally block dismisses the shared busy dialog on every path, including
                // after Finish.
                if (isBusy != null) { isBusy.Dismiss(); }
            }
        }

        /// <summary>
        /// Each of the six click handlers only starts a capture tagged with its view's photo-type
        /// code.
        /// </summary>
        private void _imgExteriorFront_Click(object sender, EventArgs e)
        {
            takePicture(PHOTO_TYPE_EXTERIOR_FRONT);
        }

        private void _imgExteriorLeft_Click(object sender, EventArgs e)
        {
            takePicture(PHOTO_TYPE_EXTERIOR_LEFT);
        }

        private void _imgExteriorRight_Click(object sender, EventArgs e)
        {
            takePicture(PHOTO_TYPE_EXTERIOR_RIGHT);
        }

        private void _imgExteriorRear_Click(object sender, EventArgs e)
        {
            takePicture(PHOTO_TYPE_EXTERIOR_REAR);
        }

        private void _imgInterior_Click(object sender, EventArgs e)
        {
            takePicture(PHOTO_TYPE_INTERIOR);
        }

        private void _imgAdditional_Click(object sender, EventArgs e)
        {
            takePicture(PHOTO_TYPE_ADDITIONAL);
        }

        private bool IsThereAnAppToTakePictures()
        {
            // Reports whether any installed activity answers the image-capture intent;
            // MatchDefaultOnly limits the query to activities that can be started by an implicit
            // intent.
            Intent intent = new Intent(MediaStore.ActionImageCapture);
            System.Collections.Generic.IList<Android.Content.PM.ResolveInfo> availableActivities =
                this.PackageManager.QueryIntentActivities(intent, Android.Content.PM.PackageInfoFlags.MatchDefaultOnly);
            return availableActivities != null && availableActivities.Count > 0;
        }

        private void CreateDirectoryForPictures()
        {
            // Points _dir at a LotOverviewAssignment folder under the public Pictures directory
            // and creates it, with any missing parents, if it does not exist yet.
            _dir = new File(
                Android.OS.Environment.GetExternalStoragePublicDirectory(
                    Android.OS.Environment.DirectoryPictures), "LotOverviewAssignment");
            if (!_dir.Exists ())
            {
                _dir.Mkdirs();
            }
        }

		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
       
                // Cancelled captures and results for other request codes are ignored.
                if(resultCode == Result.Ok) {
                    if (requestCode == TAKE_PHOTO) 
                    {
                        try
                        {
                            // The pending type comes from SharedLibrary.currentPhotoType, set in
                            // takePicture, because every capture uses the same request code and
                            // the result itself carries no type.
                            switch(SharedLibrary.currentPhotoType) {
                                case 1001: {
                                    // Order matters in each case: the upload and the on-screen
                                    // bitmap both read the file through its MediaStore path, so
                                    // both must run before the file is deleted.
                                    savePictureToArchive(photoOutputURI, PHOTO_TYPE_EXTERIOR_FRONT);
                                    this._imgExteriorFront.SetBackgroundResource(0);
                                    this._imgExteriorFront.SetImageBitmap(GetBitmapFromURI(photoOutputURI));
                                    File fileExteriorFront = new File(GetPathToImage(photoOutputURI));
                                    bool successExteriorFront = fileExteriorFront.Delete();
                                    break;
                                }case 1003: {
                                    savePictureToArchive(photoOutputURI, PHOTO_TYPE_EXTERIOR_LEFT);
                                    this._imgExteriorLeft.SetBackgroundResource(0);
                                    this._imgExteriorLeft.SetImageBitmap(GetBitmapFromURI(photoOutputURI));
                                    File fileExteriorLeft = new File(GetPathToImage(photoOutputURI));
                                    bool successExteriorLeft = fileExteriorLeft.Delete();
                                    break;
                                }case 1004: {
                                    savePictureToArchive(photoOutputURI, PHOTO_TYPE_EXTERIOR_RIGHT);
                                    this._imgExteriorRight.SetBackgroundResource(0);
                                    this._imgExteriorRight.SetImageBitmap(GetBitmapFromURI(photoOutputURI));
                                    File fileExteriorRight = new File(GetPathToImage(photoOutputURI));
                                    bool successExteriorRight = fileExteriorRight.Delete();
                                    break;
                                }case 1002: {
                                    savePictureToArchive(photoOutputURI, PHOTO_TYPE_EXTERIOR_REAR);
                                    this._imgExteriorRear.SetBackgroundResource(0);
                                    this._imgExteriorRear.SetImageBitmap(GetBitmapFromURI(photoOutputURI));
                                    File fileExteriorRear = new File(GetPathToImage(photoOutputURI));
                                    bool successExteriorRear = fileExteriorRear.Delete();
                                    break;
                                }case 1005: {
                                    savePictureToArchive(photoOutputURI, PHOTO_TYPE_INTERIOR);
                                    this._imgInterior.SetBackgroundResource(0);
                                    this._imgInterior.SetImageBitmap(GetBitmapFromURI(photoOutputURI));
                                    File fileInterior = new File(GetPathToImage(photoOutputURI));
                                    bool successInterior = fileInterior.Delete();
                                    break;
                                }case 1006: {
                                    savePictureToArchive(photoOutputURI, PHOTO_TYPE_ADDITIONAL);
                                    this._imgAdditional.SetBackgroundResource(0);
                                    this._imgAdditional.SetImageBitmap(GetBitmapFromURI(photoOutputURI));
                                    File fileAdditional = new File(GetPathToImage(photoOutputURI));
                                    bool successAdditional = fileAdditional.Delete();
                                    break;
                                }
                                default: {
                                    // An unknown type only shows a message; the MediaStore row is
                                    // still deleted below.
                                    Toast.MakeText(this.Application, "Photo Type Return Invalid", ToastLength.Short).Show();
                                    break;
                                }
                            }
                            // Removes the MediaStore row created in takePicture after the per-type
                            // work, for every type including the default case.
                            ContentResolver.Delete(photoOutputURI, null, null);
                        }
                        catch(Java.Lang.Exception ex) {
                            Toast.MakeText(this.Application, ex.Message, ToastLength.Short).Show();
                        }
                    }
                }
            }

        private void savePictureToArchive(Android.Net.Uri imageUri, int imageCode) {
            // Converts the captured image to JPEG bytes and starts the upload tagged with
            // imageCode; the reply arrives in saveAttachmentToArchive_Completed.
            Toast.MakeText(this.Application, "Photo Capture: Uploading photo..", ToastLength.Short).Show();
            byteArrayPhoto = ConvertImageToBytes(imageUri);
            // Next(1000000, 2000000) yields 1000000 to 1999999, so the number always has seven
            // digits, e.g. LOT_Overview_PhotoCapture_1534027.jpg.
            Java.Lang.Integer rand = (Java.Lang.Integer)randomNumberGenerator.Next(1000000, 2000000);
            string fileName = ("LOT_Overview_PhotoCapture_" + rand + ".jpg").Trim();
            ZentaLorWebService.Save_Attachment_To_ArchiveAsync(SharedLibrary.strUserToken, strAssignmentID, fileName, byteArrayPhoto, imageCode);
            byteArrayPhoto = null;
        }

        private void takePicture(int photoType) {
          // Stored in shared state so OnActivityResult knows which view and archive type the next
          // camera result belongs to.
          SharedLibrary.currentPhotoType = photoType;
          Java.Lang.Integer rand = (Java.Lang.Integer)randomNumberGenerator.Next(1000000, 2000000);
          string fileName = "";
          fileName = "PhotoCapture_" + rand;
          string targetDirectory = System.IO.Path.Combine(Android.OS.Environment.DirectoryDcim.ToString(), fileName);
          // Inserts an empty image row into external storage when it is mounted, otherwise into
          // internal storage; the returned URI is where the camera app writes the full-size photo.
          photoOutputURI = ContentResolver.Insert(isMounted ? MediaStore.Images.Media.ExternalContentUri : MediaStore.Images.Media.InternalContentUri, new ContentValues());

          Intent intent = new Intent(MediaStore.ActionImageCapture);
          // EXTRA_OUTPUT makes the camera save to photoOutputURI instead of returning a thumbnail
          // in the result intent, which is why OnActivityResult never reads data.
          intent.PutExtra(MediaStore.ExtraOutput, photoOutputURI);
          
          this.StartActivityForResult(intent, TAKE_PHOTO);
         
        }

        private byte[] ConvertImageToBytes(Android.Net.Uri fileURI)
        {
            // Uses the downsampled, rotated bitmap, so the uploaded JPEG is at the size chosen by
            // calculateInSampleSize rather than the camera's full resolution.
            Bitmap bitmap = GetBitmapFromURI(fileURI);
           
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            
            // Quality 100 is the highest JPEG setting; the size reduction comes only from the
            // sampling in GetBitmapFromURI.
            bitmap.Compress(Bitmap.CompressFormat.Jpeg, 100, memoryStream);
            
           
            byte[] byteArrayImage = memoryStream.ToArray();
            
            // The bitmap is recycled once its bytes are copied out and must not be used
            // afterwards.
            bitmap.Recycle();
            memoryStream.Flush();
            memoryStream.Close();
            return byteArrayImage;
        }

        private Bitmap GetBitmapFromURI(Android.Net.Uri pPath)
        {
            // Three decode passes share one options object: the first, bounds-only, fills OutWidth
            // and OutHeight; those pick InSampleSize; the second, still bounds-only, reports the
            // sampled size; the third decodes pixels at that size.
            string localPath = GetPathToImage(pPath);
            BitmapFactory.Options decodeOptions = new BitmapFactory.Options();
            decodeOptions.InJustDecodeBounds = true;
            decodeOptions.InSampleSize = 1;
            decodeOptions.InPurgeable = true;
            decodeOptions.InInputShareable = true;
            
            BitmapFactory.DecodeFile(localPath, decodeOptions);
            // Example: a 3000-high, 4000-wide photo gets InSampleSize 3, which the decoder may
            // round down to a power of two before the second pass reports the reduced dimensions.
            decodeOptions.InSampleSize = calculateInSampleSize(1200, 1200, decodeOptions);
            
            BitmapFactory.DecodeFile(localPath, decodeOptions);
            int outHeight = decodeOptions.OutHeight;
            int outWidth = decodeOptions.OutWidth;
            Matrix mtx = new Matrix();
            // Rotates by the angle from the EXIF orientation so photos taken sideways come out
            // upright.
            mtx.SetRotate(getNeededRotation(localPath));
            decodeOptions.InJustDecodeBounds = false;
            
            // The region is the whole sampled bitmap, since outWidth and outHeight come from a
            // decode with the same InSampleSize; CreateBitmap applies the rotation while copying.
            return Bitmap.CreateBitmap(BitmapFactory.DecodeFile(localPath, decodeOptions), 0, 0, outWidth, outHeight, mtx, false);
        }

        /// <summary>
        /// If either side exceeds its limit, each side is divided by its limit and rounded, and the
        /// smaller ratio is used. Example: 3000 high and 4000 wide against 1200x1200 gives
        /// round(2.5)=3 and round(3.33)=3, so 3; an image within both limits keeps 1.
        /// </summary>
        private int calculateInSampleSize(int pRequiredHeight, int pRequiredWidth, BitmapFactory.Options pOptions)
        {
            int inSampleSize = 1;

            try
            {
                int height = pOptions.OutHeight;
                int width = pOptions.OutWidth;
                if (height > pRequiredHeight || width > pRequiredWidth)
                {
                    int heightRatio = Java.Lang.Math.Round((float)height / (float)pRequiredHeight);
                    int widthRatio = Java.Lang.Math.Round((float)width / (float)pRequiredWidth);
                    inSampleSize = heightRatio < widthRatio ? heightRatio : widthRatio;
                }
            }
            catch (System.SystemException er) {
                return inSampleSize;
            }
            return inSampleSize;
        }

        private int getNeededRotation(string filepath) {
                // Reads the EXIF orientation tag; a missing tag gives -1 and falls to the default
                // of 0 degrees.
                ExifInterface exif = new ExifInterface(filepath);
                int orientation = exif.GetAttributeInt(ExifInterface.TagOrientation, -1);

                int rotate = 0;
                switch (orientation)
                {
                    // EXIF values 6, 3 and 8 mean the image must be turned 90, 180 and 270 degrees
                    // clockwise to display upright; every other value, mirrored ones included,
                    // gives 0.
                    case 6:
                        rotate = 90;
                        break;
                    case 3:
                        rotate = 180;
                        break;
                    case 8:
                        rotate = 270;
                        break;
                    default:
                        rotate = 0;
                        break;
                }
                exif.Dispose();
                return rotate;
        }

		/// <value>Returns true if is mounted</value>
        private bool isMounted {
            get {
                // Compares against "mounted", the state reported when external storage is
                // available for reading and writing.
                return Android.OS.Environment.ExternalStorageState.Equals("mounted");
            }
        }
        
        /// <summary>
        /// Resolves a content URI to its file path through the MediaStore data column; returns null
        /// when the query yields no cursor and reads only the first row.
        /// </summary>
        private string GetPathToImage(Android.Net.Uri uri)
        {
            string path = null;
            // The projection contains the columns we want to return in our query.
            string[] projection = new[] { Android.Provider.MediaStore.Images.Media.InterfaceConsts.Data };
#pragma warning disable 0618
            // Warning 0618 is silenced because the Data column is marked obsolete by the platform.
            using (ICursor cursor = ContentResolver.Query(uri, projection, null, null, null))
            {
                if (cursor != null)
                {
                    int columnIndex = cursor.GetColumnIndexOrThrow(Android.Provider.MediaStore.Images.ImageColumns.Data);
                    // MoveToFirst's result is not checked, so on an empty result GetString throws
                    // instead of returning null.
                    cursor.MoveToFirst();
                    path = cursor.GetString(columnIndex);
                }
            }
#pragma warning restore 0618
            return path;
        }
    }
}
