/*
 * Shows a read-only run sheet for one assignment and links from it to the update and
 * assignment-detail screens. OnCreate binds the views and may take a debtor address and agent
 * instructions from saved state or the intent. It then requests the run sheet using the intent's
 * "AssignmentIdentity" string. OnResume shows the busy dialog only on the first resume after
 * OnCreate. RunSheet_Completed dismisses that dialog and, on status 0, fills the views from the
 * first returned item. populateRunSheet keeps a passed-in debtor address and stores the assignment
 * ID that both image buttons pass on.
 */
namespace ZentaLor
{
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Widget;
    using System;
    using System.Text;
    using Android.Content.PM;
    using ZentaLor.RepoMobileWS;

    /// <summary>
    /// NoHistory keeps the activity off the back stack once the user leaves it; keyboard and
    /// orientation changes do not recreate it.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation, NoHistory = true)]
    public class ActivityRepoOrder : ActivityZentaLor
    {

        /// <summary>
        /// True once a debtor address came from the intent or saved state; it stops
        /// populateRunSheet from overwriting that address and makes OnSaveInstanceState store it.
        /// </summary>
        private bool boolDebtorAddressPassedIn = false;
        /// <summary>
        /// Set at the end of OnCreate and cleared by the first OnResume, so the loading dialog
        /// appears once per creation rather than every time the screen returns to the foreground.
        /// </summary>
        private bool bool_OnCreateCalled = false;
        TextView txtMenuTitle; //action bar title

        TextView txtCompanyName;
        TextView txtCompanyAddress;
        TextView txtCompanyCityStateZip;
        TextView txtCompanyPhoneNumber;

        TextView txtRepoType;
        TextView txtAccountNum;
        TextView txtDateOrderRecieved;
        TextView txtPrimaryAdjuster;

        TextView txtClientName;
        TextView txtClientAddress;
        TextView txtClientPhoneNumber;
        TextView txtRepName;
        TextView txtRepPhoneNumber;

        TextView txtAssetYear;
        TextView txtAssetModel;
        TextView txtAssetMake;
        TextView txtAssetColor;
        TextView txtAssetVin;

        TextView txtAssetPlateNumState;
        TextView txtAssetBody;
        TextView txtAssetDriveLineType;
        TextView txtDoorKeyCode;
        TextView txtIgnitionKeyCode;

        TextView txtDebtorName;
        TextView txtDebtorAddressAndType;
        TextView txtDebtorPhoneNumberAndType;
        TextView txtAgentInstructions;
        TextView txtSpecialInstructions;
        TextView txtDeliveryInstructions;

        ImageView imgGoToAssignment;
        ImageView imgAddUpdate;

