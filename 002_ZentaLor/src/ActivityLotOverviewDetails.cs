/*
 * Shows the details of one lot assignment and opens the screens that work on it. OnCreate picks
 * the orientation, places four inflated layouts in a pager, wires the buttons and subscribes to
 * the detail-info completion event. OnResume then requests the details each time the screen comes
 * back into view. A successful result goes to populateForm, which fills the text views and stores
 * the assignment ID, identity, VIN and lot status in fields. The button handlers copy those
 * fields, plus the make, year and location taken from the launching intent, into extras for the
 * next screen.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;

using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Graphics;
using Android.Provider;
using Android.Locations;
using Android.Database;
using Android.Hardware;
using Android.Content.PM;


using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
    /// <summary>
    /// The listed configuration changes do not recreate the activity, so a keyboard or orientation
    /// change keeps the loaded fields; the soft keyboard starts hidden.
    /// </summary>
    [Activity(Label = "ActivityLotOverviewDetails", ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation, WindowSoftInputMode = Android.Views.SoftInput.StateHidden)]
    public class ActivityLotOverviewDetails : ActivityZentaLor
    {
        /// <summary>
        /// Numeric form of the "AssignmentID" extra; it is the key sent to the web service on every
        /// resume.
        /// </summary>
        private int assignmentIdentity = 0;
        /// <summary>
        /// Starts as the raw extra and is replaced by the server's identity after each successful
        /// load.
        /// </summary>
        private string strAssignmentIdentity = "0";
        /// <summary>
        /// Stays "0" until populateForm runs, so a button pressed before the first result arrives
        /// forwards "0".
        /// </summary>
        private string strAssignmentID = "0";
        /// <summary>
        /// Filled only by populateForm; empty until then, and forwarded only to the personal
        /// property report.
        /// </summary>
        private string strAssignmentVIN = "";
        /// <summary>
        /// Year and make come straight from the launching intent and are forwarded only to the
        /// condition report; GetStringExtra gives null when the extra is absent.
        /// </summary>
        private string strAssignmentYear = "";
        private string strAssignmentMake = "";
        private TextView txtMenuTitle;

        ViewFlipper lotOverviewFormFlipper;
        ViewFlipperSwipeDetector lotOverviewFormFlipperSwipeDetector;
        /// <summary>
        /// Taken from the "SELECTED_OLID" extra and forwarded only to the personal property report.
        /// </summary>
        String strCompanyLocationId;

        private AlertDialog.Builder dialogBuilder;
        private Button btnLotOverviewChangeStatus, btnLotOverviewLotOverview, btnLotOverviewConditionReport,btnLotOverviewPersonalProperty,btnLotOverviewAssetPhoto;
        
        /// <summary>
        /// Lot status from the last successful load, passed to the status change screen; 0 before
        /// any load.
        /// </summary>
        private int intCurrentLotStatus = 0;
        private int intIRepoCompanyRestrictionType = 0;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            strCompanyLocationId = Intent.GetStringExtra("SELECTED_OLID") as string;

            // Both branches load the same layout; only the locked orientation differs, landscape
            // on tablets and portrait otherwise.
            if (isTablet(this))
            {
                RequestedOrientation = ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.ActivityLotOverviewDetails);
            }
            else
            {
                RequestedOrientation = ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.ActivityLotOverviewDetails);
            }



            Android.Views.Display display = WindowManager.DefaultDisplay;

            // The pager is built with the application context and the default display, and holds
            // the four pages below in the order they are added.
            HorizontalPager pager = new HorizontalPager(this.ApplicationContext, display);

            LinearLayout lot_overview_form_flipper = FindViewById<LinearLayout>(Resource.Id.lot_overview_form_flipper);

            // Inflated with no parent, so these pages join the view tree only through the pager.
            RelativeLayout repo_response_lot_overview_view = LayoutInflater.Inflate(Resource.Layout.RepoResponseLotOverview, null) as RelativeLayout;
            RelativeLayout repo_response_condition_report_view = LayoutInflater.Inflate(Resource.Layout.RepoResponseConditionReport, null) as RelativeLayout;
            RelativeLayout repo_response_detail_info_condition_report_data_fragment_view = LayoutInflater.Inflate(Resource.Layout.RepoResponseDetailInfoConditionReportFragment, null) as RelativeLayout;
            RelativeLayout repo_response_detail_info_asset_photos_data_view = LayoutInflater.Inflate(Resource.Layout.RepoResponseDetailInfoAssetPhotosFragment, null) as RelativeLayout;

            pager.AddView(repo_response_lot_overview_view);
            pager.AddView(repo_response_condition_report_view);
            pager.AddView(repo_response_detail_info_condition_report_data_fragment_view);
            pager.AddView(repo_response_detail_info_asset_photos_data_view);

            // Once the pager sits inside the form container, the text views on its pages belong to
            // the activity's view tree, and populateForm's FindViewById calls can reach them.
            lot_overview_form_flipper.AddView(pager);

            strAssignmentMake = Intent.GetStringExtra("ASSIGNMENT_MAKE");
            strAssignmentYear = Intent.GetStringExtra("ASSIGNMENT_YEAR");

            btnLotOverviewLotOverview = FindViewById<Button>(Resource.Id.btnLotOverviewLotOverview);
            btnLotOverviewLotOverview.Click += new EventHandler(btnLotOverviewLotOverview_Click);

            btnLotOverviewConditionReport = FindViewById<Button>(Resource.Id.btnLotOverviewConditionReport);
            btnLotOverviewConditionReport.Click += new EventHandler(btnLotOverviewConditionReport_Click);

            btnLotOverviewPersonalProperty = FindViewById<Button>(Resource.Id.btnLotOverviewPersonalProperty);
            btnLotOverviewPersonalProperty.Click += new EventHandler(btnLotOverviewPersonalProperty_Click);

            btnLotOverviewAssetPhoto = FindViewById<Button>(Resource.Id.btnLotOverviewAssetPhoto);
            btnLotOverviewAssetPhoto.Click += new EventHandler(btnLotOverviewAssetPhoto_Click);

            txtMenuTitle = (TextView)FindViewById(Resource.Id.txtMenuTitle);
            txtMenuTitle.Text = "Lot Overview";

            btnLotOverviewChangeStatus = FindViewById<Button>(Resource.Id.btnLotOverviewChangeStatus);
            btnLotOverviewChangeStatus.Click += new EventHandler(btnLotOverviewChangeStatus_Click);
            
            // Int32.Parse throws if the extra is missing (ArgumentNullException) or not a number
            // such as "A12" (FormatException), and OnCreate has no catch.
            assignmentIdentity = Int32.Parse(Intent.GetStringExtra("AssignmentID"));
            strAssignmentIdentity = Intent.GetStringExtra("AssignmentID");
            // Subscribed once here while OnResume requests repeatedly, so each response runs the
            // handler once.
            ZentaLorWebService.GetLotAssignmentDetailInfoCompleted += new RepoMobileWS.GetLotAssignmentDetailInfoCompletedEventHandler(GetLotAssignmentDetailInfoAsync_Completed);

        }

        /// <summary>
        /// Requests fresh details on every resume, so coming back from the status change or a
        /// report redraws the form with current data.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            // Back from the condition report: its "Please wait..." dialog goes.
            isBusy.Dismiss();

            // The call returns at once; the result arrives later through the handler subscribed in
            // OnCreate.
            ZentaLorWebService.GetLotAssignmentDetailInfoAsync(SharedLibrary.strUserToken, assignmentIdentity);

        }

        /// <summary>
        /// Opens the lot overview screen with no extras.
        /// </summary>
        private void btnLotOverviewLotOverview_Click(object sender, EventArgs e)
        {
              Intent overview_intent = new Intent(this, typeof(ActivityLotOverview));
            this.StartActivity(overview_intent);

        }

        /// <summary>
        /// isBusy is checked for null before both uses, so the button still opens the report when
        /// no progress dialog exists.
        /// </summary>
        private void btnLotOverviewConditionReport_Click(object sender, EventArgs e)
        {

            if (isBusy != null)
            {
                isBusy.Dismiss();
            }


              // Sends both the server's assignment ID and the numeric identity, plus the year and
              // make received from the launching intent.
              Intent overview_intent = new Intent(this, typeof(ActivityConditionReportFull));

            overview_intent.PutExtra("AssignmentID", strAssignmentID);
            overview_intent.PutExtra("AssignmentIdentity", strAssignmentIdentity);
            overview_intent.PutExtra("ASSIGNMENT_YEAR", strAssignmentYear);
            overview_intent.PutExtra("ASSIGNMENT_MAKE", strAssignmentMake);

            if (isBusy != null)
            {
                isBusy.SetMessage("Please wait...");
                isBusy.Show();
            }

            this.StartActivity(overview_intent);

        }

        /// <summary>
        /// Also sends the VIN from the last load and the location ID from the launching intent.
        /// </summary>
        private void btnLotOverviewPersonalProperty_Click(object sender, EventArgs e)
        {

            Intent overview_intent = new Intent(this, typeof(ActivityPersonalPropertyReport));
            overview_intent.PutExtra("AssignmentID", strAssignmentID);
            overview_intent.PutExtra("AssignmentIdentity", strAssignmentIdentity);
            overview_intent.PutExtra("AssignmentVIN", strAssignmentVIN);
            overview_intent.PutExtra("CompanyLocationID", strCompanyLocationId);

            this.StartActivity(overview_intent);

        }

        private void btnLotOverviewAssetPhoto_Click(object sender, EventArgs e)
        {

            Intent overview_intent = new Intent(this, typeof(ActivityAssignmentPhotos));
            overview_intent.PutExtra("AssignmentID", strAssignmentID);
            overview_intent.PutExtra("AssignmentIdentity", strAssignmentIdentity);

            this.StartActivity(overview_intent);

        }

        /// <summary>
        /// CurrentLotStatus goes as an int extra, so the receiving screen must read it with
        /// GetIntExtra.
        /// </summary>
        private void btnLotOverviewChangeStatus_Click(object sender, EventArgs e)
        {
            Intent dispoStatusChange = new Intent(this, typeof(ActivityLotDispositionStatusChange));
            dispoStatusChange.PutExtra("AssignmentID", strAssignmentID);
            dispoStatusChange.PutExtra("CurrentLotStatus",intCurrentLotStatus);
            this.StartActivity(dispoStatusChange);
        }


        /// <summary>
        /// Status code 0 fills the form, 1 shows the server's message, and any other code is
        /// ignored without feedback.
        /// </summary>
        private void GetLotAssignmentDetailInfoAsync_Completed(object sender, GetLotAssignmentDetailInfoCompletedEventArgs e)
        {
            // Reading e.Result rethrows an error from the web call, and exceptions inside
            // populateForm also land in this catch.
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0: //Success
                        populateForm(e);

                        break;

                    case 1: //UnSuccessful
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Short).Show();
                        break;
                    default:
                        break;

                }
            }
            catch (Exception)
            {
                // The message depends on connectivity, but either way Finish closes the screen.
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
                Finish();

            }
        }


        /// <summary>
        /// Writes every field of the result into its text view and refreshes the fields the buttons
        /// forward.
        /// </summary>
        private void populateForm(GetLotAssignmentDetailInfoCompletedEventArgs e)
        {

            TextView repoResponseView_TXT_Assign_Number = FindViewById<TextView>(Resource.Id.repoResponseView_TXT_Assign_Number);
            repoResponseView_TXT_Assign_Number.Text = "ASSIGNMENT NUMBER: " + e.Result.AssignmentIdentity;
            // These three values are what the change-status, report and photo buttons pass on.
            strAssignmentID = e.Result.AssignmentID;
            strAssignmentIdentity = e.Result.AssignmentIdentity.ToString();
            intCurrentLotStatus = e.Result.LotStatus;

            TextView repoResponseView_TXT_Vin = FindViewById<TextView>(Resource.Id.repoResponseView_TXT_Vin);
            repoResponseView_TXT_Vin.Text = "VIN: " + e.Result.VIN;
            strAssignmentVIN = e.Result.VIN;

            TextView repoResponseView_TXT_Type = FindViewById<TextView>(Resource.Id.repoResponseView_TXT_Type);
            repoResponseView_TXT_Type.Text = "Type: " + e.Result.AssignmentType;

            TextView repoResponseView_TXT_Status = FindViewById<TextView>(Resource.Id.repoResponseView_TXT_Status);
            repoResponseView_TXT_Status.Text = "Status: " + e.Result.LotStatusName;


            TextView lotOverview_View_Debtor = FindViewById<TextView>(Resource.Id.lotOverview_View_Debtor);
            lotOverview_View_Debtor.Text = e.Result.Debtor;

            // The view with the SSN id shows the serial number.
            TextView lotOverview_View_Balance = FindViewById<TextView>(Resource.Id.lotOverview_View_SSN);
            lotOverview_View_Balance.Text = e.Result.SerialNumber.ToString();



            // Writes the received date into the balance view; the account-balance assignment
            // further down writes the same view, so the balance is the text that remains.
            TextView lotOverview_View_SSN = FindViewById<TextView>(Resource.Id.lotOverview_View_Balance);
            lotOverview_View_SSN.Text = (e.Result.ReceivedDate.ToLongDateString());


            TextView lotOverview_View_Address1 = FindViewById<TextView>(Resource.Id.lotOverview_View_Address_1);
            lotOverview_View_Address1.Text = e.Result.HomeAddress;


            TextView repoResponseView_TXT_Address2 = FindViewById<TextView>(Resource.Id.lotOverview_View_Address_2);
            // ToString here, and Trim further down, throw on a null value; the handler's catch
            // then shows an error toast and closes the screen.
            repoResponseView_TXT_Address2.Text = e.Result.WorkAddress.ToString();


            TextView lotOverview_View_Client = FindViewById<TextView>(Resource.Id.lotOverview_View_Client);
            lotOverview_View_Client.Text = e.Result.Client;


            TextView lotOverview_View_Representative = FindViewById<TextView>(Resource.Id.lotOverview_View_Representative);
            lotOverview_View_Representative.Text = e.Result.Representative;



            TextView lotOverview_View_Principal = FindViewById<TextView>(Resource.Id.lotOverview_View_Principal);
            lotOverview_View_Principal.Text = e.Result.LegalOwner.ToString();



            TextView lotOverview_View_Parties = FindViewById<TextView>(Resource.Id.lotOverview_View_Parties);
            lotOverview_View_Parties.Text = e.Result.RelatedAssignments;



            TextView lotOverview_View_Account_Number = FindViewById<TextView>(Resource.Id.lotOverview_View_Account_Number);
            lotOverview_View_Account_Number.Text = e.Result.ClientAccountNumber;


            TextView lotOverview_View_Balance1 = FindViewById<TextView>(Resource.Id.lotOverview_View_Balance);
            // Rounds half away from zero to two places: 12.345 becomes "$12.35" and -12.345
            // becomes "$-12.35"; a value with fewer decimals keeps them, so 12.5 shows as "$12.5".
            lotOverview_View_Balance1.Text = "$" + Decimal.Round(e.Result.AccountBalance, 2, MidpointRounding.AwayFromZero);

            TextView lotOverview_View_Monthly_Payment = FindViewById<TextView>(Resource.Id.lotOverview_View_Monthly_Payment);
            lotOverview_View_Monthly_Payment.Text = "$" + Decimal.Round(e.Result.PaymentAmount, 2, MidpointRounding.AwayFromZero);

            TextView lotOverview_View_Past_Due = FindViewById<TextView>(Resource.Id.lotOverview_View_Past_Due);
            lotOverview_View_Past_Due.Text = "$" + Decimal.Round(e.Result.PastDueBalance, 2, MidpointRounding.AwayFromZero);

            TextView lotOverview_View_Past_Due_Date = FindViewById<TextView>(Resource.Id.lotOverview_View_Past_Due_Date);


            // The past-due date arrives as text and is shown trimmed, with no date formatting.
            lotOverview_View_Past_Due_Date.Text = (e.Result.PastDueDate.Trim()).ToString();


            TextView lotOverview_View_Agent = FindViewById<TextView>(Resource.Id.lotOverview_View_Agent);
            lotOverview_View_Agent.Text = e.Result.RecoveryCompany;


            TextView lotOverview_View_Adjuster = FindViewById<TextView>(Resource.Id.lotOverview_View_Adjuster);
            lotOverview_View_Adjuster.Text = e.Result.AdjusterName;


            TextView lotOverview_View_Days_Past_Due = FindViewById<TextView>(Resource.Id.lotOverview_View_Days_Past_Due);
            lotOverview_View_Days_Past_Due.Text = (e.Result.DaysPastDue.Trim()).ToString();


            TextView lotOverview_View_Asset = FindViewById<TextView>(Resource.Id.lotOverview_View_Asset);
            lotOverview_View_Asset.Text = e.Result.AssetInfo;


            TextView lotOverview_View_Color = FindViewById<TextView>(Resource.Id.lotOverview_View_Color);
            lotOverview_View_Color.Text = e.Result.Color;


            TextView lotOverview_View_VIN = FindViewById<TextView>(Resource.Id.lotOverview_View_VIN);
            lotOverview_View_VIN.Text = e.Result.VIN;


            TextView lotOverview_View_Milage = FindViewById<TextView>(Resource.Id.lotOverview_View_Milage);
            lotOverview_View_Milage.Text = e.Result.Milage;


            TextView lotOverview_View_License = FindViewById<TextView>(Resource.Id.lotOverview_View_License);
            lotOverview_View_License.Text = e.Result.License;


            TextView lotOverview_View_Trebekor = FindViewById<TextView>(Resource.Id.lotOverview_View_Trebekor);
            // This view is always cleared, whatever the result holds.
            lotOverview_View_Trebekor.Text = "";


            TextView lotOverview_View_Next_Payment = FindViewById<TextView>(Resource.Id.lotOverview_View_Next_Payment);
            // Next payment shows the received date in long form; the reference view below shows
            // the same date in short form.
            lotOverview_View_Next_Payment.Text = e.Result.ReceivedDate.ToLongDateString();


            TextView lotOverview_View_Dispatched = FindViewById<TextView>(Resource.Id.lotOverview_View_Dispatched);
            lotOverview_View_Dispatched.Text = e.Result.Dispatched;


            // Each trimmed, non-empty code is appended with its label and two trailing spaces:
            // door "A12", empty ignition and trunk "T9" give "KeyCodeDoor: A12  KeyCodesTrunk: T9
            // "; if all three are empty the view is blank.
            string keycodes = "";

            if (!e.Result.KeyCodesDoor.Trim().Equals(""))
            {
                keycodes = keycodes + "KeyCodeDoor: " + e.Result.KeyCodesDoor.Trim() + "  ";
            }

            if (!e.Result.KeyCodesIgnition.Trim().Equals(""))
            {
                keycodes = keycodes + "KeyCodesIgnition: " + e.Result.KeyCodesIgnition.Trim() + "  ";
            }


            if (!e.Result.KeyCodesTrunk.Trim().Equals(""))
            {
                keycodes = keycodes + "KeyCodesTrunk: " + e.Result.KeyCodesTrunk.Trim() + "  ";
            }




            TextView txtLotOverview_View_Key_Codes = FindViewById<TextView>(Resource.Id.txtLotOverview_View_Key_Codes);
            txtLotOverview_View_Key_Codes.Text = keycodes;


            TextView lotOverview_View_Special_Instructions = FindViewById<TextView>(Resource.Id.lotOverview_View_Special_Instructions);
            lotOverview_View_Special_Instructions.Text = (e.Result.SpecialInstructions).ToString();


            TextView lotOverview_View_Reference = FindViewById<TextView>(Resource.Id.lotOverview_View_Reference);
            lotOverview_View_Reference.Text = e.Result.ReceivedDate.ToShortDateString();


            TextView lotOverview_View_Repossessed_By = FindViewById<TextView>(Resource.Id.lotOverview_View_Repossessed_By);
            lotOverview_View_Repossessed_By.Text = e.Result.RecoveredBy;


            TextView lotOverview_View_Status = FindViewById<TextView>(Resource.Id.lotOverview_View_Status);
            lotOverview_View_Status.Text = e.Result.Status;

            TextView lotOverview_View_Level_Of_Service = FindViewById<TextView>(Resource.Id.lotOverview_View_Level_Of_Service);
            // Level of service shows the lot status name, the same value as the status line in the
            // header.
            lotOverview_View_Level_Of_Service.Text = e.Result.LotStatusName;

            TextView lotOverview_View_Fee_To_Be_Billed = FindViewById<TextView>(Resource.Id.lotOverview_View_Fee_To_Be_Billed);
            // The fee uses the same two-place, away-from-zero rounding as the balances above.
            lotOverview_View_Fee_To_Be_Billed.Text = "$" + Decimal.Round(e.Result.InvoiceAmount, 2, MidpointRounding.AwayFromZero);
        }

    }
}
