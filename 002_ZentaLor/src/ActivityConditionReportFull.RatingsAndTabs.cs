/*
 * Fills and tracks a vehicle condition-report form. Two web-service completion callbacks put
 * server results into the form. The select…Value methods turn each radio group's checked position
 * into a numeric code, kept in a CurrentlySelected… field. The dropdown builders return spinner
 * items, and the chosen item is kept in a CurrentlySelected… DropDownItem. Tab click handlers
 * restyle all seven tab buttons and move conditionReportFliper to a fixed child index. The code
 * fields only reflect the radio groups as of the last call to the matching select method.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
    internal partial class ActivityConditionReportFull : ActivityZentaLor
    {
        /// <summary>
        /// Completion callback for the condition-report request. Status 0 fills the form. Status 1
        /// shows the server's message and closes the activity. Status 3 hands off to
        /// CloseApplicatonInvalidSession. Any other code only dismisses the busy dialog in the
        /// finally block.
        /// </summary>
        private void GetConditionReportCarTruckNew_Completed(object sender, GetConditionReportCarTruckNewCompletedEventArgs e)
        {
            // e.Result is read inside the try, so an exception while reading or applying the
            // result goes to the catch below, which ends the activity.
            try
            {
                switch (e.Result.StatusCode)
                {
                        case 0:
                            // Both branches pass the same item to populateConditionReportFields.
                            // An "0 Condition Reports" message and any other success message
                            // therefore lead to the same form population.
                            if (e.Result.StatusMessage == "0 Condition Reports")
                            {
                                populateConditionReportFields(e.Result.SYRELINConditionReportItem);     
                            }
                            else
                            {
                                populateConditionReportFields(e.Result.SYRELINConditionReportItem);
                            }
                            break;

                        // Code 1 carries a readable message from the server. It is shown as a long
                        // toast, and then Finish closes this activity.
                        case 1:
                            Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                            Finish();
                            break;

                        // Code 3 goes to CloseApplicatonInvalidSession rather than to Finish, so
                        // that method alone decides what the invalid session does to the app.
                        case 3:
                            CloseApplicatonInvalidSession();
                            break; 
                    }

            }
            catch (Exception ex)
            {
                // The connectivity check only picks the wording of the toast. In both cases Finish
                // closes the activity afterwards.
                if (internetEnabled())
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                else
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                Finish();
            }

            finally
            {

                // The finally block runs on success, on each status code and after the catch, so
                // the busy dialog is dismissed on every outcome. The null check covers the case
                // where no dialog was created.
                if (isBusy != null)
                    isBusy.Dismiss();

            }
        }

        /// <summary>
        /// Turns the checked button of rgCrGlassLFront into a code stored in
        /// CurrentlySelectedGlassLFrontId, chosen by child position: 0 gives 1, 1 gives 2, 2 gives
        /// 4 and 3 gives 8, so each position doubles the code. For example, checking the third
        /// button gives index 2 and stores 4. IndexOfChild counts every child of the group, so
        /// adding any view before a button in the layout shifts the codes.
        /// </summary>
        private void selectGlassLFrontValue() {
            // The reset comes first so that a group with nothing checked never keeps a stale code.
            // CheckedRadioButtonId is then -1, FindViewById finds no button, IndexOfChild returns
            // -1, and the default branch leaves -1 in place.
            CurrentlySelectedGlassLFrontId = -1;
            int iCheckedId = rgCrGlassLFront.CheckedRadioButtonId;
            var radioButton = rgCrGlassLFront.FindViewById(iCheckedId) as RadioButton;
            int index = rgCrGlassLFront.IndexOfChild(radioButton);
            
            switch (index)
            {
                case 0:
                    CurrentlySelectedGlassLFrontId = 1;
                    break;
                case 1:
                    CurrentlySelectedGlassLFrontId = 2;                    
                    break;
                case 2:
                    CurrentlySelectedGlassLFrontId = 4;                    
                    break;
                case 3:
                    CurrentlySelectedGlassLFrontId = 8;                    
                    break;
                default:
                    break;
            }
            
        }
        /// <summary>
        /// Same position-to-code scheme as the left-front glass group, written to
        /// CurrentlySelectedGlassLRearId. For example, the fourth button (index 3) stores 8, and an
        /// empty group leaves -1.
        /// </summary>
        private void selectGlassLRearValue() {
            CurrentlySelectedGlassLRearId = -1;
            int iCheckedId = rgCrGlassLRear.CheckedRadioButtonId;
            var radioButton = rgCrGlassLRear.FindViewById(iCheckedId) as RadioButton;
            int index = rgCrGlassLRear.IndexOfChild(radioButton);

            switch (index)
            {
                case 0:
                    CurrentlySelectedGlassLRearId = 1;
                    break;
                case 1:
                    CurrentlySelectedGlassLRearId = 2;                    
                    break;
                case 2:
                    CurrentlySelectedGlassLRearId = 4;                    
                    break;
                case 3:
                    CurrentlySelectedGlassLRearId = 8;
                    break;
                default:
                    break;
            }            
        }
        /// <summary>
        /// Maps rgCrGlassRFront into CurrentlySelectedGlassRFrontId with codes 1, 2, 4 and 8 for
        /// positions 0 to 3. For example, index 1 stores 2.
        /// </summary>
        private void selectGlassRFrontValue() {
            CurrentlySelectedGlassRFrontId = -1;
            int iCheckedId = rgCrGlassRFront.CheckedRadioButtonId;
            var radioButton = rgCrGlassRFront.FindViewById(iCheckedId) as RadioButton;
            int index = rgCrGlassRFront.IndexOfChild(radioButton);

            switch (index)
            {
                case 0:
                    CurrentlySelectedGlassRFrontId = 1;
                    break;
                case 1:
                    CurrentlySelectedGlassRFrontId = 2;                    
                    break;
                case 2:
                    CurrentlySelectedGlassRFrontId = 4;
                    break;
                case 3:
                    CurrentlySelectedGlassRFrontId = 8;                    
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Reads rgCrGlassWinshield and stores the result in CurrentlySelectedGlassWinshield with
        /// the same four-position mapping. Position 0 gives 1, and an index outside 0 to 3 leaves
        /// -1.
        /// </summary>
        private void selectGlassWinshieldValue() {
            CurrentlySelectedGlassWinshield = -1;
            int iCheckedId = rgCrGlassWinshield.CheckedRadioButtonId;
            var radioButton = rgCrGlassWinshield.FindViewById(iCheckedId) as RadioButton;
            int index = rgCrGlassWinshield.IndexOfChild(radioButton);

            switch (index)
            {
                case 0:
                    CurrentlySelectedGlassWinshield = 1;
                    break;
                case 1:
                    CurrentlySelectedGlassWinshield = 2;                    
                    break;
                case 2:
                    CurrentlySelectedGlassWinshield = 4;
                    break;
                case 3:
                    CurrentlySelectedGlassWinshield = 8;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Uses its own group, rgCrGlassRWinshield, and its own field,
        /// CurrentlySelectedGlassRWinshieldId. It is separate from the rgCrGlassWinshield method
        /// above, so each keeps its own value and each falls back to -1 when unchecked.
        /// </summary>
        private void selectGlassRWinshieldValue() {
            
            CurrentlySelectedGlassRWinshieldId = -1;
            int iCheckedId = rgCrGlassRWinshield.CheckedRadioButtonId;
            var radioButton = rgCrGlassRWinshield.FindViewById(iCheckedId) as RadioButton;
            int index = rgCrGlassRWinshield.IndexOfChild(radioButton);

            switch (index)
            {
                case 0:
                    CurrentlySelectedGlassRWinshieldId = 1;
                    break;
                case 1:
                    CurrentlySelectedGlassRWinshieldId = 2;                    
                    break;
                case 2:
                    CurrentlySelectedGlassRWinshieldId = 4;
                    break;
                case 3:
                    CurrentlySelectedGlassRWinshieldId = 8;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Right-rear glass uses the same reset-then-map steps. For example, the second button
        /// stores 2 in CurrentlySelectedGlassRRearId.
        /// </summary>
        private void selectGlassRRearValue() {
            CurrentlySelectedGlassRRearId = -1;
            int iCheckedId = rgCrGlassRRear.CheckedRadioButtonId;
            var radioButton = rgCrGlassRRear.FindViewById(iCheckedId) as RadioButton;
            int index = rgCrGlassRRear.IndexOfChild(radioButton);

            switch (index)
            {
                case 0:
                    CurrentlySelectedGlassRRearId = 1;
                    break;
                case 1:
                    CurrentlySelectedGlassRRearId = 2;                    
                    break;
                case 2:
                    CurrentlySelectedGlassRRearId = 4;
                    break;
                case 3:
                    CurrentlySelectedGlassRRearId = 8;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Reads rgCrGlassRearview into CurrentlySelectedGlassRearviewId. Positions 0 to 3 give 1,
        /// 2, 4 and 8, and anything else keeps -1.
        /// </summary>
        private void selectGlassRearviewValue() {
            CurrentlySelectedGlassRearviewId = -1;
            int iCheckedId = rgCrGlassRearview.CheckedRadioButtonId;
            var radioButton = rgCrGlassRearview.FindViewById(iCheckedId) as RadioButton;
            int index = rgCrGlassRearview.IndexOfChild(radioButton);

            switch (index)
            {
                case 0:
                    CurrentlySelectedGlassRearviewId = 1;

                    break;
                case 1:
                    CurrentlySelectedGlassRearviewId = 2;
                    break;
                case 2:
                    CurrentlySelectedGlassRearviewId = 4;
                    break;
                case 3:
                    CurrentlySelectedGlassRearviewId = 8;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Builds the five wheel-cover spinner items. Position 0 is a placeholder with ID -1,
        /// followed by Good 16, Fair 8, Poor 4 and Flat 1, so the spinner order runs from the
        /// highest code down. Each call creates a new array with new items. With no earlier choice,
        /// the placeholder becomes the current selection and SetSelection is not called. Otherwise
        /// the spinner is moved to the position that holds the saved ID.
        /// </summary>
        private DropDownItem[] populateWheelCoverConditionDropDown() {
            
            DropDownItem[] wheelCoverConditions = new DropDownItem[5];
            wheelCoverConditions[0] = new DropDownItem();
            wheelCoverConditions[0].ID = -1;
            wheelCoverConditions[0].Name = "Wheel Cover";

            wheelCoverConditions[1] = new DropDownItem();
            wheelCoverConditions[1].ID = 16;
            wheelCoverConditions[1].Name = "Good";
            
            wheelCoverConditions[2] = new DropDownItem();
            wheelCoverConditions[2].ID = 8;
            wheelCoverConditions[2].Name = "Fair";

            wheelCoverConditions[3] = new DropDownItem();
            wheelCoverConditions[3].ID = 4;
            wheelCoverConditions[3].Name = "Poor";

            wheelCoverConditions[4] = new DropDownItem();
            wheelCoverConditions[4].ID = 1;
            wheelCoverConditions[4].Name = "Flat";
            

                // Null means no choice has been recorded yet. Storing the placeholder means later
                // reads of CurrentlySelectedWheelCoverCondition see an item with ID -1 instead of
                // null.
                if (CurrentlySelectedWheelCoverCondition == null)
                {
                    CurrentlySelectedWheelCoverCondition = wheelCoverConditions[0];
                }
                else
                {
                    // SetSelection takes a spinner position, so the saved item's ID is looked up in the array.
                    spinnerWheelCoverCondition.SetSelection(Array.FindIndex(wheelCoverConditions, item => item.ID == CurrentlySelectedWheelCoverCondition.ID));
                }
                // The order of this array fixes which position the saved-ID lookup above returns.
                // Reordering the items changes which spinner row is restored.
                return wheelCoverConditions;            
        }
        /// <summary>
        /// Stores the adapter item at the selected position. Picking position 0 records the
        /// placeholder with ID -1 again. The stored item's ID is what
        /// populateWheelCoverConditionDropDown searches for when it rebuilds the list.
        /// </summary>
        private void spinnerWheelCoverCondition_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e) {
            CurrentlySelectedWheelCoverCondition = wheelCoverConditionListAdapter.GetItemAtPosition(e.Position);

        }
        /// <summary>
        /// Interior front seat uses the glass-group mapping: positions 0 to 3 give 1, 2, 4 and 8 in
        /// CurrentlySelectedInteriorFrontSeatId, and -1 is kept when nothing is checked.
        /// </summary>
        private void selectInteriorFrontSeatValue() {
            CurrentlySelectedInteriorFrontSeatId = -1;
            int iCheckedId = rgCrInteriorFrontSeat.CheckedRadioButtonId;
            var radioButton = rgCrInteriorFrontSeat.FindViewById(iCheckedId) as RadioButton;
            int index = rgCrInteriorFrontSeat.IndexOfChild(radioButton);

            switch (index)
            {
                case 0:
                    CurrentlySelectedInteriorFrontSeatId = 1;
                    break;
                case 1:
                    CurrentlySelectedInteriorFrontSeatId = 2;                    
                    break;
                case 2:
                    CurrentlySelectedInteriorFrontSeatId = 4;                    
                    break;
                case 3:
                    CurrentlySelectedInteriorFrontSeatId = 8;                    
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Reads rgCrInteriorDash with the same reset-to-minus-one and four-position mapping. For
        /// example, the last button (index 3) stores 8.
        /// </summary>
        private void selectInteriorDashValue() {
            CurrentlySelectedInteriorDashId = -1;
            int iCheckedId = rgCrInteriorDash.CheckedRadioButtonId;
            var radioButton = rgCrInteriorDash.FindViewById(iCheckedId) as RadioButton;
            int index = rgCrInteriorDash.IndexOfChild(radioButton);

            switch (index)
            {
                case 0:
                    CurrentlySelectedInteriorDashId = 1;
                    break;
                case 1:
                    CurrentlySelectedInteriorDashId = 2;
                    break;
                case 2:
                    CurrentlySelectedInteriorDashId = 4;
                    break;
                case 3:
                    CurrentlySelectedInteriorDashId = 8;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Rear seat follows the same steps into CurrentlySelectedInteriorRearSeatId. Index 2
        /// stores 4.
        /// </summary>
        private void selectInteriorRearSeatValue() {
            CurrentlySelectedInteriorRearSeatId = -1;
            int iCheckedId = rgCrInteriorRearSeat.CheckedRadioButtonId;
            var radioButton = rgCrInteriorRearSeat.FindViewById(iCheckedId) as RadioButton;
            int index = rgCrInteriorRearSeat.IndexOfChild(radioButton);

            switch (index)
            {
                case 0:
                    CurrentlySelectedInteriorRearSeatId = 1;
                    break;
                case 1:
                    CurrentlySelectedInteriorRearSeatId = 2;                    
                    break;
                case 2:
                    CurrentlySelectedInteriorRearSeatId = 4;
                    break;
                case 3:
                    CurrentlySelectedInteriorRearSeatId = 8;                    
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Door panels are mapped into CurrentlySelectedInteriorDoorPanelsId. Because the code
        /// depends on child order in rgCrInteriorDoorPanels, the layout order of its buttons
        /// decides which code each one sends.
        /// </summary>
        private void selectInteriorDoorPanelsValue() {
            CurrentlySelectedInteriorDoorPanelsId = -1;
            int iCheckedId = rgCrInteriorDoorPanels.CheckedRadioButtonId;
            var radioButton = rgCrInteriorDoorPanels.FindViewById(iCheckedId) as RadioButton;
            int index = rgCrInteriorDoorPanels.IndexOfChild(radioButton);

            switch (index)
            {
                case 0:
                    CurrentlySelectedInteriorDoorPanelsId = 1;
                    break;
                case 1:
                    CurrentlySelectedInteriorDoorPanelsId = 2;                    
                    break;
                case 2:
                    CurrentlySelectedInteriorDoorPanelsId = 4;                    
                    break;
                case 3:
                    CurrentlySelectedInteriorDoorPanelsId = 8;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Mat and carpet use positions 0 to 3 with codes 1, 2, 4 and 8 in
        /// CurrentlySelectedInteriorMatCarpetId. An empty group leaves -1.
        /// </summary>
        private void selectInteriorMatCarpetValue() {
            CurrentlySelectedInteriorMatCarpetId = -1;
            int iCheckedId = rgCrInteriorMatCarpet.CheckedRadioButtonId;
            var radioButton = rgCrInteriorMatCarpet.FindViewById(iCheckedId) as RadioButton;
            int index = rgCrInteriorMatCarpet.IndexOfChild(radioButton);

            switch (index)
            {
                case 0:
                    CurrentlySelectedInteriorMatCarpetId = 1;
                    break;
                case 1:
                    CurrentlySelectedInteriorMatCarpetId = 2;                    
                    break;
                case 2:
                    CurrentlySelectedInteriorMatCarpetId = 4;                    
                    break;
                case 3:
                    CurrentlySelectedInteriorMatCarpetId = 8;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Headliner uses the same mapping. For example, the first button stores 1 in
        /// CurrentlySelectedInteriorHeadlinerId.
        /// </summary>
        private void selectInteriorHeadlinerValue() {
            CurrentlySelectedInteriorHeadlinerId = -1;
            int iCheckedId = rgCrInteriorHeadliner.CheckedRadioButtonId;
            var radioButton = rgCrInteriorHeadliner.FindViewById(iCheckedId) as RadioButton;
            int index = rgCrInteriorHeadliner.IndexOfChild(radioButton);

            switch (index)
            {
                case 0:
                    CurrentlySelectedInteriorHeadlinerId = 1;
                    break;
                case 1:
                    CurrentlySelectedInteriorHeadlinerId = 2;                    
                    break;
                case 2:
                    CurrentlySelectedInteriorHeadlinerId = 4;                    
                    break;
                case 3:
                    CurrentlySelectedInteriorHeadlinerId = 8;                    
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Reads rgCrInteriorFebric into CurrentlySelectedInteriorFebricId with the same four
        /// codes. It is the last of the interior groups handled here.
        /// </summary>
        private void selectInteriorFebricValue() {
            CurrentlySelectedInteriorFebricId = -1;
            int iCheckedId = rgCrInteriorFebric.CheckedRadioButtonId;
            var radioButton = rgCrInteriorFebric.FindViewById(iCheckedId) as RadioButton;
            int index = rgCrInteriorFebric.IndexOfChild(radioButton);

            switch (index)
            {
                case 0:
                    CurrentlySelectedInteriorFebricId = 1;
                    break;
                case 1:
                    CurrentlySelectedInteriorFebricId = 2;
                    break;
                case 2:
                    CurrentlySelectedInteriorFebricId = 4;
                    break;
                case 3:
                    CurrentlySelectedInteriorFebricId = 8;
                    break;
                default:
                    break;
            }
        }

        #region Populate Lot assignment details

        /// <summary>
        /// Completion callback for the lot-assignment request. Unlike the condition-report
        /// callback, status 1 only shows the server's message and leaves the activity open, and
        /// codes other than 0 and 1 are ignored. An exception still shows a connectivity-dependent
        /// toast and closes the activity.
        /// </summary>
        private void GetLotAssignmentDetailInfo_Completed(object sender, GetLotAssignmentDetailInfoCompletedEventArgs e)
        {
            try
            {
                // The flag is set before anything that can throw. It is therefore already true on
                // every path, failures included, by the time isFormLoaded runs in the finally
                // block.
                boolLotInfoLoaded = true;
                switch (e.Result.StatusCode)
                {
                    case 0:
                        populateLotAssignmentDetails(e);
                        break;

                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                }
            }
            catch (Exception ex)
            {
                if (internetEnabled())
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                else
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                Finish();

            }
            finally
            {
                // isFormLoaded runs after success, after a status-1 message, after an ignored code
                // and after an exception alike.
                isFormLoaded();
            }
        }
        /// <summary>
        /// Copies the lot-assignment result into the report's header and general views, looking
        /// each TextView up by resource id on every call. The txValueACNN, txValueRN, txValueCN and
        /// txValueDID views and the body-style view are set to empty strings, so any earlier text
        /// in them is cleared. The asset id is kept in the strAssetID field. A null key code
        /// reaching Trim below throws, and the exception ends up in the catch of
        /// GetLotAssignmentDetailInfo_Completed.
        /// </summary>
        private void populateLotAssignmentDetails(GetLotAssignmentDetailInfoCompletedEventArgs e)
        {
            TextView txLAID = FindViewById<TextView>(Resource.Id.txValueLAID);
            txLAID.Text = e.Result.AssignmentIdentity.ToString();
            strAssetID = e.Result.AssetID;
            TextView txRC = FindViewById<TextView>(Resource.Id.txValueRC);
            txRC.Text = e.Result.RecoveryCompany;
            TextView txACNN = FindViewById<TextView>(Resource.Id.txValueACNN);
            txACNN.Text = "";
            TextView txRN = FindViewById<TextView>(Resource.Id.txValueRN);
            txRN.Text = "";
            TextView txCAN = FindViewById<TextView>(Resource.Id.txValueCAN);
            txCAN.Text = e.Result.ClientAccountNumber;
            TextView txCN = FindViewById<TextView>(Resource.Id.txValueCN);
            txCN.Text = "";
            TextView txAT = FindViewById<TextView>(Resource.Id.txValueAT);
            txAT.Text = e.Result.AssignmentType;
            TextView txC = FindViewById<TextView>(Resource.Id.txValueC);
            txC.Text = e.Result.Client;
            TextView txD = FindViewById<TextView>(Resource.Id.txValueD);
            txD.Text = e.Result.Debtor;
            TextView txR = FindViewById<TextView>(Resource.Id.txValueR);
            txR.Text = e.Result.Representative;
            TextView txDID = FindViewById<TextView>(Resource.Id.txValueDID);
            txDID.Text = "";
            TextView txVIN = FindViewById<TextView>(Resource.Id.txValueVIN);
            // txValueVIN gets AssetInfo, while the VIN itself goes to the styled
            // txValueCRGeneralVIN view below.
            txVIN.Text = e.Result.AssetInfo;
            TextView txCRGeneralVIN = FindViewById<TextView>(Resource.Id.txValueCRGeneralVIN);
            // The VIN is wrapped in a SpannableString so its tail can be styled without changing
            // the text.
            SpannableString spnLastSixDigitOfVIN = new SpannableString(e.Result.VIN);
            
            // Length() > 5 means at least six characters. For a 17-character VIN, both spans run
            // from 11 to 17, so the last six characters are bold and 1.3 times the size. Shorter
            // values are shown unstyled, because a start of Length - 6 would be negative.
            if (spnLastSixDigitOfVIN.Length() > 5) {
                spnLastSixDigitOfVIN.SetSpan(new StyleSpan(TypefaceStyle.Bold), spnLastSixDigitOfVIN.ToString().Length-6, spnLastSixDigitOfVIN.ToString().Length, 0);
                spnLastSixDigitOfVIN.SetSpan(new RelativeSizeSpan(1.3f), spnLastSixDigitOfVIN.ToString().Length - 6, spnLastSixDigitOfVIN.ToString().Length, 0);        
            }        
            // Passing the SpannableString itself keeps the two spans applied above.
            txCRGeneralVIN.SetText(spnLastSixDigitOfVIN, null);
            TextView txCRGeneralSN = FindViewById<TextView>(Resource.Id.txValueCRGeneralSN);
            txCRGeneralSN.Text = e.Result.SerialNumber;
            TextView txCRGeneralModel = FindViewById<TextView>(Resource.Id.txValueCRGeneralModel);
            txCRGeneralModel.Text = e.Result.Model;
            // The model text goes to three views: the looked-up txValueCRGeneralModel, plus the
            // txtValueCRGeneralModel and txtValueModel fields of the activity.
            txtValueCRGeneralModel.Text = e.Result.Model;
            txtValueModel.Text = e.Result.Model;
            // Each non-blank key code adds a labelled, trimmed entry followed by five spaces, and
            // blank codes are skipped. For example, door "A1" and trunk "B2" with a blank ignition
            // give "KeyCodeDoor: A1     KeyCodesTrunk: B2     ", trailing spaces included. If all
            // three are blank, the view shows an empty string.
            string strKeyCodes = "";
            
            if (!e.Result.KeyCodesDoor.Trim().Equals(""))
                strKeyCodes += "KeyCodeDoor: " + e.Result.KeyCodesDoor.Trim() + "     ";
            
            if (!e.Result.KeyCodesIgnition.Trim().Equals(""))
                strKeyCodes += "KeyCodesIgnition: " + e.Result.KeyCodesIgnition.Trim() + "     ";
            
            if (!e.Result.KeyCodesTrunk.Trim().Equals(""))
                strKeyCodes += "KeyCodesTrunk: " + e.Result.KeyCodesTrunk.Trim() + "     ";
            
            TextView txCRGeneralKeyCodes = FindViewById<TextView>(Resource.Id.txValueCRGeneralKeyCodes);
            txCRGeneralKeyCodes.Text = strKeyCodes;

            // Year and make come from the strAssignmentYear and strAssignmentMake fields, not from
            // e.Result, so these views show whatever those fields hold when this method runs.
            TextView slConditionReportLotInfoYear = FindViewById<TextView>(Resource.Id.txValueCRGeneralYear);
            slConditionReportLotInfoYear.Text = strAssignmentYear;

            TextView slConditionReportLotInfoMake = FindViewById<TextView>(Resource.Id.txValueCRGeneralMake);
            slConditionReportLotInfoMake.Text = strAssignmentMake;

            TextView slConditionReportLotInfoBodyStyle = FindViewById<TextView>(Resource.Id.txValueCRGeneralBodyStyle);
            slConditionReportLotInfoBodyStyle.Text = "";

            // Colour, mileage and licence plate are written to views held in activity fields, not
            // looked up here.
            txtColor.Text = e.Result.Color;
            txtMilage.Text = e.Result.Milage;
            txtLicensePlate.Text = e.Result.License;
        }

        #endregion

        #region tab buttoon Click events
        // GeneralForm
        private void btnGeneral_Click(object IntentSender, EventArgs er)
        {
            // Every tab handler resets all seven button backgrounds and then sets only its own
            // button to the pressed drawable, so exactly one tab looks pressed. A new tab button
            // must be added to every handler for this to hold.
            btnGeneral.SetBackgroundResource(Resource.Drawable.cr_general_pressed);
            btnEquipment.SetBackgroundResource(Resource.Drawable.cr_equipment);
            btnExterior.SetBackgroundResource(Resource.Drawable.cr_exterior);
            btnInteriorAndGlass.SetBackgroundResource(Resource.Drawable.cr_interior);
            btnMechanical.SetBackgroundResource(Resource.Drawable.cr_mechanical);
            btnTimesAndWheel.SetBackgroundResource(Resource.Drawable.cr_tires);
            btnNotes.SetBackgroundResource(Resource.Drawable.cr_notes);
            // The handlers use flipper children 0 to 6: General 0, Exterior 1, Tires 2, Interior
            // 3, Mechanical 4, Equipment 5 and Notes 6. These numbers must follow the child order
            // of conditionReportFliper.
            conditionReportFliper.DisplayedChild = 0;
        }
        private void btnExterior_Click(object sender, EventArgs er) {
            btnGeneral.SetBackgroundResource(Resource.Drawable.cr_general);
            btnEquipment.SetBackgroundResource(Resource.Drawable.cr_equipment);
            btnExterior.SetBackgroundResource(Resource.Drawable.cr_exterior_pressed);
            btnInteriorAndGlass.SetBackgroundResource(Resource.Drawable.cr_interior);
            btnMechanical.SetBackgroundResource(Resource.Drawable.cr_mechanical);
            btnTimesAndWheel.SetBackgroundResource(Resource.Drawable.cr_tires);
            btnNotes.SetBackgroundResource(Resource.Drawable.cr_notes);
            conditionReportFliper.DisplayedChild = 1;
            // After switching, Exterior also makes its scroll view visible. The General and Notes
            // handlers change no visibility.
            crExteriorScrollView.Visibility = ViewStates.Visible;
        }
        private void btnTimesAndWheel_Click(object sender, EventArgs er) {
            btnGeneral.SetBackgroundResource(Resource.Drawable.cr_general);
            btnEquipment.SetBackgroundResource(Resource.Drawable.cr_equipment);
            btnExterior.SetBackgroundResource(Resource.Drawable.cr_exterior);
            btnInteriorAndGlass.SetBackgroundResource(Resource.Drawable.cr_interior);
            btnMechanical.SetBackgroundResource(Resource.Drawable.cr_mechanical);
            btnTimesAndWheel.SetBackgroundResource(Resource.Drawable.cr_tires_pressed);
            btnNotes.SetBackgroundResource(Resource.Drawable.cr_notes);
            conditionReportFliper.DisplayedChild = 2;
            // The tires-and-wheel tab is child 2 and shows crTiresAndWheelScrollView after
            // switching.
            crTiresAndWheelScrollView.Visibility = ViewStates.Visible;
        }
        private void btnInteriorAndGlass_Click(object sender, EventArgs er) {
            btnGeneral.SetBackgroundResource(Resource.Drawable.cr_general);
            btnEquipment.SetBackgroundResource(Resource.Drawable.cr_equipment);
            btnExterior.SetBackgroundResource(Resource.Drawable.cr_exterior);
            btnInteriorAndGlass.SetBackgroundResource(Resource.Drawable.cr_interior_pressed);
            btnMechanical.SetBackgroundResource(Resource.Drawable.cr_mechanical);
            btnTimesAndWheel.SetBackgroundResource(Resource.Drawable.cr_tires);
            btnNotes.SetBackgroundResource(Resource.Drawable.cr_notes);
            conditionReportFliper.DisplayedChild = 3;
            // The interior-and-glass tab is child 3. Its scroll view holds the radio groups read
            // by the glass and interior select methods.
            crInteriorScrollView.Visibility = ViewStates.Visible;
        }
        private void btnMechanical_Click(object sender, EventArgs er) {
            btnGeneral.SetBackgroundResource(Resource.Drawable.cr_general);
            btnEquipment.SetBackgroundResource(Resource.Drawable.cr_equipment);
            btnExterior.SetBackgroundResource(Resource.Drawable.cr_exterior);
            btnInteriorAndGlass.SetBackgroundResource(Resource.Drawable.cr_interior);
            btnMechanical.SetBackgroundResource(Resource.Drawable.cr_mechanical_pressed);
            btnTimesAndWheel.SetBackgroundResource(Resource.Drawable.cr_tires);
            btnNotes.SetBackgroundResource(Resource.Drawable.cr_notes);
            conditionReportFliper.DisplayedChild = 4;
            // The mechanical tab is child 4, and crMechanicalScrollView is made visible.
            crMechanicalScrollView.Visibility = ViewStates.Visible;
        }
        /// <summary>
        /// The equipment tab handler, loadEquipmentForm_Click, uses the same restyle-then-switch
        /// steps with child 5 and crEquipmentScroolView.
        /// </summary>
        private void loadEquipmentForm_Click(object sender, EventArgs er) {
            btnGeneral.SetBackgroundResource(Resource.Drawable.cr_general);
            btnEquipment.SetBackgroundResource(Resource.Drawable.cr_equipment_pressed);
            btnExterior.SetBackgroundResource(Resource.Drawable.cr_exterior);
            btnInteriorAndGlass.SetBackgroundResource(Resource.Drawable.cr_interior);
            btnMechanical.SetBackgroundResource(Resource.Drawable.cr_mechanical);
            btnTimesAndWheel.SetBackgroundResource(Resource.Drawable.cr_tires);
            btnNotes.SetBackgroundResource(Resource.Drawable.cr_notes);
            conditionReportFliper.DisplayedChild = 5;
            crEquipmentScroolView.Visibility = ViewStates.Visible;
        }
        private void btnNotes_Click(object sender, EventArgs er) {
            btnGeneral.SetBackgroundResource(Resource.Drawable.cr_general);
            btnEquipment.SetBackgroundResource(Resource.Drawable.cr_equipment);
            btnExterior.SetBackgroundResource(Resource.Drawable.cr_exterior);
            btnInteriorAndGlass.SetBackgroundResource(Resource.Drawable.cr_interior);
            btnMechanical.SetBackgroundResource(Resource.Drawable.cr_mechanical);
            btnTimesAndWheel.SetBackgroundResource(Resource.Drawable.cr_tires);
            btnNotes.SetBackgroundResource(Resource.Drawable.cr_notes_pressed);
            // Notes is child 6, the highest index the tab handlers use.
            conditionReportFliper.DisplayedChild = 6;
        }
        #endregion

        /// <summary>
        /// Maps rgCrTireLFront into CurrentlySelectedTireLFrontId over five positions, in the
        /// reverse direction to the glass and interior groups: 0 gives 16, 1 gives 8, 2 gives 4, 3
        /// gives 2 and 4 gives 1, so each position halves the code. The field is reset to -1 first,
        /// so no selection or an index past 4 keeps -1. For example, the second button (index 1)
        /// stores 8.
        /// </summary>
        private void selectTireLFrontValue() {
            CurrentlySelectedTireLFrontId = -1;
            int iCheckedId = rgCrTireLFront.CheckedRadioButtonId;
            var radioButton = rgCrTireLFront.FindViewById(iCheckedId) as RadioButton;
            int index = rgCrTireLFront.IndexOfChild(radioButton);

            switch (index)
            {
                case 0:
                    CurrentlySelectedTireLFrontId = 16;
                    break;
                case 1:
                    CurrentlySelectedTireLFrontId = 8;                    
                    break;
                case 2:
                    CurrentlySelectedTireLFrontId = 4;                   
                    break;
                case 3:
                    CurrentlySelectedTireLFrontId = 2;                    
                    break;
                case 4:
                    CurrentlySelectedTireLFrontId = 1;                    
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Left-rear tire uses the same five-position descending mapping. The fifth button (index
        /// 4) stores 1 in CurrentlySelectedTireLRearId.
        /// </summary>
        private void selectTireLRearValue() {
            CurrentlySelectedTireLRearId = -1;
            int iCheckedId = rgCrTireLRear.CheckedRadioButtonId;
            var radioButton = rgCrTireLRear.FindViewById(iCheckedId) as RadioButton;
            int index = rgCrTireLRear.IndexOfChild(radioButton);

            switch (index)
            {
                case 0:
                    CurrentlySelectedTireLRearId = 16;
                    break;
                case 1:
                    CurrentlySelectedTireLRearId = 8;                    
                    break;
                case 2:
                    CurrentlySelectedTireLRearId = 4;                    
                    break;
                case 3:
                    CurrentlySelectedTireLRearId = 2;                    
                    break;
                case 4:
                    CurrentlySelectedTireLRearId = 1;                    
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Right-rear tire follows the same steps. Index 0 stores 16, and an empty group leaves -1.
        /// </summary>
        private void selectTireRRearValue() {
            CurrentlySelectedTireRRearId = -1;
            int iCheckedId = rgCrTireRRear.CheckedRadioButtonId;
            var radioButton = rgCrTireRRear.FindViewById(iCheckedId) as RadioButton;
            int index = rgCrTireRRear.IndexOfChild(radioButton);

            switch (index)
            {
                case 0:
                    CurrentlySelectedTireRRearId = 16;
                    break;
                case 1:
                    CurrentlySelectedTireRRearId = 8;                    
                    break;
                case 2:
                    CurrentlySelectedTireRRearId = 4;                    
                    break;
                case 3:
                    CurrentlySelectedTireRRearId = 2;                    
                    break;
                case 4:
                    CurrentlySelectedTireRRearId = 1;                    
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Right-front tire maps positions 0 to 4 to 16, 8, 4, 2 and 1 in
        /// CurrentlySelectedTireRFrontId.
        /// </summary>
        private void selectTireRFrontValue() {
            CurrentlySelectedTireRFrontId = -1;
            int iCheckedId = rgCrTireRFront.CheckedRadioButtonId;
            var radioButton = rgCrTireRFront.FindViewById(iCheckedId) as RadioButton;
            int index = rgCrTireRFront.IndexOfChild(radioButton);

            switch (index)
            {
                case 0:
                    CurrentlySelectedTireRFrontId = 16;
                    break;
                case 1:
                    CurrentlySelectedTireRFrontId = 8;                    
                    break;
                case 2:
                    CurrentlySelectedTireRFrontId = 4;                    
                    break;
                case 3:
                    CurrentlySelectedTireRFrontId = 2;                    
                    break;
                case 4:
                    CurrentlySelectedTireRFrontId = 1;                    
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// The spare tire uses the same descending codes. For example, the middle button (index 2)
        /// stores 4 in CurrentlySelectedTireSpareId.
        /// </summary>
        private void selectTireSpareValue() {
            CurrentlySelectedTireSpareId = -1;
            int iCheckedId = rgCrTireSpare.CheckedRadioButtonId;
            var radioButton = rgCrTireSpare.FindViewById(iCheckedId) as RadioButton;
            int index = rgCrTireSpare.IndexOfChild(radioButton);

            switch (index)
            {
                case 0:
                    CurrentlySelectedTireSpareId = 16;
                    break;
                case 1:
                    CurrentlySelectedTireSpareId = 8;                    
                    break;
                case 2:
                    CurrentlySelectedTireSpareId = 4;                    
                    break;
                case 3:
                    CurrentlySelectedTireSpareId = 2;                    
                    break;
                case 4:
                    CurrentlySelectedTireSpareId = 1;                    
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Builds five wheel-type items: a placeholder with ID -1, then Standard 8, Alloy 4, Chrome
        /// 2 and After Market 1. Restoring a choice works as in the wheel-cover list. A null
        /// selection stores the placeholder; otherwise the spinner is moved to the index whose ID
        /// matches the saved item.
        /// </summary>
        private DropDownItem[] populateDropDownWheelType() {            
            
            DropDownItem[] wheelTypes = new DropDownItem[5];
            wheelTypes[0] = new DropDownItem();
            wheelTypes[0].ID = -1;
            wheelTypes[0].Name = "Wheel Type";

            wheelTypes[1] = new DropDownItem();
            wheelTypes[1].ID = 8;
            wheelTypes[1].Name = "Standard";

            wheelTypes[2] = new DropDownItem();
            wheelTypes[2].ID = 4;
            wheelTypes[2].Name = "Alloy";

            wheelTypes[3] = new DropDownItem();
            wheelTypes[3].ID = 2;
            wheelTypes[3].Name = "Chrome";

            wheelTypes[4] = new DropDownItem();
            wheelTypes[4].ID = 1;
            wheelTypes[4].Name = "After Market";

            
                if (CurrentlySelectedWheelType == null)
                {
                    CurrentlySelectedWheelType = wheelTypes[0];
                }
                else
                {
                    // Matching is done by ID, not by reference, because this call builds new
                    // DropDownItem objects, so the saved item is not one of them. FindIndex
                    // returns -1 when no item carries the saved ID.
                    spinnerWheelType.SetSelection(Array.FindIndex(wheelTypes, item => item.ID == CurrentlySelectedWheelType.ID));
                }
                return wheelTypes;            
        }
        /// <summary>
        /// Records the wheel-type item at the chosen position. Position 0 stores the ID -1
        /// placeholder.
        /// </summary>
        private void spinnerWheelType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e) {
            CurrentlySelectedWheelType = wheelTypeListAdapter.GetItemAtPosition(e.Position);

        }
        /// <summary>
        /// Builds seven roof-type items: a placeholder with ID -1 at position 0, then IDs 32, 16,
        /// 8, 4, 2 and 1, from Convertible down to Moonroof.
        /// </summary>
        private DropDownItem[] populateDropDownRoofType() {            
            
            DropDownItem[] roofTypes = new DropDownItem[7];
            roofTypes[0] = new DropDownItem();
            roofTypes[0].ID = -1;
            roofTypes[0].Name = "Roof Type";

            roofTypes[1] = new DropDownItem();
            roofTypes[1].ID = 32;
            roofTypes[1].Name = "Convertible";

            roofTypes[2] = new DropDownItem();
            roofTypes[2].ID = 16;
            roofTypes[2].Name = "Hard Top";

            roofTypes[3] = new DropDownItem();
            roofTypes[3].ID = 8;
            roofTypes[3].Name = "Sunroof-Manual";

            roofTypes[4] = new DropDownItem();
            roofTypes[4].ID = 4;
            roofTypes[4].Name = "Sunroof-Power";

            roofTypes[5] = new DropDownItem();
            roofTypes[5].ID = 2;
            roofTypes[5].Name = "Sunroof T-Top";

            roofTypes[6] = new DropDownItem();
            roofTypes[6].ID = 1;
            roofTypes[6].Name = "Moonroof";

            
                if (CurrentlySelectedRoofType == null)
                {
                    CurrentlySelectedRoofType = roofTypes[0];
                }
                else
                {
                    // For example, a saved Moonroof item has ID 1. FindIndex finds it at position
                    // 6, so the spinner is set to 6.
                    spinnerRoofType.SetSelection(Array.FindIndex(roofTypes, item => item.ID == CurrentlySelectedRoofType.ID));
                }
                return roofTypes;            
        }
        /// <summary>
        /// Stores the roof-type item at the chosen position. populateDropDownRoofType reads this
        /// back by ID the next time it builds the list.
        /// </summary>
        private void spinnerRoofType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e) {
            CurrentlySelectedRoofType = roofTypeListAdapter.GetItemAtPosition(e.Position);

        }
    }
}
