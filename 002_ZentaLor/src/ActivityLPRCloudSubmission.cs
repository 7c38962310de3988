/*
 * Lets the user submit a license plate sighting, with make, model and plate state, to the server,
 * optionally tagged with the device's current coordinates. OnCreate binds the form and subscribes
 * to two web-service completion events. Each OnResume shows the busy dialog and requests the list
 * of valid states, which GetValidStatesCompleted turns into spinner entries headed by a
 * placeholder. Submit opens a chain of yes/no dialogs that decides whether location is attached,
 * then SubmitLPRCloudItem validates the form and sends the request, and
 * AddLPRCloudSubmission_Completed closes the screen on success. The chosen state lives in
 * selectedState, kept in step with the spinner by its ItemSelected handler and by the Clear
 * button.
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
    /// StateHidden keeps the soft keyboard closed when the screen opens, until the user taps a
    /// field.
    /// </summary>
    [Activity(ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden, Label = "", WindowSoftInputMode = Android.Views.SoftInput.StateHidden)]
    public class ActivityLPRCloudSubmission : ActivityZentaLor
    {
        TextView txtMenuTitle;
        EditText txtPlateNumber;
        EditText txtMake;
        EditText txtModel;
        Spinner spinnerPlateState;
        /// <summary>
        /// Null until the states list arrives; from then on it starts as the placeholder with ID
        /// -100, which requiredFieldsCheck treats as no choice.
        /// </summary>
        DropDownItem selectedState;
        ImageButton btnClear;
        ImageButton btnSubmit;
        ImageButton btnCancel;
        ListAdapterDropDownItems stateListAdapter;
        /// <summary>
        /// Index 0 always holds the placeholder; the server's states follow in the order received.
        /// </summary>
        DropDownItem[] validStates;
        /// <summary>
        /// alertDialog and alertDialogBuilder are shared by whichever confirmation is showing; each
        /// new dialog overwrites the earlier references.
        /// </summary>
        AlertDialog alertDialog;
        AlertDialog.Builder alertDialogBuilder;

  
        protected override void OnCreate(Bundle bundle)
        {

            base.OnCreate(bundle);
            if (isTablet(this))
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.activity_lprcloudsubmission);
            }
            else
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.activity_lprcloudsubmission);
            }

            // Create your application here
            txtMenuTitle = FindViewById<TextView>(Resource.Id.textViewMenuTitle);
            txtMenuTitle.Text = "LPR Submission";


            txtPlateNumber = FindViewById<EditText>(Resource.Id.txtPlateNumber);
            txtMake = FindViewById<EditText>(Resource.Id.txtPlateMake);
            txtModel = FindViewById<EditText>(Resource.Id.txtPlateModel);
            spinnerPlateState = FindViewById<Spinner>(Resource.Id.spinnerPlateState);
            spinnerPlateState.ItemSelected += SpinnerPlateState_ItemSelected;

            btnClear = FindViewById<ImageButton>(Resource.Id.btnClear);
            btnClear.Click += BtnClear_Click;

            btnSubmit = FindViewById<ImageButton>(Resource.Id.btnSubmit);
            btnSubmit.Click += BtnSubmit_Click;

            btnCancel = FindViewById<ImageButton>(Resource.Id.btnCancel);
            btnCancel.Click += BtnCancel_Click;

            // These handlers are added every time the activity is created, so the web service
            // keeps a reference to this activity until it is destroyed.
            ZentaLorWebService.GetValidStatesCompleted += GetValidStatesCompleted;
            ZentaLorWebService.AddLPRCloudSubmissionCompleted += AddLPRCloudSubmission_Completed;


        }

        protected override void OnResume()
        {
            base.OnResume();
            // isBusy is shown here and dismissed in the finally of GetValidStatesCompleted, so any
            // response, or an exception, closes it.
            isBusy.SetMessage("Loading...");
            isBusy.Show();
            // Runs on every resume, so coming back to this screen reloads the states and
            // populateValidStates resets the chosen state to the placeholder.
            ZentaLorWebService.GetValidStatesAsync(SharedLibrary.strUserToken); 
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            txtPlateNumber.Text = "";
            txtModel.Text = "";
            txtMake.Text = "";
            // selectedState is set directly as well as moving the spinner, so the value
            // requiredFieldsCheck reads matches index 0 at once instead of waiting on the
            // ItemSelected event.
            spinnerPlateState.SetSelection(0);
            selectedState = stateListAdapter.GetItemAtPosition(0);
        }
        private void BtnSubmit_Click(object sender, EventArgs e)
        {

          
            // The answer picks the path: Yes goes on to the location check, No goes straight to
            // asking whether to submit without location.
            alertDialogBuilder = new AlertDialog.Builder(this);
            alertDialogBuilder.SetMessage("Are you currently viewing the asset?");
            alertDialogBuilder.SetPositiveButton("Yes", this.CurrentlyViewingAssetYES_Click);
            alertDialogBuilder.SetNegativeButton("No", this.CurrentlyViewingAssetNO_Click);
            alertDialog = alertDialogBuilder.Create();
            alertDialog.Show();
        }
        private void CurrentlyViewingAssetYES_Click(object sender, DialogClickEventArgs e)
        {
            if (SharedLibrary.userMostCurrentLocation != null)
            {
                // A fix with Accuracy above 100, or no fix at all, is treated as unusable and the
                // user is asked whether to submit without coordinates. Example: accuracy 35
                // submits with location, 150 opens the follow-up dialog.
                if (SharedLibrary.userMostCurrentLocation.Accuracy <= 100)
                {
                    SubmitLPRCloudItem(true);
                }
                else
                {
                    LocationInformationNotAvailableDialog();
                }
            }
            else
            {
                LocationInformationNotAvailableDialog();
            }
        }
        private void CurrentlyViewingAssetNO_Click(object sender, DialogClickEventArgs e)
        {
            // The current dialog and its builder are dismissed and disposed before
            // LocationInformationNotAvailableDialog stores new ones in the same fields.
            this.alertDialog.Dismiss();
            this.alertDialog.Dispose();
            this.alertDialogBuilder.Dispose();
            LocationInformationNotAvailableDialog();
        }
  
        private void LocationInformationNotAvailableDialog()
        {
            alertDialogBuilder = new AlertDialog.Builder(this);
            alertDialogBuilder.SetMessage("Either GPS is not currently available or you are not currently at the asset. This submission will be made without location information. Would you still like to submit this LPR?");
            alertDialogBuilder.SetPositiveButton("Yes", this.SubmitWithoutLocationInformationYES_Click);
            alertDialogBuilder.SetNegativeButton("No", this.SubmitWithoutLocationInformationNO_Click);
            alertDialog = alertDialogBuilder.Create();
            alertDialog.Show();
        }
        private void SubmitWithoutLocationInformationYES_Click(object sender, DialogClickEventArgs e)
        {
            this.alertDialog.Dismiss();
            this.alertDialog.Dispose();
            this.alertDialogBuilder.Dispose();
            // Passing false leaves Latitude and Longitude unset on the request.
            SubmitLPRCloudItem(false);
        }
        private void SubmitWithoutLocationInformationNO_Click(object sender, DialogClickEventArgs e)
        {
            this.alertDialog.Dismiss();
            this.alertDialog.Dispose();
            this.alertDialogBuilder.Dispose();   
        }
        private void SubmitLPRCloudItem(bool pLocationInformationAvailable)
        {
            // Validation runs only here, after the dialogs, so a form with a missing field still
            // goes through the location questions before the message appears.
            string message = requiredFieldsCheck();
            if (message == string.Empty)
            {
                ZentaLor.RepoMobileWS.LPRCloudItem LPRCloudRequest = new ZentaLor.RepoMobileWS.LPRCloudItem();
                LPRCloudRequest.PlateNumber = txtPlateNumber.Text.Replace("-", ""); //Remove dashes from plate number, but not letters or other numbers.
                LPRCloudRequest.PlateState = selectedState.ID;
                LPRCloudRequest.Make = txtMake.Text;
                LPRCloudRequest.Model = txtModel.Text;
                // Coordinates are read at submit time from the same shared location that passed
                // the accuracy check.
                if (pLocationInformationAvailable)
                {
                    LPRCloudRequest.Latitude = SharedLibrary.userMostCurrentLocation.Latitude.ToString();
                    LPRCloudRequest.Longitude = SharedLibrary.userMostCurrentLocation.Longitude.ToString();
                }

                // The outcome arrives in AddLPRCloudSubmission_Completed; the form stays open
                // until then.
                ZentaLorWebService.AddLPRCloudSubmissionAsync(SharedLibrary.strUserToken, LPRCloudRequest);
            }
            else
            {
                Toast.MakeText(Application, message, ToastLength.Long).Show();
            }

        }
        private void AddLPRCloudSubmission_Completed(object sender, RepoMobileWS.AddLPRCloudSubmissionCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    // Only success closes the screen; on a server exception the message is shown
                    // and the form is kept for another try.
                    case (int)RepoMobileWS.StatusCodes.Successful:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        Finish();
                        break;
                    case (int)RepoMobileWS.StatusCodes.Exception:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case (int)RepoMobileWS.StatusCodes.InvalidSession:
                        CloseApplicatonInvalidSession();
                        break;
                    default: //This is an edge scenario.
                        break;
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(Application, ex.Message, ToastLength.Long).Show();
                Finish();
            }
            finally
            {
                // Dismissed on every outcome, including an exception while reading the result.
                isBusy.Dismiss();
            }
        }
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Finish();
        }

        /// <summary>
        /// Checks fields in a fixed order, make, model, plate state, plate number, and returns the
        /// first failure's message, or an empty string when all pass. Example: an empty make and an
        /// empty plate yield only "Make is a required field.". Text of only spaces counts as empty
        /// because of Trim.
        /// </summary>
        private string requiredFieldsCheck()
        {
            string message = "";

            if (txtMake.Text.Trim().Length < 1)
            {
                message = "Make is a required field.";
                return message;
            }
            if (txtModel.Text.Trim().Length < 1)
            {
                message = "Model is a required field.";
                return message;
            }
            // -100 is the ID that populateValidStates gives the placeholder entry.
            if (selectedState.ID == -100)
            {
                message = "Plate State is a required field.";
                return message;
            }
            if (txtPlateNumber.Text.Trim().Length < 1)
            {
                message = "License Plate# is a required field.";
                return message;
            }
            return message;
        }
        private void GetValidStatesCompleted(object sender, RepoMobileWS.GetValidStatesCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case (int)RepoMobileWS.StatusCodes.Successful:
                        populateValidStates(e.Result.ValidStateItem);
                        break;
                    // Unlike the submission result, a server exception while loading states closes
                    // the screen.
                    case (int)RepoMobileWS.StatusCodes.Exception:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        Finish();
                        break;
                    case (int)RepoMobileWS.StatusCodes.InvalidSession:
                        CloseApplicatonInvalidSession();
                        break;
                    default: //This is an edge scenario.
                        break;
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(Application, ex.Message, ToastLength.Long).Show();
                Finish();
            }
            finally
            {
                isBusy.Dismiss();
            }

        }
        private void populateValidStates(RepoMobileWS.ValidStateItem[] pValidStateItems)
        {
            int i = 1;
            // One slot more than the server sends, for the placeholder: three states give a
            // four-entry array, placeholder at 0 and states at 1 to 3.
            validStates = new DropDownItem[pValidStateItems.Length + 1];
            DropDownItem DefaultState = new DropDownItem();
            DefaultState.ID = -100;
            DefaultState.Name = "Select Plate State";
            validStates[0] = DefaultState;
            // Each rebuild of the list resets the choice to the placeholder.
            selectedState = DefaultState;
            foreach (RepoMobileWS.ValidStateItem ValidStateItem in pValidStateItems)
            {
                DropDownItem validState = new DropDownItem();
                validState.ID = ValidStateItem.StateID;
                validState.Name = ValidStateItem.StateName;
                // i starts at 1, so server entries never overwrite the placeholder.
                validStates[i] = validState;
                i = i + 1;
            }
            stateListAdapter = new ListAdapterDropDownItems(this, validStates);
            this.spinnerPlateState.Adapter = stateListAdapter;
        }
        private void SpinnerPlateState_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // The spinner position indexes validStates through the adapter, so position 0 selects
            // the placeholder again.
            selectedState = stateListAdapter.GetItemAtPosition(e.Position);
        }


    }
}
