/*
 * Builds the option lists behind the condition report's spinners, keeps each spinner's current
 * choice in a shared field, turns the mechanical radio groups into numeric codes, and opens the
 * submit confirmation. Fixed lists are built in code with a placeholder at index 0. When a choice
 * is already stored, the spinner is moved back to it; otherwise the placeholder becomes the
 * choice. Odometer types, license plate states and body styles come instead from web service
 * completion handlers, which set a loaded flag, fill the list, attach a new adapter and always end
 * by calling isFormLoaded. Each ItemSelected handler reads the item at the picked position from
 * that spinner's adapter into the shared field, and the submit button passes a complete-or-save
 * answer to submitCR.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using Android.OS;

using Android.Runtime;
using Android.Content.PM;
using System;


namespace ZentaLor
{
    partial class ActivityConditionReportFull : ActivityZentaLor
    {
        #region "DropDownList Webservice Calls"

        #region "DropDown Drive Type"

        /// <summary>
        /// Returns the six drive type options with a placeholder first. A stored choice is restored
        /// by matching its ID, because the IDs (16, 8, 4, 2, 1) do not follow array positions: a
        /// stored RWD with ID 8 is found at index 2.
        /// </summary>
        private DropDownItem[] populateDriveTypeDropDown()
        {
            DropDownItem[] dropDownTemp = new DropDownItem[6];
            dropDownTemp[0] = new DropDownItem();
            // No real drive type uses the placeholder ID -1, so the placeholder can be told apart
            // from a real choice.
            dropDownTemp[0].ID = -1;
            dropDownTemp[0].Name = "Drive Type";

            dropDownTemp[1] = new DropDownItem();
            dropDownTemp[1].ID = 16;
            dropDownTemp[1].Name = "FWD";
            dropDownTemp[2] = new DropDownItem();
            dropDownTemp[2].ID = 8;
            dropDownTemp[2].Name = "RWD";
            dropDownTemp[3] = new DropDownItem();
            dropDownTemp[3].ID = 4;
            dropDownTemp[3].Name = "4WD";
            dropDownTemp[4] = new DropDownItem();
            dropDownTemp[4].ID = 2;
            dropDownTemp[4].Name = "AWD";
            dropDownTemp[5] = new DropDownItem();
            dropDownTemp[5].ID = 1;
            dropDownTemp[5].Name = "N/A";
            if (CurrentlySelectedDriveType == null)
            {
                // Storing the placeholder makes the current choice non-null, so every later call
                // takes the restore branch instead.
                CurrentlySelectedDriveType = dropDownTemp[0];
            }
            else
            {
                // SetSelection takes a position, so the stored item's ID is first turned into its
                // index here rather than passed in directly.
                spinnerDriveType.SetSelection(Array.FindIndex(dropDownTemp, x => x.ID == CurrentlySelectedDriveType.ID));
            }

            return dropDownTemp;
        }

        /// <summary>
        /// Runs when the user picks a drive type. The field gets the adapter's own item at that
        /// position, and its ID is what populateDriveTypeDropDown later matches on.
        /// </summary>
        private void spinnerDriveType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            CurrentlySelectedDriveType = driveTypeListAdapter.GetItemAtPosition(e.Position);
        }



        #endregion

        #region "Select"
        /// <summary>
        /// Reads the engine radio group and turns the checked button's position into a code: the
        /// first child gives 8, then 4, 2 and 1. The result goes into
        /// CurrentlySelectedMechanicalEngineId rather than being returned, so callers must run this
        /// before they read that field.
        /// </summary>
        private void selectMechanicalEngineValue()
        {
            // Resetting first means that when no case matches, the field reads -1 instead of
            // keeping an older value.
            CurrentlySelectedMechanicalEngineId = -1;
            // CheckedRadioButtonId is -1 when nothing is checked. The lookup below then finds no
            // view, and IndexOfChild yields -1, which matches no case.
            int selectedId = rgCrMechanicalEngine.CheckedRadioButtonId;
            var radioButton = rgCrMechanicalEngine.FindViewById(selectedId) as RadioButton;
            // The code comes from the button's position among all of the group's children, not
            // from its view ID. Reordering or inserting children in the layout therefore changes
            // which code each button gives.
            var idx = rgCrMechanicalEngine.IndexOfChild(radioButton);

            // Example: with the third child checked, idx is 2 and the field becomes 2. A fifth
            // child at idx 4 matches no case and leaves -1.
            switch (idx)
            {
                case 0:
                    CurrentlySelectedMechanicalEngineId = 8;
                    break;
                case 1:
                    CurrentlySelectedMechanicalEngineId = 4;
                    break;
                case 2:
                    CurrentlySelectedMechanicalEngineId = 2;
                    break;
                case 3:
                    CurrentlySelectedMechanicalEngineId = 1;
                    break;

            }
        }

        /// <summary>
        /// Applies the engine group's mapping to the transmission group: child positions 0 to 3
        /// give 8, 4, 2 and 1, and anything else leaves -1 in
        /// CurrentlySelectedMechanicalTransmissionId.
        /// </summary>
        private void selectMechanicalTransmissionValue()
        {
            CurrentlySelectedMechanicalTransmissionId = -1;
            int selectedId = rgCrMechanicalTransmission.CheckedRadioButtonId;
            var radioButton = rgCrMechanicalTransmission.FindViewById(selectedId) as RadioButton;
            var idx = rgCrMechanicalTransmission.IndexOfChild(radioButton);

            switch (idx)
            {
                case 0:
                    CurrentlySelectedMechanicalTransmissionId = 8;
                    break;
                case 1:
                    CurrentlySelectedMechanicalTransmissionId = 4;
                    break;
                case 2:
                    CurrentlySelectedMechanicalTransmissionId = 2;
                    break;
                case 3:
                    CurrentlySelectedMechanicalTransmissionId = 1;
                    break;

            }
        }

        /// <summary>
        /// Applies the same position-to-code mapping (8, 4, 2, 1, else -1) to the clutch group,
        /// writing CurrentlySelectedMechanicalClutchId.
        /// </summary>
        private void selectMechanicalClutchValue()
        {
            CurrentlySelectedMechanicalClutchId = -1;
            int selectedId = rgCrMechanicalClutch.CheckedRadioButtonId;
            var radioButton = rgCrMechanicalClutch.FindViewById(selectedId) as RadioButton;
            var idx = rgCrMechanicalClutch.IndexOfChild(radioButton);

            switch (idx)
            {
                case 0:
                    CurrentlySelectedMechanicalClutchId = 8;
                    break;
                case 1:
                    CurrentlySelectedMechanicalClutchId = 4;
                    break;
                case 2:
                    CurrentlySelectedMechanicalClutchId = 2;
                    break;
                case 3:
                    CurrentlySelectedMechanicalClutchId = 1;
                    break;

            }
        }

        /// <summary>
        /// Applies the same position-to-code mapping to the rgCrMechanicalBreaks group, writing
        /// CurrentlySelectedMechanicalBreaksId. An unchecked group leaves -1.
        /// </summary>
        private void selectMechanicalBreaksValue()
        {
            CurrentlySelectedMechanicalBreaksId = -1;
            int selectedId = rgCrMechanicalBreaks.CheckedRadioButtonId;
            var radioButton = rgCrMechanicalBreaks.FindViewById(selectedId) as RadioButton;
            var idx = rgCrMechanicalBreaks.IndexOfChild(radioButton);

            switch (idx)
            {
                case 0:
                    CurrentlySelectedMechanicalBreaksId = 8;
                    break;
                case 1:
                    CurrentlySelectedMechanicalBreaksId = 4;
                    break;
                case 2:
                    CurrentlySelectedMechanicalBreaksId = 2;
                    break;
                case 3:
                    CurrentlySelectedMechanicalBreaksId = 1;
                    break;

            }
        }

        /// <summary>
        /// Applies the same position-to-code mapping to the battery group, writing
        /// CurrentlySelectedMechanicalBatteryId.
        /// </summary>
        private void selectMechanicalBatteryValue()
        {
            CurrentlySelectedMechanicalBatteryId = -1;
            int selectedId = rgCrMechanicalBattery.CheckedRadioButtonId;
            var radioButton = rgCrMechanicalBattery.FindViewById(selectedId) as RadioButton;
            var idx = rgCrMechanicalBattery.IndexOfChild(radioButton);

            switch (idx)
            {
                case 0:
                    CurrentlySelectedMechanicalBatteryId = 8;
                    break;
                case 1:
                    CurrentlySelectedMechanicalBatteryId = 4;
                    break;
                case 2:
                    CurrentlySelectedMechanicalBatteryId = 2;
                    break;
                case 3:
                    CurrentlySelectedMechanicalBatteryId = 1;
                    break;

            }
        }

        /// <summary>
        /// Applies the same position-to-code mapping to the front end group, writing
        /// CurrentlySelectedMechanicalFrontEndId.
        /// </summary>
        private void selectMechanicalFrontEndValue()
        {
            CurrentlySelectedMechanicalFrontEndId = -1;
            int selectedId = rgCrMechanicalFrontEnd.CheckedRadioButtonId;
            var radioButton = rgCrMechanicalFrontEnd.FindViewById(selectedId) as RadioButton;
            var idx = rgCrMechanicalFrontEnd.IndexOfChild(radioButton);

            switch (idx)
            {
                case 0:
                    CurrentlySelectedMechanicalFrontEndId = 8;
                    break;
                case 1:
                    CurrentlySelectedMechanicalFrontEndId = 4;
                    break;
                case 2:
                    CurrentlySelectedMechanicalFrontEndId = 2;
                    break;
                case 3:
                    CurrentlySelectedMechanicalFrontEndId = 1;
                    break;

            }
        }

        /// <summary>
        /// Applies the same position-to-code mapping to the rear end group, writing
        /// CurrentlySelectedMechanicalRearEndId. Like the others, it depends on the buttons' child
        /// order in the layout.
        /// </summary>
        private void selectMechanicalRearEndValue()
        {
            CurrentlySelectedMechanicalRearEndId = -1;
            int selectedId = rgCrMechanicalRearEnd.CheckedRadioButtonId;
            var radioButton = rgCrMechanicalRearEnd.FindViewById(selectedId) as RadioButton;
            var idx = rgCrMechanicalRearEnd.IndexOfChild(radioButton);

            switch (idx)
            {
                case 0:
                    CurrentlySelectedMechanicalRearEndId = 8;
                    break;
                case 1:
                    CurrentlySelectedMechanicalRearEndId = 4;
                    break;
                case 2:
                    CurrentlySelectedMechanicalRearEndId = 2;
                    break;
                case 3:
                    CurrentlySelectedMechanicalRearEndId = 1;
                    break;

            }
        }
        #endregion

        #region "DropDown Select Size Engine"

        /// <summary>
        /// Returns the engine size options. Each real entry carries a numeric ID from 0 to 4, one
        /// less than its index, and a text strID such as "4 CYL". Restoring a stored choice matches
        /// on the numeric ID only.
        /// </summary>
        private DropDownItem[] populateSizeEngineDropDown()
        {
            DropDownItem[] dropDownTemp = new DropDownItem[6];
            dropDownTemp[0] = new DropDownItem();
            dropDownTemp[0].ID = -1;
            dropDownTemp[0].strID = "";
            dropDownTemp[0].Name = "Select Size Engine";

            dropDownTemp[1] = new DropDownItem();
            dropDownTemp[1].ID = 0;
            dropDownTemp[1].strID = "4 CYL";
            dropDownTemp[1].Name = "4 Cylinder";
            dropDownTemp[2] = new DropDownItem();
            dropDownTemp[2].ID = 1;
            dropDownTemp[2].strID = "6 CYL";
            dropDownTemp[2].Name = "6 Cylinder";
            dropDownTemp[3] = new DropDownItem();
            dropDownTemp[3].ID = 2;
            dropDownTemp[3].strID = "8 CYL";
            dropDownTemp[3].Name = "8 Cylinder";
            dropDownTemp[4] = new DropDownItem();
            dropDownTemp[4].ID = 3;
            dropDownTemp[4].strID = "Diesel";
            dropDownTemp[4].Name = "Diesel";
            dropDownTemp[5] = new DropDownItem();
            dropDownTemp[5].ID = 4;
            dropDownTemp[5].strID = "Other";
            dropDownTemp[5].Name = "Other";
            if (CurrentlySelectedSizeEngine == null)
            {
                CurrentlySelectedSizeEngine = dropDownTemp[0];
            }
            else
            {
                // FindIndex maps the ID back to a position: a stored "8 Cylinder" with ID 2 is
                // found at index 3.
                spinnerSizeEngine.SetSelection(Array.FindIndex(dropDownTemp, x => x.ID == CurrentlySelectedSizeEngine.ID));
            }

            return dropDownTemp;
        }

        /// <summary>
        /// Stores the picked engine size item, including its strID, from the adapter at the chosen
        /// position.
        /// </summary>
        private void spinnerSizeEngine_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            CurrentlySelectedSizeEngine = sizeEngineListAdapter.GetItemAtPosition(e.Position);
        }



        #endregion

        #region "DropDown Select Country"

        /// <summary>
        /// Builds the country list into the dropDownCountry field rather than a local, so the array
        /// also stays on the activity. The real entries have IDs 1 to 3, equal to their indices.
        /// </summary>
        private DropDownItem[] populateCountryDropDown()
        {
            dropDownCountry = new DropDownItem[4];
            dropDownCountry[0] = new DropDownItem();
            dropDownCountry[0].ID = -1;
            dropDownCountry[0].Name = "Select Country";

            dropDownCountry[1] = new DropDownItem();
            dropDownCountry[1].ID = 1;
            dropDownCountry[1].Name = "United States";
            dropDownCountry[2] = new DropDownItem();
            dropDownCountry[2].ID = 2;
            dropDownCountry[2].Name = "Canada";
            dropDownCountry[3] = new DropDownItem();
            dropDownCountry[3].ID = 3;
            dropDownCountry[3].Name = "Mexico";
            if (CurrentlySelectedCountry == null)
            {
                CurrentlySelectedCountry = dropDownCountry[0];
            }
            else
            {
                // Passes the ID straight in as a position. This lines up only because each
                // country's ID equals its index, e.g. Canada with ID 2 sits at index 2, so any
                // change to IDs or order here must keep that equality.
                spinnerCountry.SetSelection(CurrentlySelectedCountry.ID);
            }

            return dropDownCountry;
        }

        /// <summary>
        /// Stores the picked country item from countryListAdapter at the chosen position.
        /// </summary>
        private void spinnerCountry_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            CurrentlySelectedCountry = countryListAdapter.GetItemAtPosition(e.Position);
        }

        #endregion

        #region "DropDown Select Expiry Month"

        /// <summary>
        /// Builds the month list into the dropDownExpiryMonth field: the placeholder at index 0,
        /// then months 1 to 12 at the index equal to their ID, with two-digit names.
        /// </summary>
        private DropDownItem[] populateExpiryMonthDropDown()
        {
            dropDownExpiryMonth = new DropDownItem[13];
            dropDownExpiryMonth[0] = new DropDownItem();
            dropDownExpiryMonth[0].ID = -1;
            dropDownExpiryMonth[0].Name = "Month";

            dropDownExpiryMonth[1] = new DropDownItem();
            dropDownExpiryMonth[1].ID = 1;
            dropDownExpiryMonth[1].Name = "01"; 
            dropDownExpiryMonth[2] = new DropDownItem();
            dropDownExpiryMonth[2].ID = 2;
            dropDownExpiryMonth[2].Name = "02";
            dropDownExpiryMonth[3] = new DropDownItem();
            dropDownExpiryMonth[3].ID = 3;
            dropDownExpiryMonth[3].Name = "03";
            dropDownExpiryMonth[4] = new DropDownItem();
            dropDownExpiryMonth[4].ID = 4;
            dropDownExpiryMonth[4].Name = "04";
            dropDownExpiryMonth[5] = new DropDownItem();
            dropDownExpiryMonth[5].ID = 5;
            dropDownExpiryMonth[5].Name = "05";
            dropDownExpiryMonth[6] = new DropDownItem();
            dropDownExpiryMonth[6].ID = 6;
            dropDownExpiryMonth[6].Name = "06";
            dropDownExpiryMonth[7] = new DropDownItem();
            dropDownExpiryMonth[7].ID = 7;
            dropDownExpiryMonth[7].Name = "07";
            dropDownExpiryMonth[8] = new DropDownItem();
            dropDownExpiryMonth[8].ID = 8;
            dropDownExpiryMonth[8].Name = "08";
            dropDownExpiryMonth[9] = new DropDownItem();
            dropDownExpiryMonth[9].ID = 9;
            dropDownExpiryMonth[9].Name = "09";
            dropDownExpiryMonth[10] = new DropDownItem();
            dropDownExpiryMonth[10].ID = 10;
            dropDownExpiryMonth[10].Name = "10";
            dropDownExpiryMonth[11] = new DropDownItem();
            dropDownExpiryMonth[11].ID = 11;
            dropDownExpiryMonth[11].Name = "11";
            dropDownExpiryMonth[12] = new DropDownItem();
            dropDownExpiryMonth[12].ID = 12;
            dropDownExpiryMonth[12].Name = "12";
            if (CurrentlySelectedExpiryMonth == null)
            {
                CurrentlySelectedExpiryMonth = dropDownExpiryMonth[0];
            }
            else
            {
                // As with country, the ID is used directly as the spinner position: a stored month
                // 7 selects index 7.
                spinnerExpiryMonth.SetSelection(CurrentlySelectedExpiryMonth.ID);
            }

            return dropDownExpiryMonth;
        }

        /// <summary>
        /// Stores the picked month item from expiryMonthListAdapter at the chosen position.
        /// </summary>
        private void spinnerExpiryMonth_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            CurrentlySelectedExpiryMonth = expiryMonthListAdapter.GetItemAtPosition(e.Position);
        }

        #endregion

        #region "DropDown Select Expiry Year"

        /// <summary>
        /// Builds a year list spanning fifty years on either side of the current year by the device
        /// clock, into the dropDownExpiryYear field.
        /// </summary>
        private DropDownItem[] populateExpiryYearDropDown()
        {
            int tempYearAdd = 0;
            int currentYear = DateTime.Now.Year;
            int currentYearLess50 = currentYear - 50;
            int currentYearAdd50 = currentYear + 50;

            // (Y+50) - (Y-50) is 100. Adding one for the inclusive end year and one for the
            // placeholder gives 102 slots, whatever the current year is.
            tempYearAdd = (currentYearAdd50 - currentYearLess50) + 2;
            dropDownExpiryYear = new DropDownItem[tempYearAdd];
            dropDownExpiryYear[0] = new DropDownItem();
            dropDownExpiryYear[0].ID = -1;
            dropDownExpiryYear[0].Name = "Year";

            // Fills indices 1 to 101 with consecutive years. If the current year is Y, index 1
            // holds Y-50, index 51 holds Y and index 101 holds Y+50. currentYearLess50 serves as
            // the running year, so it no longer holds its starting value after the loop.
            for (int i = 1; i < tempYearAdd; ++i)
            {
                dropDownExpiryYear[i] = new DropDownItem();
                dropDownExpiryYear[i].ID = currentYearLess50;
                dropDownExpiryYear[i].Name = currentYearLess50.ToString();
                ++currentYearLess50;

            }

            if (CurrentlySelectedExpiryYear == null)
            {
                CurrentlySelectedExpiryYear = dropDownExpiryYear[0];
            }
            else
            {
                // Matched by ID because year IDs are the years themselves, not positions. The
                // range moves with the clock, so the same year sits at a different index from one
                // year to the next.
                spinnerExpiryYear.SetSelection(Array.FindIndex(dropDownExpiryYear, x => x.ID == CurrentlySelectedExpiryYear.ID));
            }

            return dropDownExpiryYear;
        }

        /// <summary>
        /// Stores the picked year item, whose ID is the year number or -1 for the placeholder.
        /// </summary>
        private void spinnerExpiryYear_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            CurrentlySelectedExpiryYear = expiryYearListAdapter.GetItemAtPosition(e.Position);
        }

        #endregion

        #region "DropDown Population Odometer Type"

        /// <summary>
        /// Handles the reply to the odometer type service call. The loaded flag is set first, so it
        /// is already true when isFormLoaded runs from finally, whether the outcome was success, an
        /// error status or an exception.
        /// </summary>
        private void GetValidOdometerType_Completed(object sender, ZentaLor.RepoMobileWS.Get_ValidOdometerTypeCompletedEventArgs e) 
        {
            try
            {
                boolOdometerInformationLoaded = true;
                // Status 0 fills the spinner. Status 1 only shows the server's message and, unlike
                // the states and body style handlers, keeps the activity open. Any other status
                // does nothing beyond setting the flag.
                switch (e.Result.StatusCode)
                {
                    case 0:
                        populateValidOdometerType(e.Result.ValidOdometerTypes);
                        break;
                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                                        
                }
            }
            catch (Exception ex)
            {
                // Any exception here, including one thrown while building the list from the
                // result, shows its message and closes the activity.
                Toast.MakeText(Application, ex.Message, ToastLength.Long).Show();
                Finish();
            }
            finally { isFormLoaded(); }

        }

        /// <summary>
        /// Turns the service's odometer types into dropdown items, keeping their order after a
        /// placeholder at index 0, then gives the spinner a new adapter over that array. Unlike the
        /// states and body style versions, it does not reset CurrentlySelectedOdometerType to the
        /// placeholder.
        /// </summary>
        private void populateValidOdometerType(RepoMobileWS.OdometerTypeItem[] returnResults)
        {

            // count starts at 1 because index 0 is reserved for the placeholder. With three
            // results the array has four slots, and the results land at 1, 2 and 3.
            int count = 1;

            validOdometerTypes = new DropDownItem[returnResults.Length + 1];
            DropDownItem cookieDefault = new DropDownItem();
            cookieDefault.ID = -1;
            cookieDefault.Name = "Select Odometer Type";
            validOdometerTypes[0] = cookieDefault;


            foreach(var item in returnResults)
            {
                DropDownItem dropdownItems = new DropDownItem();
                dropdownItems.ID = item.OdometerTypeID;
                dropdownItems.Name = item.OdometerTypeName;
                validOdometerTypes[count] = dropdownItems;
                ++count;
            }
            // The adapter is kept in a field so that spinnerOdometerType_ItemSelected can read
            // items back from it by position.
            odometerTypeListAdapter = new ListAdapterDropDownItems(this, validOdometerTypes);
            spinnerOdometerType.Adapter = odometerTypeListAdapter;
        }

        /// <summary>
        /// Reads the picked odometer type from the adapter built in populateValidOdometerType, so
        /// the positions match that array.
        /// </summary>
        private void spinnerOdometerType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            CurrentlySelectedOdometerType = odometerTypeListAdapter.GetItemAtPosition(e.Position);
        }
        #endregion

        #region "DropDown Overall Condition"

        /// <summary>
        /// Returns the overall condition options with placeholder ID -100. The real IDs 1, 2, 4, 8
        /// and 16 match their indices only for the first two, so a restore matches on ID: Poor with
        /// ID 8 is found at index 4.
        /// </summary>
        private DropDownItem[] populateOverallConditionDropDown()
        {
            DropDownItem[] dropDownTemp = new DropDownItem[6];
            dropDownTemp[0] = new DropDownItem();
            dropDownTemp[0].ID = -100;
            dropDownTemp[0].Name = "Select Overall Condition";

            dropDownTemp[1] = new DropDownItem();
            dropDownTemp[1].ID = 1;
            dropDownTemp[1].Name = "Excellent";
            dropDownTemp[2] = new DropDownItem();
            dropDownTemp[2].ID = 2;
            dropDownTemp[2].Name = "Good";
            dropDownTemp[3] = new DropDownItem();
            dropDownTemp[3].ID = 4;
            dropDownTemp[3].Name = "Average";
            dropDownTemp[4] = new DropDownItem();
            dropDownTemp[4].ID = 8;
            dropDownTemp[4].Name = "Poor";
            dropDownTemp[5] = new DropDownItem();
            dropDownTemp[5].ID = 16;
            dropDownTemp[5].Name = "Junk";
            if (CurrentlySelectedOverallCondition == null)
            {
                CurrentlySelectedOverallCondition = dropDownTemp[0];
            }
            else
            {
                spinnerOverallCondition.SetSelection(Array.FindIndex(dropDownTemp, x => x.ID == CurrentlySelectedOverallCondition.ID));
            }

            return dropDownTemp;
        }

        /// <summary>
        /// Stores the picked overall condition item from overallConditionListAdapter.
        /// </summary>
        private void spinnerOverallCondition_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            CurrentlySelectedOverallCondition = overallConditionListAdapter.GetItemAtPosition(e.Position);
        }
        #endregion

        #region "DropDown Flatbed Required"

        /// <summary>
        /// In the flatbed list, No has ID 0 and Yes has ID 1, so the placeholder uses -100 to stay
        /// distinct from both real answers.
        /// </summary>
        private DropDownItem[] populateFlatbedStatusDropDown()
        {
            DropDownItem[] dropDownTemp = new DropDownItem[3];
            dropDownTemp[0] = new DropDownItem();
            dropDownTemp[0].ID = -100;
            dropDownTemp[0].Name = "Select Flatbed Status";

            dropDownTemp[1] = new DropDownItem();
            dropDownTemp[1].ID = 0;
            dropDownTemp[1].Name = "No";
            dropDownTemp[2] = new DropDownItem();
            dropDownTemp[2].ID = 1;
            dropDownTemp[2].Name = "Yes"; 
            if (CurrentlySelectedFlatbedRequiredStatus == null)
            {
                CurrentlySelectedFlatbedRequiredStatus = dropDownTemp[0];
            }
            else
            {
                spinnerFlatbedRequiredStatus.SetSelection(Array.FindIndex(dropDownTemp, x => x.ID == CurrentlySelectedFlatbedRequiredStatus.ID));
            }

            return dropDownTemp;
        }

        /// <summary>
        /// Stores the picked flatbed item. The placeholder's -100 marks that no answer has been
        /// chosen yet.
        /// </summary>
        private void spinnerFlatbedRequiredStatus_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            CurrentlySelectedFlatbedRequiredStatus = flatbedRequiredListAdapter.GetItemAtPosition(e.Position);
        }
        #endregion

        #region "DropDown Keys Status"

        /// <summary>
        /// The keys list uses the same layout as the flatbed list: No is 0, Yes is 1 and the
        /// placeholder is -100, restored by ID.
        /// </summary>
        private DropDownItem[] populateKeyStatusDropDown()
        {
            DropDownItem[] dropDownTemp = new DropDownItem[3];
            dropDownTemp[0] = new DropDownItem();
            dropDownTemp[0].ID = -100;
            dropDownTemp[0].Name = "Select Keys Status";

            dropDownTemp[1] = new DropDownItem();
            dropDownTemp[1].ID = 0;
            dropDownTemp[1].Name = "No";
            dropDownTemp[2] = new DropDownItem();
            dropDownTemp[2].ID = 1;
            dropDownTemp[2].Name = "Yes";


            if (CurrentlySelectedKeysStatus == null)
            {
                CurrentlySelectedKeysStatus = dropDownTemp[0];
            }
            else
            {
                spinnerKeysStatus.SetSelection(Array.FindIndex(dropDownTemp, x => x.ID == CurrentlySelectedKeysStatus.ID));
            }

            return dropDownTemp;
        }

        /// <summary>
        /// Stores the picked keys status item from keysStatusListAdapter.
        /// </summary>
        private void spinnerKeysStatus_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            CurrentlySelectedKeysStatus = keysStatusListAdapter.GetItemAtPosition(e.Position);
        }
        #endregion

        #region "DropDown Asset Type"

        /// <summary>
        /// Asset type IDs 20 to 23 sit at indices 1 to 4, so a restore matches by ID: SUV with ID
        /// 22 is found at index 3.
        /// </summary>
        private DropDownItem[] populateAssetTypeDropDown()
        {
            DropDownItem[] dropDownTemp = new DropDownItem[5];
            dropDownTemp[0] = new DropDownItem();
            dropDownTemp[0].ID = -100;
            dropDownTemp[0].Name = "Select Asset Type";

            dropDownTemp[1] = new DropDownItem();
            dropDownTemp[1].ID = 20;
            dropDownTemp[1].Name = "Car";
            dropDownTemp[2] = new DropDownItem();
            dropDownTemp[2].ID = 21;
            dropDownTemp[2].Name = "Truck";
            dropDownTemp[3] = new DropDownItem();
            dropDownTemp[3].ID = 22;
            dropDownTemp[3].Name = "SUV";

            dropDownTemp[4] = new DropDownItem();
            dropDownTemp[4].ID = 23;
            dropDownTemp[4].Name = "VAN";

            if (CurrentlySelectedAssetType == null)
            {
                CurrentlySelectedAssetType = dropDownTemp[0];
            }
            else
            {
                spinnerAssetType.SetSelection(Array.FindIndex(dropDownTemp, x => x.ID == CurrentlySelectedAssetType.ID));
            }
            return dropDownTemp;
        }

        /// <summary>
        /// Stores the picked asset type item from assetTypeListAdapter.
        /// </summary>
        private void spinnerAssetType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            CurrentlySelectedAssetType = assetTypeListAdapter.GetItemAtPosition(e.Position);
        }
        #endregion

        #region "DropDown License State"

        /// <summary>
        /// Handles the reply to the states service call. The flag is set first, as in the odometer
        /// handler, and status 1 here shows the message and also closes the activity.
        /// </summary>
        private void GetValidStates_Completed(object sender, ZentaLor.RepoMobileWS.GetValidStatesCompletedEventArgs e)
        {
            try
            {
                boolStatesLoaded = true;
                switch (e.Result.StatusCode)
                {
                    case 0:
                        populateValidStates(e.Result.ValidStateItem);
                        break;
                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        Finish();
                        break;
                    
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(Application, ex.Message, ToastLength.Long).Show();
                Finish();
            }
            finally { isFormLoaded(); }

        }

        /// <summary>
        /// Builds the license plate state list from the service result, after a placeholder at
        /// index 0, and attaches a new adapter to the spinner.
        /// </summary>
        private void populateValidStates(RepoMobileWS.ValidStateItem[] pValidStateItems)
        {

            int count = 1;

            validStates = new DropDownItem[pValidStateItems.Length + 1];
            DropDownItem cookieDefault = new DropDownItem();
            cookieDefault.ID = -1;
            cookieDefault.Name = "Select License Plate State";
            validStates[0] = cookieDefault;
            // Resets the current state to the new placeholder, so any earlier choice is replaced
            // until the user picks again from this list.
            CurrentlySelectedLicensePlateState = cookieDefault;

            foreach (var item in pValidStateItems)
            {
                DropDownItem dropdownItems = new DropDownItem();
                dropdownItems.ID = item.StateID;
                dropdownItems.Name = item.StateName;
                validStates[count] = dropdownItems;
                ++count;
            }
            licensePlateStateListAdapter = new ListAdapterDropDownItems(this, validStates);
            spinnerLicensePlateState.Adapter = licensePlateStateListAdapter;
        }

        /// <summary>
        /// Reads the picked state from the adapter built in populateValidStates, so positions match
        /// that array.
        /// </summary>
        private void spinnerLicensePlateState_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            CurrentlySelectedLicensePlateState = licensePlateStateListAdapter.GetItemAtPosition(e.Position);
        }

        #endregion

        #region "DropDown Vehicle Style Type"

        /// <summary>
        /// Handles the reply to the body style service call. It adds status 3, which calls
        /// CloseApplicatonInvalidSession instead of showing a message. Statuses other than 0, 1 and
        /// 3 only set the flag before isFormLoaded runs.
        /// </summary>
        private void GetValidVehicleStyle_Completed(object sender, ZentaLor.RepoMobileWS.Get_ValidBodyTypeCompletedEventArgs e) 
        {
            try
            {
                boolBodyStyleLoaded = true;
                switch (e.Result.StatusCode)
                {
                    case 0:
                        populateValidVehicleStyles(e.Result.ValidBodyTypes);
                        break;
                    case 1:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        Finish();
                        break;
                    case 3:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(Application, ex.Message, ToastLength.Long).Show();
                Finish();
            }
            finally { isFormLoaded();  }

        }

        /// <summary>
        /// Builds the body style list from the service result. The placeholder uses -100, and the
        /// choice is kept in ddiBodyStyle rather than a CurrentlySelected field.
        /// </summary>
        private void populateValidVehicleStyles(RepoMobileWS.BodyTypeItem[] pValidVehicleStyles)
        {

            int count = 1;

            validBodyStyles = new DropDownItem[pValidVehicleStyles.Length + 1];
            DropDownItem cookieDefault = new DropDownItem();
            cookieDefault.ID = -100;
            cookieDefault.Name = "Select Vehicle Style";
            validBodyStyles[0] = cookieDefault;
            // Resets ddiBodyStyle to this list's placeholder, so an earlier choice does not
            // survive a reload.
            ddiBodyStyle = cookieDefault;

            foreach (var item in pValidVehicleStyles)
            {
                DropDownItem dropdownItems = new DropDownItem();
                dropdownItems.ID = item.BodyTypeID;
                dropdownItems.Name = item.BodyTypeName;
                validBodyStyles[count] = dropdownItems;
                ++count;
            }
            BodyStyleListAdapter = new ListAdapterDropDownItems(this, validBodyStyles);
            spinnerBodyStyle.Adapter = BodyStyleListAdapter;
        }

        /// <summary>
        /// Writes the picked body style into ddiBodyStyle, the same field
        /// populateValidVehicleStyles resets.
        /// </summary>
        private void spinnerBodyStyle_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            ddiBodyStyle = BodyStyleListAdapter.GetItemAtPosition(e.Position);
        }
        #endregion

        #region "DropDown Runs Status"

        /// <summary>
        /// In the runs status list, -1 is a real answer (Unknown), so the placeholder uses -100. A
        /// stored Unknown is restored to index 1 rather than being mistaken for the placeholder.
        /// </summary>
        private DropDownItem[] populateRunsStatusDropDown()
        {
            DropDownItem[] dropDownTemp = new DropDownItem[4];
            dropDownTemp[0] = new DropDownItem();
            dropDownTemp[0].ID = -100;
            dropDownTemp[0].Name = "Select Runs Status";

            dropDownTemp[1] = new DropDownItem();
            dropDownTemp[1].ID = -1;
            dropDownTemp[1].Name = "Unknown";
            dropDownTemp[2] = new DropDownItem();
            dropDownTemp[2].ID = 0;
            dropDownTemp[2].Name = "No";
            dropDownTemp[3] = new DropDownItem();
            dropDownTemp[3].ID = 1;
            dropDownTemp[3].Name = "Yes";
            if (CurrentlySelectedRunsStatus == null)
            {
                CurrentlySelectedRunsStatus = dropDownTemp[0];
            }
            else
            {
                spinnerRunsStatus.SetSelection(Array.FindIndex(dropDownTemp, x => x.ID == CurrentlySelectedRunsStatus.ID));
            }

            return dropDownTemp;
        }

        /// <summary>
        /// Stores the picked runs status item from runsStatusListAdapter.
        /// </summary>
        private void spinnerRunsStatus_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            CurrentlySelectedRunsStatus = runsStatusListAdapter.GetItemAtPosition(e.Position);
        }
        #endregion
        #endregion


        #region "Submit Button"
        /// <summary>
        /// Opens a confirmation with two outcomes. The dialog and its builder go into fields so
        /// that the button handlers can dismiss and dispose them. Cancelling without pressing a
        /// button runs neither handler, so submitCR is not called.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            alertDialogBuilder = new AlertDialog.Builder(this);
            alertDialogBuilder.SetMessage("Complete Condition Report?");
            alertDialogBuilder.SetPositiveButton("Complete", CompleteConditionReportCOMPLETE_CLICK);
            alertDialogBuilder.SetNegativeButton("Save - Do Not Complete", CompleteConditionReportSAVE_CLICK);
            alerttDialog = alertDialogBuilder.Create();
            alerttDialog.Show();
            
        }

        /// <summary>
        /// The complete path closes the dialog first and then calls submitCR(true).
        /// </summary>
        void CompleteConditionReportCOMPLETE_CLICK(object sender, DialogClickEventArgs e)
        {
            // The dialog is dismissed before it is disposed, and the builder is disposed after it,
            // since both were created in btnSubmit_Click for this one dialog.
            alerttDialog.Dismiss();
            alerttDialog.Dispose();
            alertDialogBuilder.Dispose();

            submitCR(true);
        }

        /// <summary>
        /// The save path differs from the complete path only in passing false to submitCR.
        /// </summary>
        void CompleteConditionReportSAVE_CLICK(object sender, DialogClickEventArgs e)
        {
            alerttDialog.Dismiss();
            alerttDialog.Dispose();
            alertDialogBuilder.Dispose();

            submitCR(false);
        }


        #endregion



    }
}