        /// <summary>
        /// Null until a successful response is populated; both navigation handlers pass whatever
        /// value it holds at click time.
        /// </summary>
        string strAssignmentID;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Both branches load the same layout; only the locked orientation differs.
            if (isTablet(this))
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                SetContentView(Resource.Layout.RepoOrder);
            }
            else
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                SetContentView(Resource.Layout.RepoOrder);
            }

            txtMenuTitle = FindViewById<TextView>(Resource.Id.menutitle);
            txtMenuTitle.Text = "Repo Order";

            txtCompanyName = FindViewById<TextView>(Resource.Id.txtCompanyName);
            txtCompanyAddress = FindViewById<TextView>(Resource.Id.txtCompanyAddress);
            txtCompanyCityStateZip = FindViewById<TextView>(Resource.Id.txtCompanyCityStateZip);
            txtCompanyPhoneNumber = FindViewById<TextView>(Resource.Id.txtCompanyPhoneNumber);

            txtRepoType = FindViewById<TextView>(Resource.Id.txtRepoType);
            txtAccountNum = FindViewById<TextView>(Resource.Id.txtAccountNum);
            txtDateOrderRecieved = FindViewById<TextView>(Resource.Id.txtDateOrderRecieved);
            txtPrimaryAdjuster = FindViewById<TextView>(Resource.Id.txtPrimaryAdjuster);

            txtClientName = FindViewById<TextView>(Resource.Id.txtClientName);
            txtClientAddress = FindViewById<TextView>(Resource.Id.txtClientAddress);
            txtClientPhoneNumber = FindViewById<TextView>(Resource.Id.txtClientPhoneNumber);
            txtRepName = FindViewById<TextView>(Resource.Id.txtRepName);
            txtRepPhoneNumber = FindViewById<TextView>(Resource.Id.txtRepPhoneNumber);

            txtAssetYear = FindViewById<TextView>(Resource.Id.txtAssetYear);
            txtAssetMake = FindViewById<TextView>(Resource.Id.txtAssetMake);
            txtAssetModel = FindViewById<TextView>(Resource.Id.txtAssetModel);
            txtAssetColor = FindViewById<TextView>(Resource.Id.txtAssetColor);
            txtAssetVin = FindViewById<TextView>(Resource.Id.txtAssetVin);

            txtAssetPlateNumState = FindViewById<TextView>(Resource.Id.txtAssetPlateNumState);
            txtAssetBody = FindViewById<TextView>(Resource.Id.txtAssetBody);
            txtAssetDriveLineType = FindViewById<TextView>(Resource.Id.txtAssetDriveLineType);
            txtDoorKeyCode = FindViewById<TextView>(Resource.Id.txtDoorKeyCode);
            txtIgnitionKeyCode = FindViewById<TextView>(Resource.Id.txtIgnitionKeyCode);

            txtDebtorName = FindViewById<TextView>(Resource.Id.txtDebtorName);
            txtDebtorAddressAndType = FindViewById<TextView>(Resource.Id.txtDebtorAddressAndType);
            txtDebtorPhoneNumberAndType = FindViewById<TextView>(Resource.Id.txtDebtorPhoneNumberAndType);
            txtAgentInstructions = FindViewById<TextView>(Resource.Id.txtAgentInstructions);

            txtSpecialInstructions = FindViewById<TextView>(Resource.Id.txtSpecialInstructions);
            txtDeliveryInstructions = FindViewById<TextView>(Resource.Id.txtDeliveryInstructions);

            imgAddUpdate = FindViewById<ImageView>(Resource.Id.imgAddUpdate);
            // The two image buttons are null-checked, so a layout without them still loads; the
            // text views are used without checks.
            if (imgAddUpdate != null)
            {
                imgAddUpdate.Click += AddUpdateClicked;
            }

            imgGoToAssignment = FindViewById<ImageView>(Resource.Id.imgGoToAssignment);
            if (imgGoToAssignment != null)
            {
                imgGoToAssignment.Click += imgGoToAssignment_Click;
            }

            // Saved state is read first and the intent second, so a non-empty intent address
            // replaces a restored one: restored "A" with intent "B" shows "B".
            if (bundle != null && bundle.ContainsKey("DebtorAddress"))
            {
                txtDebtorAddressAndType.Text = bundle.GetString("DebtorAddress");
                txtAgentInstructions.Text = bundle.GetString("AgentInstructions");
                boolDebtorAddressPassedIn = true;
            }

            if (!string.IsNullOrEmpty(Intent.GetStringExtra("DebtorAddress")))
            {
                txtDebtorAddressAndType.Text = Intent.GetStringExtra("DebtorAddress");
                // Agent instructions are copied whenever the address is non-empty, even if the
                // instructions extra itself is missing.
                txtAgentInstructions.Text = Intent.GetStringExtra("AgentInstructions");
                boolDebtorAddressPassedIn = true;
            }


            String strAssignmentIdentity = Intent.GetStringExtra("AssignmentIdentity");
            // Starts the asynchronous request; its result is handled in RunSheet_Completed, which
            // is attached here.
            ZentaLorWebService.Get_RunSheetAsync(SharedLibrary.strUserToken, strAssignmentIdentity);
            ZentaLorWebService.Get_RunSheetCompleted += this.RunSheet_Completed;
            bool_OnCreateCalled = true;
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            // Only a passed-in address is saved; an address loaded from the server is fetched
            // again when OnCreate runs on recreation.
            if (boolDebtorAddressPassedIn)
            {
                outState.PutString("DebtorAddress", txtDebtorAddressAndType.Text);
                outState.PutString("AgentInstructions", txtAgentInstructions.Text);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            if (bool_OnCreateCalled == true)
            {
                // Paired with the Dismiss call in RunSheet_Completed.
                isBusy.SetMessage("Loading...");
                isBusy.Show();

                bool_OnCreateCalled = false;
            }
        }

        /// <summary>
        /// Dismisses the dialog, then status 0 populates the views, 1 toasts the server message, 3
        /// hands off to CloseApplicatonInvalidSession, and other codes are ignored. Any exception,
        /// including one thrown while populateRunSheet formats fields, shows its message and closes
        /// the activity.
        /// </summary>
        private void RunSheet_Completed(object sender, Get_RunSheetCompletedEventArgs e)
        {
            try
            {
                if (isBusy != null)//closes dialogue access
                {
                    isBusy.Dismiss();
                }

                switch (e.Result.StatusCode)
                {
                    case 0://sucess
                        populateRunSheet(e.Result.RunSheetItem);
                        break;
                    case 1://failed compleatly
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    case 3://Closs app token expired
                        CloseApplicatonInvalidSession();
                        break;

                    default: break;//failed with code we don't know yet

                }
            }
            catch (Exception error)//error
            {
                Toast.MakeText(Application,error.Message, ToastLength.Long).Show();
                this.Finish();//close activity
            }
        }

        private void populateRunSheet(RunSheetItem[] runSheetItem)
        {
            // Only element 0 is used; an empty array throws here and reaches the catch in
            // RunSheet_Completed.
            RunSheetItem item = runSheetItem[0];

            txtCompanyName.Text = item.VendorName;

            if (!string.IsNullOrEmpty(item.VendorAddress1))
            {
                txtCompanyAddress.Text = item.VendorAddress1 + " " + item.VendorAddress2;
                txtCompanyCityStateZip.Text = item.VendorCity + ", " + item.VendorState + ", " + item.VendorZipCode;
            }
            else
            {
                txtCompanyAddress.Text = "(Address Not Found)";
            }
            if (!string.IsNullOrEmpty(item.VendorPhoneNumber))
            {
                // Splits the number into the first three and the next four characters: area code
                // "801" with "5551234" gives "(801)555-1234". A number shorter than seven
                // characters throws and ends in RunSheet_Completed's catch.
                string formatedPhone = "(" + item.VendorPhoneAreaCode + ")" + item.VendorPhoneNumber.Substring(0, 3) + "-" + item.VendorPhoneNumber.Substring(3, 4);
                txtCompanyPhoneNumber.Text = formatedPhone;
            }
            else
            {
                txtCompanyPhoneNumber.Text = "(Phone # Not Found)";
            }
            txtRepoType.Text = item.AssignmentType;

            if (!string.IsNullOrEmpty(item.ClientAccountNumber))
            {
                txtAccountNum.Text = item.ClientAccountNumber + "(Acct#)";
            }
            else
            {
                txtAccountNum.Text = "(No Acct#)";
            }
            if (!string.IsNullOrEmpty(item.AssignmentDateReceived))
            {
                // DateTime.Parse reads the string with the current culture, and the value is shown
                // in short date form followed by "(Rcv Dt)"; an unparseable string throws into the
                // caller's catch.
                txtDateOrderRecieved.Text = DateTime.Parse(item.AssignmentDateReceived).ToShortDateString() + "(Rcv Dt)";
            }
            else
            {
                txtDateOrderRecieved.Text = "(No Rcv Dt)";
            }
            if (!string.IsNullOrEmpty(item.PrimaryAdjusterName))
            {
                txtPrimaryAdjuster.Text = item.PrimaryAdjusterName + "(Adj)";
            }
            else
            {
                txtPrimaryAdjuster.Text = "(No Adj)";
            }

            if (!string.IsNullOrEmpty(item.ClientName))
            {
                txtClientName.Text = item.ClientName;
            }
            else
            {
                txtClientName.Text = "None";
            }
            if (!string.IsNullOrEmpty(item.ClientAddress1))
            {
                txtClientAddress.Text = "Address: " + item.ClientAddress1 + System.Environment.NewLine + item.ClientCity + ", " + item.ClientState + " " + item.ClientZipCode;
            }
            else
            {
                txtClientAddress.Text = "Address: None";
            }
            if ((!string.IsNullOrEmpty(item.ClientPhoneNumber)))
            {
                string formatedPhone = "Phone#: (" + item.ClientPhoneAreaCode + ")" + item.ClientPhoneNumber.Substring(0, 3) + "-" + item.ClientPhoneNumber.Substring(3, 4);
                txtClientPhoneNumber.Text = formatedPhone;
            }
            else
            {
                txtClientPhoneNumber.Text = "Phone#: None";
            }
            if (!string.IsNullOrEmpty(item.PrimaryRepresentativeName))
            {
                txtRepName.Text = "Rep: " + item.PrimaryRepresentativeName;
            }
            else
            {
                txtRepName.Text = "Rep: None";
            }

            // Only work (type 1) and fax (type 4) numbers are listed, and other types are skipped.
            // The first listed number gets the "Rep#: " prefix and later ones are joined with "/":
            // work 5550000 then fax 5551111 gives "Rep#: (Work)5550000/(Fax)5551111". A non-null
            // array with neither type leaves the text empty.
            if (item.PrimaryRepresentativePhoneNumbers != null)
            {
                txtRepPhoneNumber.Text = "";
                for (int x = 0; x < item.PrimaryRepresentativePhoneNumbers.Length; x++)
                {
                    switch (item.PrimaryRepresentativePhoneNumbers[x].PhoneNumberTypeID)
                    {
                        case 1://work
                            if (txtRepPhoneNumber.Text == "")
                            {
                                txtRepPhoneNumber.Text = "Rep#: (Work)" + item.PrimaryRepresentativePhoneNumbers[x].PhoneNumber;
                            }
                            else
                            {
                                txtRepPhoneNumber.Text += "/(Work)" + item.PrimaryRepresentativePhoneNumbers[x].PhoneNumber;
                            }
                            break;
                        case 4://fax
                            if (txtRepPhoneNumber.Text == "")
                            {
                                txtRepPhoneNumber.Text = "Rep#: (Fax)" + item.PrimaryRepresentativePhoneNumbers[x].PhoneNumber;
                            }
                            else
                            {
                                txtRepPhoneNumber.Text += "/(Fax)" + item.PrimaryRepresentativePhoneNumbers[x].PhoneNumber;
                            }
                            break;
                    }
                }
            }
            else
            {
                txtRepPhoneNumber.Text = ("Rep#: None");
            }

            if (!string.IsNullOrEmpty(item.Assetmake))
            {
                txtAssetMake.Text = "Make: " + item.Assetmake;
            }
            else
            {
                txtAssetMake.Text = "Make: None";
            }
            if (!string.IsNullOrEmpty(item.AssetModel))
            {
                txtAssetModel.Text = "Model: " + item.AssetModel;
            }
            else
            {
                txtAssetModel.Text = "Model: None:";
            }
            // A year of 0 is treated as missing.
            if (item.AssetYear != 0)
            {
                txtAssetYear.Text = "Year: " + item.AssetYear.ToString();
            }
            else
            {
                txtAssetYear.Text = "Year: None";
            }
            if (!string.IsNullOrEmpty(item.AssetColor))
            {
                txtAssetColor.Text = "Color: " + item.AssetColor;
            }
            else
            {
                txtAssetColor.Text = "Color: None";
            }
            if (!string.IsNullOrEmpty(item.VIN))
            {
                txtAssetVin.Text = "VIN: " + item.VIN;
            }
            else
            {
                txtAssetVin.Text = "Vin: None";
            }

            if (!string.IsNullOrEmpty(item.LicensePlateNumber))//plate/state
            {
                txtAssetPlateNumState.Text = "Plate/State: " + item.LicensePlateNumber + ", " + item.AssetLicenseState;
            }
            else
            {
                txtAssetPlateNumState.Text = "Plate/State: None";
            }
            if (!string.IsNullOrEmpty(item.AssetBodyType))
            {
                txtAssetBody.Text = "Body Type:" + item.AssetBodyType;
            }
            else
            {
                txtAssetBody.Text = "Body Type: None";
            }
            // A non-null DriveTrain is shown without a label, and an empty string leaves the view
            // blank instead of showing "None".
            if (item.DriveTrain != null)
            {
                txtAssetDriveLineType.Text = item.DriveTrain;
            }
            else
            {
                txtAssetDriveLineType.Text = "Drive Line Type: None";
            }
            if (!string.IsNullOrEmpty(item.DoorKeyCode))
            {
                txtDoorKeyCode.Text = "Door Key: " + item.DoorKeyCode;
            }
            else
            {
                txtDoorKeyCode.Text = "Door Key: None";
            }
            if (!string.IsNullOrEmpty(item.IgnitionKeyCode))
            {
                txtIgnitionKeyCode.Text = "Ignit Key: " + item.IgnitionKeyCode;
            }
            else
            {
                txtIgnitionKeyCode.Text = "Ignit Key: None";
            }

            txtDebtorName.Text = item.DebtorName;

            // Addresses passed in from the caller win over the server's. Only the first debtor
            // address is used.
            if (!boolDebtorAddressPassedIn)
            {
                // Only the first debtor address is shown, together with that address's status note
                // as the agent instructions.
                if (item.DebtorAddresses != null && item.DebtorAddresses.Length > 0)
                {
                    txtDebtorAddressAndType.Text = "Address: " + item.DebtorAddresses[0].AddressTypeName + System.Environment.NewLine + item.DebtorAddresses[0].Address1
                        + System.Environment.NewLine + item.DebtorAddresses[0].City + ", " + item.DebtorAddresses[0].StateName + System.Environment.NewLine + item.DebtorAddresses[0].Zipcode;
                    txtAgentInstructions.Text = item.DebtorAddresses[0].AddressStatusNote;
                }
                else
                {
                    txtDebtorAddressAndType.Text = "Address: None";
                    txtAgentInstructions.Text = "";
                }
            }


            // Cleared first so the empty-text check below can spot the first number. The first
            // entry gets the "Phone#: " prefix and later ones start on new lines, each split
            // three-and-four like the vendor phone. For example, two entries give "Phone#:
            // Home(801) 555-1234" followed by a line "Cell(801) 555-9876".
            txtDebtorPhoneNumberAndType.Text = "";
            if (item.DebtorPhoneNumbers != null)
            {
                for (int x = 0; x < item.DebtorPhoneNumbers.Length; x++)
                {
                    if (txtDebtorPhoneNumberAndType.Text == "")
                    {
                        txtDebtorPhoneNumberAndType.Text += "Phone#: " + item.DebtorPhoneNumbers[x].PhoneNumberTypeName //type
                                    + "(" + item.DebtorPhoneNumbers[x].AreaCode + ") " + item.DebtorPhoneNumbers[x].PhoneNumber.Substring(0, 3) + "-" + item.DebtorPhoneNumbers[x].PhoneNumber.Substring(3, 4);
                    }
                    else
                    {
                        txtDebtorPhoneNumberAndType.Text += System.Environment.NewLine + item.DebtorPhoneNumbers[x].PhoneNumberTypeName + "(" + item.DebtorPhoneNumbers[x].AreaCode + ") "
                            + item.DebtorPhoneNumbers[x].PhoneNumber.Substring(0, 3) + "-" + item.DebtorPhoneNumbers[x].PhoneNumber.Substring(3, 4);
                    }
                }
                // A non-null but empty array ends up here and shows "Phone#: None".
                if (txtDebtorPhoneNumberAndType.Text == "")
                {
                    txtDebtorPhoneNumberAndType.Text += "Phone#: None";
                }

            }
            else
            {
                txtDebtorPhoneNumberAndType.Text += "Phone#: None";
            }

            txtSpecialInstructions.Text = item.SpecialInstructions;

            txtDeliveryInstructions.Text = item.DeliveryInstructions;

            // Stored for the two navigation handlers, which pass it as the "AssignmentID" extra.
            strAssignmentID = item.AssignmentID;

        }

        /// <summary>
        /// SingleTop reuses an ActivityAddUpdate already at the top of the stack instead of
        /// creating another instance; the assignment ID travels in the extras bundle.
        /// </summary>
        public void AddUpdateClicked(object sender, EventArgs args)//change to add update activity
        {
            System.Console.WriteLine("Add Update Clicked");
            Bundle bundle = new Bundle();
            bundle.PutString("AssignmentID", strAssignmentID);

            Intent intent = new Intent(this, typeof(ActivityAddUpdate));
            intent.AddFlags(ActivityFlags.SingleTop);
            intent.PutExtras(bundle);
            StartActivity(intent);
        }

        /// <summary>
        /// Same pattern as AddUpdateClicked, but it opens ActivityAssignmentDetail.
        /// </summary>
        private void imgGoToAssignment_Click(object sender, EventArgs e)//change activity
        {
            System.Console.WriteLine("Go To Assignment Clicked");
            Bundle bundle = new Bundle();
            bundle.PutString("AssignmentID", strAssignmentID);

            Intent intent = new Intent(this, typeof(ActivityAssignmentDetail));
            intent.AddFlags(ActivityFlags.SingleTop);
            intent.PutExtras(bundle);
            StartActivity(intent);
        }

        public override void OnBackPressed()
        {
            // Ends this activity directly instead of using the base back handling.
            Finish();
        }

    }
}
