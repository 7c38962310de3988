using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Xamarin.Controls;


namespace ZentaLor
{
	/// <summary>
	/// Activity signature capture.
	/// </summary>
	/// <seealso cref="ZentaLor.ActivityZentaLor" />
	[Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation, WindowSoftInputMode = SoftInput.StateHidden)]
	public class ActivitySignatureCapture : ActivityZentaLor
    {
        /// <summary>
        /// The alert dialog builder.
        /// </summary>
        private AlertDialog.Builder alertDialogBuilder;
        /// <summary>
        /// The alert dialog.
        /// </summary>
        private AlertDialog alertDialog;
        /// <summary>
        /// The signature.
        /// </summary>
        private SignaturePadView signature;
        /// <summary>
        /// The button save.
        /// </summary>
        private Button btnSave;

        /// <summary>
        /// Android Activity overriden Methods
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The screen is fixed to landscape on every device to give the signature pad its
            // widest area.
            this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
            SetContentView(Resource.Layout.SignatureCaptureLayout);

            signature = FindViewById<SignaturePadView>(Resource.Id.draw_signature);

            btnSave = FindViewById<Button>(Resource.Id.save_signature);
            btnSave.Click += btnSave_Click;
        }

        /// <summary>
        /// Method handles signature button click
        /// Method saves the signature image in the shared library and closes the activity.
        /// A blank signature is rejected with a message.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // A blank pad is refused and the activity stays open so the user can sign.
            if(signature.IsBlank == true)
            {
                alertDialogBuilder = new AlertDialog.Builder(this);
                alertDialogBuilder.SetMessage("Signature cannot be blank");
                alertDialogBuilder.SetPositiveButton("Close", alertDialogClose_CLICK);
                alertDialog = alertDialogBuilder.Create();
                alertDialog.Show();
            }
            else
            {
                try
                {
                    // The image is handed over through SharedLibrary rather than the result
                    // intent, so the caller must read it from there after an Ok result.
                    SharedLibrary.bmpSignature = signature.GetImage(true, true);
                    Intent intnt = new Intent();

                    this.SetResult(Result.Ok, intnt);
                }
                catch (System.SystemException err)
                {
                    Intent intnt = new Intent();
                    this.SetResult(Result.Canceled, intnt);
                }
                finally
                {
                    // The activity closes after both outcomes once a non-blank signature was
                    // attempted.
                    Finish();
                }
            }
        }

        private void alertDialogClose_CLICK(object sender, DialogClickEventArgs e)
        {
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
        }
    }

}
