/*
 * Fills the full condition report screen from one saved ConditionReportItem, in a fixed order. It
 * starts with body style and asset type, then covers the exterior panels, mechanical ratings,
 * equipment, tires, glass, paint, interior and the general details. Each exterior panel arrives as
 * an integer whose binary digits set five checkboxes. Ratings and option codes become radio group
 * checks or spinner positions through switch statements. The list adapters must already hold their
 * dropDownItems before the call, because many branches index them by fixed position.
 * intCompanyRestrictionTypeID must already be set for the fee fields to be filled.
 */
using System;
using System.Timers;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Hardware;
using Android.OS;
using Android.Views;
using Android.Widget;
using ZXing.Mobile;
using Android.Gms.Maps;
using Android.Util;
using static ZentaLor.ActivityZentaLor;
using ZentaLor.RepoMobileWS;
using Android.Locations;

namespace ZentaLor
{
    internal partial class ActivityConditionReportFull : ActivityZentaLor
    {
        /// <summary>
        /// Copies a saved condition report into every control on this screen. Each spinner
        /// selection is paired with its CurrentlySelected... field, and each radio group with its
        /// stored Id, so both are set together. Codes that match no case usually leave a control at
        /// its first item or unchecked.
        /// </summary>
        private void populateConditionReportFields(RepoMobileWS.ConditionReportItem pConditionReport)
        {
            // A null BodyType also passes this test and is compared against each item name. When
            // no name matches, the spinner and ddiBodyStyle stay unchanged.
            if (pConditionReport.BodyType != string.Empty)
            {
                // Starts at zero because the first entry in dropDownItems is spinner position 0.
                // The counter is only increased after a mismatch, so at the break it holds the
                // matched item's position.
                int iLoopCounter = 0;
                // iLoopCounter has to stay equal to the item's position in dropDownItems, because
                // SetSelection takes a position, not an ID.
                foreach (var listAdapter in BodyStyleListAdapter.dropDownItems)
                {
                    // C# string == is an ordinal, case-sensitive comparison, and the break makes
                    // the first matching item win. For example, a BodyType of "sedan" does not
                    // match an item named "Sedan", so nothing is selected.
                    if (listAdapter.Name == pConditionReport.BodyType)
                    {
                        // ddiBodyStyle is written in the same branch as the spinner, so the stored
                        // item and the visible item are always the same entry whenever a match is
                        // found.
                        ddiBodyStyle = listAdapter;
                        // This one-argument overload takes only a position. Most other spinner
                        // calls in this method use the two-argument form with false as the animate
                        // flag.
                        spinnerBodyStyle.SetSelection(iLoopCounter);
                        break;
                    }
                    iLoopCounter++;
                }
            }

            // The codes 20 to 23 map to spinner positions 1 to 4. A value of 0 leaves the asset
            // type spinner where it is.
            switch (pConditionReport.SupplimentItem30)
            {
                // Code 0 changes neither the spinner nor CurrentlySelectedAssetType, so any
                // earlier selection survives. Codes outside 0 and 20 to 23 behave differently:
                // they take the default branch, which closes the screen.
                case 0:
                    break;
                // Each case writes the same index to the spinner and to
                // CurrentlySelectedAssetType. assetTypeListAdapter.dropDownItems must hold at
                // least five items for code 23. A shorter list throws here, and nothing in this
                // method catches it.
                case 20:
                    // The second argument is Android's animate flag for Spinner.setSelection. With
                    // false, the spinner jumps straight to the item.
                    spinnerAssetType.SetSelection(1, false);
                    CurrentlySelectedAssetType = assetTypeListAdapter.dropDownItems[1];
                    break;
                case 21:
                    spinnerAssetType.SetSelection(2, false);
                    CurrentlySelectedAssetType = assetTypeListAdapter.dropDownItems[2];
                    break;
                case 22:
                    spinnerAssetType.SetSelection(3, false);
                    CurrentlySelectedAssetType = assetTypeListAdapter.dropDownItems[3];
                    break;
                case 23:
                    spinnerAssetType.SetSelection(4, false);
                    CurrentlySelectedAssetType = assetTypeListAdapter.dropDownItems[4];
                    break;
                // Finish() does not return from this method, so the remaining fields are still
                // filled before the activity closes.
                default:
                    // Reached by every code other than 0 and 20 to 23, for example 24 or a
                    // negative number. The asset type spinner and CurrentlySelectedAssetType keep
                    // their previous values on this path.
                    Toast.MakeText(Application, "Condition reports for assets of this type are not supported on Repo Ninja at this time", ToastLength.Short).Show();
                    Finish();
                    break;
            }

            #region Exterior

            // Each exterior panel is stored as one number and decoded as binary digits. It is
            // padded to five characters and read left to right as Damage, Dent, Ding, Scratch and
            // Ok. Example: 9 becomes "1001", padded to "01001", which checks Dent and Ok. So the
            // 16 bit means Damage and the 1 bit means Ok.
            try {
                // Example: a value of 18 is "10010" in binary, which is already five characters.
                // Damage and Scratch are checked, and Dent, Ding and Ok are cleared.
                string str = Convert.ToString(pConditionReport.CRBodyConditionFBumperMID, 2).PadLeft(5, '0');
                // The padding makes length at least five. So all five checkboxes are written on
                // every call, and a box checked by an earlier load is cleared when its digit is 0.
                int length = str.Length;
                // Only positions 0 to 4 are handled. A value of 32 or more gives a string longer
                // than five characters, so the leftmost five digits are read and the lowest bits
                // are ignored. Example: 32 becomes "100000", which checks only Damage.
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    // The switch chooses the checkbox by digit position, not by bit value.
                    // Position 0 is the leftmost, highest-order digit of the padded string.
                    switch (startIndex) {
                        case 0:
                            // Substring(startIndex, 1) takes one character. Comparing it with "1"
                            // turns that digit into the checkbox state, so only a 1 digit checks
                            // the box.
                            chkbCrExteriorFBumperDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorFBumperDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorFBumperDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorFBumperScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorFBumperOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // Each panel has its own try block. Any exception thrown while one panel is decoded is
            // swallowed, and the next panel is still processed.
            try {
                // The grill row reads CRBodyConditionGrillMID. A negative value is written by
                // Convert.ToString as two's complement digits, which begin with 1s. Every box in
                // the row is then checked. Example: 0 becomes "00000", which clears all five grill
                // boxes.
                string str = Convert.ToString(pConditionReport.CRBodyConditionGrillMID, 2).PadLeft(5, '0');
                int length = str.Length;
                // length can exceed five for larger values. Positions from five onward reach no
                // case and are skipped without error.
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorGrillDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorGrillDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorGrillDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorGrillScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorGrillOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // The headlights row uses CRBodyConditionHeadLightsMID. Example: 1 becomes "00001", so
            // only chkbCrExteriorHeadLightsOk is checked.
            try {
                // Padding to five is what keeps the Ok digit at position 4 for small values.
                // Without it, 1 would be "1" alone and would land on Damage.
                string str = Convert.ToString(pConditionReport.CRBodyConditionHeadLightsMID, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorHeadLightsDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorHeadLightsDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorHeadLightsDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorHeadLightsScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorHeadLightsOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // The front splash pan row reads CRBodyConditionFSplashPanMID. Example: 6 becomes
            // "00110", which checks Ding and Scratch and clears Damage, Dent and Ok.
            try {
                string str = Convert.ToString(pConditionReport.CRBodyConditionFSplashPanMID, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorFSplashPanDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorFSplashPanDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorFSplashPanDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorFSplashPanScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorFSplashPanOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // The hood row reads CRBodyConditionHoodMID. Example: 12 becomes "01100", which checks
            // Dent and Ding.
            try {
                string str = Convert.ToString(pConditionReport.CRBodyConditionHoodMID, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorHoodDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorHoodDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorHoodDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorHoodScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorHoodOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // CRBodyConditionTopMID drives the checkboxes whose names say Roof. Example: 24
            // becomes "11000", which checks Damage and Dent on the roof row.
            try {
                string str = Convert.ToString(pConditionReport.CRBodyConditionTopMID, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorRoofDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorRoofDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorRoofDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorRoofScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorRoofOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // The left front fender row reads CRBodyConditionLFFenderMID. Example: 31 becomes
            // "11111", which checks all five boxes, Ok included.
            try {
                string str = Convert.ToString(pConditionReport.CRBodyConditionLFFenderMID, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorLFFenderDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorLFFenderDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorLFFenderDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorLFFenderScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorLFFenderOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // The left front door row reads CRBodyConditionLFDoorMID. Example: 17 becomes "10001",
            // which checks Damage and Ok together. The code does not treat these two as exclusive.
            try {
                string str = Convert.ToString(pConditionReport.CRBodyConditionLFDoorMID, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorLFDoorDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorLFDoorDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorLFDoorDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorLFDoorScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorLFDoorOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // The left rear door row reads CRBodyConditionLRDoorMID. Example: 2 becomes "00010",
            // which checks only Scratch.
            try {
                string str = Convert.ToString(pConditionReport.CRBodyConditionLRDoorMID, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorLRDoorDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorLRDoorDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorLRDoorDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorLRDoorScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorLRDoorOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // The left rear fender row reads CRBodyConditionLRFenderMID. Example: 5 becomes
            // "00101", which checks Ding and Ok.
            try {
                string str = Convert.ToString(pConditionReport.CRBodyConditionLRFenderMID, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorLRFenderDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorLRFenderDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorLRFenderDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorLRFenderScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorLRFenderOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // CRBodyConditionRRFenderMID drives the checkboxes named RRearFender. Example: 10
            // becomes "01010", which checks Dent and Scratch.
            try {
                string str = Convert.ToString(pConditionReport.CRBodyConditionRRFenderMID, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorRRearFenderDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorRRearFenderDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorRRearFenderDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorRRearFenderScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorRRearFenderOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // CRBodyConditionRRDoorMID drives the checkboxes named RRearDoor. Example: 20 becomes
            // "10100", which checks Damage and Ding.
            try {
                string str = Convert.ToString(pConditionReport.CRBodyConditionRRDoorMID, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorRRearDoorDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorRRearDoorDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorRRearDoorDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorRRearDoorScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorRRearDoorOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // CRBodyConditionRFDoorMID drives the checkboxes named RFrontDoor. Example: 33 becomes
            // "100001". Only the first five digits, "10000", are read, so Damage is checked and
            // the low 1 bit is ignored.
            try {
                string str = Convert.ToString(pConditionReport.CRBodyConditionRFDoorMID, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorRFrontDoorDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorRFrontDoorDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorRFrontDoorDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorRFrontDoorScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorRFrontDoorOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // The right front fender row reads CRBodyConditionRFFenderMID. Example: 48 becomes
            // "110000". Its first five digits, "11000", check Damage and Dent.
            try {
                string str = Convert.ToString(pConditionReport.CRBodyConditionRFFenderMID, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorRFFenderDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorRFFenderDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorRFFenderDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorRFFenderScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorRFFenderOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // The trunk lid row reads CRBodyConditionTrunkLidMID. Example: 7 becomes "00111",
            // which checks Ding, Scratch and Ok.
            try {
                string str = Convert.ToString(pConditionReport.CRBodyConditionTrunkLidMID, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorTrunkLidDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorTrunkLidDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorTrunkLidDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorTrunkLidScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorTrunkLidOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // The tailgate row reads CRBodyConditionTailGateMID. Example: 14 becomes "01110",
            // which checks Dent, Ding and Scratch.
            try {
                string str = Convert.ToString(pConditionReport.CRBodyConditionTailGateMID, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorTailGateDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorTailGateDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorTailGateDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorTailGateScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorTailGateOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // The tail lights row reads CRBodyConditionTailLightsMID. Example: 28 becomes "11100",
            // which checks Damage, Dent and Ding.
            try {
                string str = Convert.ToString(pConditionReport.CRBodyConditionTailLightsMID, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorTailLightsDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorTailLightsDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorTailLightsDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorTailLightsScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorTailLightsOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // The rear splash pan row reads CRBodyConditionRSplashPanMID. Example: 4 becomes
            // "00100", which checks only Ding.
            try {
                string str = Convert.ToString(pConditionReport.CRBodyConditionRSplashPanMID, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorRSplashPanDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorRSplashPanDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorRSplashPanDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorRSplashPanScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorRSplashPanOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // CRBodyConditionRBumperMID drives the checkboxes named RearBumper. Example: 8 becomes
            // "01000", which checks only Dent.
            try {
                string str = Convert.ToString(pConditionReport.CRBodyConditionRBumperMID, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorRearBumperDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorRearBumperDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorRearBumperDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorRearBumperScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorRearBumperOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // CRBodyConditionPUMID drives the checkboxes named PUBed. Example: 16 becomes "10000",
            // which checks only Damage.
            try {
                string str = Convert.ToString(pConditionReport.CRBodyConditionPUMID, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorPUBedDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorPUBedDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorPUBedDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorPUBedScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorPUBedOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // The left front quarter row is read from SupplimentItem3, not from a CRBodyCondition
            // field, with the same five-digit layout. Example: 3 becomes "00011", which checks
            // Scratch and Ok.
            try {
                string str = Convert.ToString(pConditionReport.SupplimentItem3, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorLFQuarterDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorLFQuarterDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorLFQuarterDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorLFQuarterScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorLFQuarterOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // CRBodyConditionRearDoorsMID drives the checkboxes named RDoor. Example: 64 becomes
            // "1000000", whose first five digits "10000" check only Damage.
            try {
                string str = Convert.ToString(pConditionReport.CRBodyConditionRearDoorsMID, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorRDoorDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorRDoorDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorRDoorDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorRDoorScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorRDoorOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // The left rear quarter row reads SupplimentItem4. Example: 9 becomes "01001", which
            // checks Dent and Ok.
            try {
                string str = Convert.ToString(pConditionReport.SupplimentItem4, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorLRQuarterDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorLRQuarterDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorLRQuarterDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorLRQuarterScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorLRQuarterOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // The right front quarter row reads SupplimentItem5. Example: 18 becomes "10010",
            // which checks Damage and Scratch.
            try {
                string str = Convert.ToString(pConditionReport.SupplimentItem5, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorRFQuarterDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorRFQuarterDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorRFQuarterDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorRFQuarterScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorRFQuarterOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            // SupplimentItem6 drives the checkboxes named RRearQuarter, and it is the last
            // exterior panel decoded. Example: 1 becomes "00001", which checks only Ok.
            try {
                string str = Convert.ToString(pConditionReport.SupplimentItem6, 2).PadLeft(5, '0');
                int length = str.Length;
                for (int startIndex = 0; startIndex < length; ++startIndex) {
                    switch (startIndex) {
                        case 0:
                            chkbCrExteriorRRearQuarterDamage.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 1:
                            chkbCrExteriorRRearQuarterDent.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 2:
                            chkbCrExteriorRRearQuarterDing.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 3:
                            chkbCrExteriorRRearQuarterScratch.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                        case 4:
                            chkbCrExteriorRRearQuarterOk.Checked = str.Substring(startIndex, 1).Equals("1");
                            break;
                    }
                }
            }
            catch (Exception) {

            }

            #endregion


            #region Mechanical

            // The field is written before the switch, even for None or for a value with no case.
            // In those cases the radio group is not touched, so a button checked earlier stays
            // checked.
            CurrentlySelectedMechanicalEngineId = pConditionReport.CRMechanicalConditionEngineID;
            // RadioGroup.Check selects the button with the given resource ID and unchecks the
            // others in that group. Only one engine rating can show at a time.
            switch (pConditionReport.CRMechanicalConditionEngineID)
            {
                case RepoMobileWS.ConditionReportMechanicalElementType.Poor:
                    rgCrMechanicalEngine.Check(Resource.Id.rbCrMechanicalEnginePoor);
                    break;
                case RepoMobileWS.ConditionReportMechanicalElementType.Fair:
                    rgCrMechanicalEngine.Check(Resource.Id.rbCrMechanicalEngineFair);
                    break;
                case RepoMobileWS.ConditionReportMechanicalElementType.Good:
                    rgCrMechanicalEngine.Check(Resource.Id.rbCrMechanicalEngineGood);
                    break;
                case RepoMobileWS.ConditionReportMechanicalElementType.Excellent:
                    rgCrMechanicalEngine.Check(Resource.Id.rbCrMechanicalEngineExcellent);
                    break;
                // None makes no call on the radio group. It does not clear an existing check; it
                // only skips setting one.
                case RepoMobileWS.ConditionReportMechanicalElementType.None:
                    break;
            }

            // Transmission follows the engine pattern. The stored enum goes into
            // CurrentlySelectedMechanicalTransmissionId first, then the matching button in
            // rgCrMechanicalTransmission is checked.
            CurrentlySelectedMechanicalTransmissionId = pConditionReport.CRMechanicalConditionTransmissionID;
            switch (pConditionReport.CRMechanicalConditionTransmissionID)
            {
                case RepoMobileWS.ConditionReportMechanicalElementType.Poor:
                    rgCrMechanicalTransmission.Check(Resource.Id.rbCrMechanicalTransmissionPoor);
                    break;
                case RepoMobileWS.ConditionReportMechanicalElementType.Fair:
                    rgCrMechanicalTransmission.Check(Resource.Id.rbCrMechanicalTransmissionFair);
                    break;
                case RepoMobileWS.ConditionReportMechanicalElementType.Good:
                    rgCrMechanicalTransmission.Check(Resource.Id.rbCrMechanicalTransmissionGood);
                    break;
                case RepoMobileWS.ConditionReportMechanicalElementType.Excellent:
                    rgCrMechanicalTransmission.Check(Resource.Id.rbCrMechanicalTransmissionExcellent);
                    break;
                case RepoMobileWS.ConditionReportMechanicalElementType.None:
                    break;
            }

            // Clutch uses the same mapping. Poor, Fair, Good and Excellent each check one button
            // in rgCrMechanicalClutch, and any other value only updates
            // CurrentlySelectedMechanicalClutchId.
            CurrentlySelectedMechanicalClutchId = pConditionReport.CRMechanicalConditionClutchID;
            switch (pConditionReport.CRMechanicalConditionClutchID)
            {
                case RepoMobileWS.ConditionReportMechanicalElementType.Poor:
                    rgCrMechanicalClutch.Check(Resource.Id.rbCrMechanicalClutchPoor);
                    break;
                case RepoMobileWS.ConditionReportMechanicalElementType.Fair:
                    rgCrMechanicalClutch.Check(Resource.Id.rbCrMechanicalClutchFair);
                    break;
                case RepoMobileWS.ConditionReportMechanicalElementType.Good:
                    rgCrMechanicalClutch.Check(Resource.Id.rbCrMechanicalClutchGood);
                    break;
                case RepoMobileWS.ConditionReportMechanicalElementType.Excellent:
                    rgCrMechanicalClutch.Check(Resource.Id.rbCrMechanicalClutchExcellent);
                    break;
                case RepoMobileWS.ConditionReportMechanicalElementType.None:
                    break;
            }

            // CRMechanicalConditionBrakesID feeds the field and radio group whose names say
            // Breaks, with the same four-rating mapping.
            CurrentlySelectedMechanicalBreaksId = pConditionReport.CRMechanicalConditionBrakesID;
            switch (pConditionReport.CRMechanicalConditionBrakesID)
            {
                case RepoMobileWS.ConditionReportMechanicalElementType.Poor:
                    rgCrMechanicalBreaks.Check(Resource.Id.rbCrMechanicalBreaksPoor);
                    break;
                case RepoMobileWS.ConditionReportMechanicalElementType.Fair:
                    rgCrMechanicalBreaks.Check(Resource.Id.rbCrMechanicalBreaksFair);
                    break;
                case RepoMobileWS.ConditionReportMechanicalElementType.Good:
                    rgCrMechanicalBreaks.Check(Resource.Id.rbCrMechanicalBreaksGood);
                    break;
                case RepoMobileWS.ConditionReportMechanicalElementType.Excellent:
                    rgCrMechanicalBreaks.Check(Resource.Id.rbCrMechanicalBreaksExcellent);
                    break;
                case RepoMobileWS.ConditionReportMechanicalElementType.None:
                    break;
            }

            // Battery is the last mechanical rating and follows the same pattern: the field is
            // always set, and a button is checked only for the four named ratings.
            CurrentlySelectedMechanicalBatteryId = pConditionReport.CRMechanicalConditionBatteryID;
            switch (pConditionReport.CRMechanicalConditionBatteryID)
            {
                case RepoMobileWS.ConditionReportMechanicalElementType.Poor:
                    rgCrMechanicalBattery.Check(Resource.Id.rbCrMechanicalBatteryPoor);
                    break;
                case RepoMobileWS.ConditionReportMechanicalElementType.Fair:
                    rgCrMechanicalBattery.Check(Resource.Id.rbCrMechanicalBatteryFair);
                    break;
                case RepoMobileWS.ConditionReportMechanicalElementType.Good:
                    rgCrMechanicalBattery.Check(Resource.Id.rbCrMechanicalBatteryGood);
                    break;
                case RepoMobileWS.ConditionReportMechanicalElementType.Excellent:
                    rgCrMechanicalBattery.Check(Resource.Id.rbCrMechanicalBatteryExcellent);
                    break;
                case RepoMobileWS.ConditionReportMechanicalElementType.None:
                    break;
            }

            // When CREngineSize is null, the engine size spinner keeps its current item. Any other
            // unmatched text falls to the default and selects item 0.
            if (pConditionReport.CREngineSize != null)
            {
                // Matching is exact and case-sensitive. For example, "4 cyl", or "4 CYL" with a
                // trailing space, falls to the default and selects item 0.
                switch (pConditionReport.CREngineSize)
                {
                    // Each cylinder case searches by strID, not by a fixed position. If no item
                    // carries that strID, the spinner and CurrentlySelectedSizeEngine keep their
                    // previous values.
                    case "4 CYL":
                        var index = 0;
                        // This loop has no break, so when several items share the strID, the last
                        // one wins for both the spinner and CurrentlySelectedSizeEngine.
                        foreach (var item in sizeEngineListAdapter.dropDownItems)
                        {
                            // The literal must match the case label above, because the switch has
                            // already chosen the text and this loop only finds where it sits in
                            // the list.
                            if (item.strID == "4 CYL")
                            {
                                spinnerSizeEngine.SetSelection(index, false);
                                CurrentlySelectedSizeEngine = item;
                            }
                            index += 1;
                        }
                        break;

                    // Same search as the 4 CYL case. index1 counts every item, matched or not, so
                    // it stays equal to the spinner position.
                    case "6 CYL":
                        var index1 = 0;
                        foreach (var item1 in sizeEngineListAdapter.dropDownItems)
                        {
                            if (item1.strID == "6 CYL")
                            {
                                spinnerSizeEngine.SetSelection(index1, false);
                                CurrentlySelectedSizeEngine = item1;
                            }
                            index1 += 1;
                        }
                        break;

                    // Same search for "8 CYL". As in the other cases, a match does not stop the
                    // loop, so every item is still compared.
                    case "8 CYL":
                        var index2 = 0;
                        foreach (var item2 in sizeEngineListAdapter.dropDownItems)
                        {
                            if (item2.strID == "8 CYL")
                            {
                                spinnerSizeEngine.SetSelection(index2, false);
                                CurrentlySelectedSizeEngine = item2;
                            }
                            index2 += 1;
                        }
                        break;

                    // "Diesel" is looked up by strID like the cylinder counts. Position 0 is not
                    // assumed to hold any particular item.
                    case "Diesel":
                        var index3 = 0;
                        foreach (var item3 in sizeEngineListAdapter.dropDownItems)
                        {
                            if (item3.strID == "Diesel")
                            {
                                spinnerSizeEngine.SetSelection(index3, false);
                                CurrentlySelectedSizeEngine = item3;
                            }
                            index3 += 1;
                        }
                        break;

                    // "Other" is matched as a literal strID too. It is not a catch-all: unmatched
                    // text goes to the default branch below, not here.
                    case "Other":
                        var index4 = 0;
                        foreach (var item4 in sizeEngineListAdapter.dropDownItems)
                        {
                            if (item4.strID == "Other")
                            {
                                spinnerSizeEngine.SetSelection(index4, false);
                                CurrentlySelectedSizeEngine = item4;
                            }
                            index4 += 1;
                        }
                        break;

                    // An empty string also lands here, because it passes the null check and
                    // matches no case. The spinner then moves to item 0.
                    default:
                        spinnerSizeEngine.SetSelection(0, false);
                        CurrentlySelectedSizeEngine = sizeEngineListAdapter.dropDownItems[0];
                        break;
                }
            }

            #endregion

            #region Equipment

            // Any nonzero value counts as checked here. Most other equipment flags below need
            // exactly 255 or exactly 1.
            autoTransChkB.Checked = pConditionReport.CREquipmentAutoTrans != 0;
            // Example: a stored 255 and a stored 1 both check manualTransChkB. Only 0 leaves it
            // unchecked.
            manualTransChkB.Checked = pConditionReport.CREquipmentManualTrans != 0;

            // Single-bit codes map to spinner positions in descending order: 16 gives 1, 8 gives
            // 2, 4 gives 3, 2 gives 4 and 1 gives 5. Combined bits such as 24, and 0, fall back to
            // position 0.
            switch (pConditionReport.SupplimentItem7)
            {
                // Example: 16 selects position 1 and stores driveTypeListAdapter.dropDownItems[1]
                // as CurrentlySelectedDriveType.
                case 16:
                    spinnerDriveType.SetSelection(1, false);
                    CurrentlySelectedDriveType = driveTypeListAdapter.dropDownItems[1];
                    break;
                case 8:
                    spinnerDriveType.SetSelection(2, false);
                    CurrentlySelectedDriveType = driveTypeListAdapter.dropDownItems[2];
                    break;
                case 4:
                    spinnerDriveType.SetSelection(3, false);
                    CurrentlySelectedDriveType = driveTypeListAdapter.dropDownItems[3];
                    break;
                case 2:
                    spinnerDriveType.SetSelection(4, false);
                    CurrentlySelectedDriveType = driveTypeListAdapter.dropDownItems[4];
                    break;
                // Code 1 indexes position 5, so driveTypeListAdapter.dropDownItems must hold at
                // least six items for this branch.
                case 1:
                    spinnerDriveType.SetSelection(5, false);
                    CurrentlySelectedDriveType = driveTypeListAdapter.dropDownItems[5];
                    break;
                // The default always writes position 0. A report with drive type 0 therefore
                // resets any earlier choice, which differs from the asset type switch, where 0
                // leaves the spinner alone.
                default:
                    spinnerDriveType.SetSelection(0, false);
                    CurrentlySelectedDriveType = driveTypeListAdapter.dropDownItems[0];
                    break;
            }
           

            // Same scheme as drive type, with one more bit. 32 gives position 1, and so on down to
            // 1, which gives position 6. Anything else selects position 0.
            switch (pConditionReport.SupplimentItem8)
            {
                // Example: 32 selects position 1. With 16, 8, 4, 2 and 1 following, each halving
                // of the code moves the selection one position later.
                case 32:
                    spinnerRoofType.SetSelection(1, false);
                    CurrentlySelectedRoofType = roofTypeListAdapter.dropDownItems[1];
                    break;
                case 16:
                    spinnerRoofType.SetSelection(2, false);
                    CurrentlySelectedRoofType = roofTypeListAdapter.dropDownItems[2];
                    break;
                case 8:
                    spinnerRoofType.SetSelection(3, false);
                    CurrentlySelectedRoofType = roofTypeListAdapter.dropDownItems[3];
                    break;
                case 4:
                    spinnerRoofType.SetSelection(4, false);
                    CurrentlySelectedRoofType = roofTypeListAdapter.dropDownItems[4];
                    break;
                case 2:
                    spinnerRoofType.SetSelection(5, false);
                    CurrentlySelectedRoofType = roofTypeListAdapter.dropDownItems[5];
                    break;
                // Code 1 reaches position 6, so roofTypeListAdapter.dropDownItems needs at least
                // seven items.
                case 1:
                    spinnerRoofType.SetSelection(6, false);
                    CurrentlySelectedRoofType = roofTypeListAdapter.dropDownItems[6];
                    break;
                default:
                    spinnerRoofType.SetSelection(0, false);
                    CurrentlySelectedRoofType = roofTypeListAdapter.dropDownItems[0];
                    break;
            }
            

            // Tire values are enum members of ConditionReportTireElementType. The field takes the
            // stored value before any button is checked, so None still overwrites it.
            CurrentlySelectedTireLFrontId = pConditionReport.CRTireConditionLFID;
            switch (pConditionReport.CRTireConditionLFID)
            {
                case ConditionReportTireElementType.CanNotTell:
                    rgCrTireLFront.Check(Resource.Id.rbCrTireLFrontCanNotTell);
                    break;
                case ConditionReportTireElementType.Flat:
                    rgCrTireLFront.Check(Resource.Id.rbCrTireLFrontFlat);
                    break;
                case ConditionReportTireElementType.Low:
                    rgCrTireLFront.Check(Resource.Id.rbCrTireLFrontLow);
                    break;
                case ConditionReportTireElementType.Medium:
                    rgCrTireLFront.Check(Resource.Id.rbCrTireLFrontMedium);
                    break;
                // The enum member is Hi while the button ID ends in High. The two are paired only
                // by this case.
                case ConditionReportTireElementType.Hi:
                    rgCrTireLFront.Check(Resource.Id.rbCrTireLFrontHigh);
                    break;
                // For None the group keeps whatever button it had. Only
                // CurrentlySelectedTireLFrontId reflects the None.
                case ConditionReportTireElementType.None:
                    break;
            }


            // The right front tire repeats the left front mapping with rgCrTireRFront and the
            // RFront button IDs.
            CurrentlySelectedTireRFrontId = pConditionReport.CRTireConditionRFID;
            switch (pConditionReport.CRTireConditionRFID)
            {
                case ConditionReportTireElementType.CanNotTell:
                    rgCrTireRFront.Check(Resource.Id.rbCrTireRFrontCanNotTell);
                    break;
                case ConditionReportTireElementType.Flat:
                    rgCrTireRFront.Check(Resource.Id.rbCrTireRFrontFlat);
                    break;
                case ConditionReportTireElementType.Low:
                    rgCrTireRFront.Check(Resource.Id.rbCrTireRFrontLow);
                    break;
                case ConditionReportTireElementType.Medium:
                    rgCrTireRFront.Check(Resource.Id.rbCrTireRFrontMedium);
                    break;
                case ConditionReportTireElementType.Hi:
                    rgCrTireRFront.Check(Resource.Id.rbCrTireRFrontHigh);
                    break;
                case ConditionReportTireElementType.None:
                    break;
            }

            // The left rear tire uses the same five-way enum mapping with rgCrTireLRear.
            CurrentlySelectedTireLRearId = pConditionReport.CRTireConditionLRID;
            switch (pConditionReport.CRTireConditionLRID)
            {
                case ConditionReportTireElementType.CanNotTell:
                    rgCrTireLRear.Check(Resource.Id.rbCrTireLRearCanNotTell);
                    break;
                case ConditionReportTireElementType.Flat:
                    rgCrTireLRear.Check(Resource.Id.rbCrTireLRearFlat);
                    break;
                case ConditionReportTireElementType.Low:
                    rgCrTireLRear.Check(Resource.Id.rbCrTireLRearLow);
                    break;
                case ConditionReportTireElementType.Medium:
                    rgCrTireLRear.Check(Resource.Id.rbCrTireLRearMedium);
                    break;
                case ConditionReportTireElementType.Hi:
                    rgCrTireLRear.Check(Resource.Id.rbCrTireLRearHigh);
                    break;
                case ConditionReportTireElementType.None:
                    break;
            }

            // The right rear tire uses the same mapping with rgCrTireRRear and
            // CurrentlySelectedTireRRearId.
            CurrentlySelectedTireRRearId = pConditionReport.CRTireConditionRRID;
            switch (pConditionReport.CRTireConditionRRID)
            {
                case ConditionReportTireElementType.CanNotTell:
                    rgCrTireRRear.Check(Resource.Id.rbCrTireRRearCanNotTell);
                    break;
                case ConditionReportTireElementType.Flat:
                    rgCrTireRRear.Check(Resource.Id.rbCrTireRRearFlat);
                    break;
                case ConditionReportTireElementType.Low:
                    rgCrTireRRear.Check(Resource.Id.rbCrTireRRearLow);
                    break;
                case ConditionReportTireElementType.Medium:
                    rgCrTireRRear.Check(Resource.Id.rbCrTireRRearMedium);
                    break;
                case ConditionReportTireElementType.Hi:
                    rgCrTireRRear.Check(Resource.Id.rbCrTireRRearHigh);
                    break;
                case ConditionReportTireElementType.None:
                    break;
            }

            // The spare tire is the fifth tire group and uses the identical mapping, including Hi
            // to the High button.
            CurrentlySelectedTireSpareId = pConditionReport.CRTireConditionSpareID;
            switch (pConditionReport.CRTireConditionSpareID)
            {
                case ConditionReportTireElementType.CanNotTell:
                    rgCrTireSpare.Check(Resource.Id.rbCrTireSpareCanNotTell);
                    break;
                case ConditionReportTireElementType.Flat:
                    rgCrTireSpare.Check(Resource.Id.rbCrTireSpareFlat);
                    break;
                case ConditionReportTireElementType.Low:
                    rgCrTireSpare.Check(Resource.Id.rbCrTireSpareLow);
                    break;
                case ConditionReportTireElementType.Medium:
                    rgCrTireSpare.Check(Resource.Id.rbCrTireSpareMedium);
                    break;
                case ConditionReportTireElementType.Hi:
                    rgCrTireSpare.Check(Resource.Id.rbCrTireSpareHigh);
                    break;
                case ConditionReportTireElementType.None:
                    break;
            }

            // Here 16, 8, 4 and 1 give positions 1 to 4. The value 2 is not listed, so it falls to
            // position 0.
            switch (pConditionReport.SupplimentItem9)
            {
                // Example: 16 selects position 1 and stores
                // wheelCoverConditionListAdapter.dropDownItems[1] as
                // CurrentlySelectedWheelCoverCondition.
                case 16:
                    spinnerWheelCoverCondition.SetSelection(1, false);
                    CurrentlySelectedWheelCoverCondition = wheelCoverConditionListAdapter.dropDownItems[1];
                    break;
                case 8:
                    spinnerWheelCoverCondition.SetSelection(2, false);
                    CurrentlySelectedWheelCoverCondition = wheelCoverConditionListAdapter.dropDownItems[2];
                    break;
                case 4:
                    spinnerWheelCoverCondition.SetSelection(3, false);
                    CurrentlySelectedWheelCoverCondition = wheelCoverConditionListAdapter.dropDownItems[3];
                    break;
                // Code 1 maps to position 4, not 5, because 2 has no case. The list needs only
                // five items.
                case 1:
                    spinnerWheelCoverCondition.SetSelection(4, false);
                    CurrentlySelectedWheelCoverCondition = wheelCoverConditionListAdapter.dropDownItems[4];
                    break;
                default:
                    spinnerWheelCoverCondition.SetSelection(0, false);
                    CurrentlySelectedWheelCoverCondition = wheelCoverConditionListAdapter.dropDownItems[0];
                    break;
            }

            // Here 8, 4, 2 and 1 give positions 1 to 4. Any other value, including combinations,
            // selects position 0.
            switch (pConditionReport.SupplimentItem10)
            {
                // Example: 2 selects position 3. The largest code handled here is 8, one bit lower
                // than for wheel cover condition.
                case 8:
                    spinnerWheelType.SetSelection(1, false);
                    CurrentlySelectedWheelType = wheelTypeListAdapter.dropDownItems[1];
                    break;
                case 4:
                    spinnerWheelType.SetSelection(2, false);
                    CurrentlySelectedWheelType = wheelTypeListAdapter.dropDownItems[2];
                    break;
                case 2:
                    spinnerWheelType.SetSelection(3, false);
                    CurrentlySelectedWheelType = wheelTypeListAdapter.dropDownItems[3];
                    break;
                case 1:
                    spinnerWheelType.SetSelection(4, false);
                    CurrentlySelectedWheelType = wheelTypeListAdapter.dropDownItems[4];
                    break;
                // Both 0 and combined codes such as 3 reach this branch and reset the wheel type
                // spinner to position 0.
                default:
                    spinnerWheelType.SetSelection(0, false);
                    CurrentlySelectedWheelType = wheelTypeListAdapter.dropDownItems[0];
                    break;
            }


            // The windshield field has no Id suffix, but it stores the ConditionReportGlassType
            // enum the same way as the other glass fields.
            CurrentlySelectedGlassWinshield = pConditionReport.CRGlassConditionWindshieldID;
            switch (pConditionReport.CRGlassConditionWindshieldID)
            {
                case ConditionReportGlassType.CanNotTell:
                    rgCrGlassWinshield.Check(Resource.Id.rbCrGlassWinshieldCanNotTell);
                    break;
                // Shattered checks the button whose ID ends in Broken. The enum and layout names
                // differ, and only this case pairs them.
                case ConditionReportGlassType.Shattered:
                    rgCrGlassWinshield.Check(Resource.Id.rbCrGlassWinshieldBroken);
                    break;
                case ConditionReportGlassType.Cracked:
                    rgCrGlassWinshield.Check(Resource.Id.rbCrGlassWinshieldCracked);
                    break;
                case ConditionReportGlassType.GoodCondition:
                    rgCrGlassWinshield.Check(Resource.Id.rbCrGlassWinshieldGood);
                    break;
                // None leaves the windshield group as it was. The field above still becomes None.
                case ConditionReportGlassType.None:
                    break;
            }


            // Rear view glass uses the same four-value enum mapping with rgCrGlassRearview.
            CurrentlySelectedGlassRearviewId = pConditionReport.CRGlassConditionRearID;
            switch (pConditionReport.CRGlassConditionRearID)
            {
                case ConditionReportGlassType.CanNotTell:
                    rgCrGlassRearview.Check(Resource.Id.rbCrGlassRearviewCanNotTell);
                    break;
                case ConditionReportGlassType.Shattered:
                    rgCrGlassRearview.Check(Resource.Id.rbCrGlassRearviewBroken);
                    break;
                case ConditionReportGlassType.Cracked:
                    rgCrGlassRearview.Check(Resource.Id.rbCrGlassRearviewCracked);
                    break;
                case ConditionReportGlassType.GoodCondition:
                    rgCrGlassRearview.Check(Resource.Id.rbCrGlassRearviewGood);
                    break;
                case ConditionReportGlassType.None:
                    break;
            }


            // The left front window uses the same enum mapping with rgCrGlassLFront.
            CurrentlySelectedGlassLFrontId = pConditionReport.CRGlassConditionLFID;
            switch (pConditionReport.CRGlassConditionLFID)
            {
                case ConditionReportGlassType.CanNotTell:
                    rgCrGlassLFront.Check(Resource.Id.rbCrGlassLFrontCanNotTell);
                    break;
                case ConditionReportGlassType.Shattered:
                    rgCrGlassLFront.Check(Resource.Id.rbCrGlassLFrontBroken);
                    break;
                case ConditionReportGlassType.Cracked:
                    rgCrGlassLFront.Check(Resource.Id.rbCrGlassLFrontCracked);
                    break;
                case ConditionReportGlassType.GoodCondition:
                    rgCrGlassLFront.Check(Resource.Id.rbCrGlassLFrontGood);
                    break;
                case ConditionReportGlassType.None:
                    break;
            }

            // The right front window uses the same enum mapping with rgCrGlassRFront.
            CurrentlySelectedGlassRFrontId = pConditionReport.CRGlassConditionRFID;
            switch (pConditionReport.CRGlassConditionRFID)
            {
                case ConditionReportGlassType.CanNotTell:
                    rgCrGlassRFront.Check(Resource.Id.rbCrGlassRFrontCanNotTell);
                    break;
                case ConditionReportGlassType.Shattered:
                    rgCrGlassRFront.Check(Resource.Id.rbCrGlassRFrontBroken);
                    break;
                case ConditionReportGlassType.Cracked:
                    rgCrGlassRFront.Check(Resource.Id.rbCrGlassRFrontCracked);
                    break;
                case ConditionReportGlassType.GoodCondition:
                    rgCrGlassRFront.Check(Resource.Id.rbCrGlassRFrontGood);
                    break;
                case ConditionReportGlassType.None:
                    break;
            }


            // The left rear window uses the same enum mapping with rgCrGlassLRear.
            CurrentlySelectedGlassLRearId = pConditionReport.CRGlassConditionLRID;
            switch (pConditionReport.CRGlassConditionLRID)
            {
                case ConditionReportGlassType.CanNotTell:
                    rgCrGlassLRear.Check(Resource.Id.rbCrGlassLRearCanNotTell);
                    break;
                case ConditionReportGlassType.Shattered:
                    rgCrGlassLRear.Check(Resource.Id.rbCrGlassLRearBroken);
                    break;
                case ConditionReportGlassType.Cracked:
                    rgCrGlassLRear.Check(Resource.Id.rbCrGlassLRearCracked);
                    break;
                case ConditionReportGlassType.GoodCondition:
                    rgCrGlassLRear.Check(Resource.Id.rbCrGlassLRearGood);
                    break;
                case ConditionReportGlassType.None:
                    break;
            }

            // The right rear window is the last enum-based glass group, and uses rgCrGlassRRear.
            CurrentlySelectedGlassRRearId = pConditionReport.CRGlassConditionRRID;
            switch (pConditionReport.CRGlassConditionRRID)
            {
                case ConditionReportGlassType.CanNotTell:
                    rgCrGlassRRear.Check(Resource.Id.rbCrGlassRRearCanNotTell);
                    break;
                case ConditionReportGlassType.Shattered:
                    rgCrGlassRRear.Check(Resource.Id.rbCrGlassRRearBroken);
                    break;
                case ConditionReportGlassType.Cracked:
                    rgCrGlassRRear.Check(Resource.Id.rbCrGlassRRearCracked);
                    break;
                case ConditionReportGlassType.GoodCondition:
                    rgCrGlassRRear.Check(Resource.Id.rbCrGlassRRearGood);
                    break;
                case ConditionReportGlassType.None:
                    break;
            }


            // The Id is stored even for codes outside 1, 2, 4 and 8. In that case no radio button
            // is checked.
            CurrentlySelectedGlassRWinshieldId = pConditionReport.SupplimentItem28;
            switch (pConditionReport.SupplimentItem28)
            {
                // These codes are not in the same order as the radio buttons: 4 is Broken, 2 is
                // Cracked, 1 is Good and 8 is CanNotTell.
                case 4:
                    // This group reads an integer code, not ConditionReportGlassType. Its values
                    // cannot be compared with the enum-based glass fields.
                    rgCrGlassRWinshield.Check(Resource.Id.rbCrGlassRWinshieldBroken);
                    break;
                case 2:
                    rgCrGlassRWinshield.Check(Resource.Id.rbCrGlassRWinshieldCracked);
                    break;
                case 1:
                    rgCrGlassRWinshield.Check(Resource.Id.rbCrGlassRWinshieldGood);
                    break;
                case 8:
                    rgCrGlassRWinshield.Check(Resource.Id.rbCrGlassRWinshieldCanNotTell);
                    break;
                default:
                    break;
            }


            // Each paint flag is checked only for exactly 1. A stored 255 or 2 leaves the box
            // unchecked, unlike the transmission boxes, which accept any nonzero value.
            chipped.Checked = pConditionReport.SupplimentItem11 == 1;
            misMatched.Checked = pConditionReport.SupplimentItem12 == 1;
            scratched.Checked = pConditionReport.SupplimentItem13 == 1;
            oxidized.Checked = pConditionReport.SupplimentItem14 == 1;
            notoriginalcolor.Checked = pConditionReport.SupplimentItem15 == 1;
            bondoshowing.Checked = pConditionReport.SupplimentItem16 == 1;

            // Upholstery ratings use single bits: 2 is Poor, 4 is Fair, 8 is Good and 1 is
            // Excellent. The raw value is stored even when no button matches.
            CurrentlySelectedInteriorDashId = pConditionReport.CRUpholsteryConditionInstPanelID;
            // The dash rating comes from CRUpholsteryConditionInstPanelID. The field is written
            // before the switch, so a value such as 3 is kept there even though no button is
            // checked.
            switch (pConditionReport.CRUpholsteryConditionInstPanelID)
            {
                case 2:
                    rgCrInteriorDash.Check(Resource.Id.rbCrInteriorDashPoor);
                    break;
                case 4:
                    rgCrInteriorDash.Check(Resource.Id.rbCrInteriorDashFair);
                    break;
                case 8:
                    rgCrInteriorDash.Check(Resource.Id.rbCrInteriorDashGood);
                    break;
                case 1:
                    // Code 1 checks the button whose ID ends in Exellent, spelled as in the
                    // layout.
                    rgCrInteriorDash.Check(Resource.Id.rbCrInteriorDashExellent);
                    break;
                default:
                    break;
            }

            // Front seats use the same 2, 4, 8, 1 codes for Poor, Fair, Good and Excellent.
            CurrentlySelectedInteriorFrontSeatId = pConditionReport.CRUpholsteryConditionFseatsID;
            switch (pConditionReport.CRUpholsteryConditionFseatsID)
            {
                case 2:
                    rgCrInteriorFrontSeat.Check(Resource.Id.rbCrInteriorFrontSeatPoor);
                    break;
                case 4:
                    rgCrInteriorFrontSeat.Check(Resource.Id.rbCrInteriorFrontSeatFair);
                    break;
                case 8:
                    rgCrInteriorFrontSeat.Check(Resource.Id.rbCrInteriorFrontSeatGood);
                    break;
                case 1:
                    rgCrInteriorFrontSeat.Check(Resource.Id.rbCrInteriorFrontSeatExellent);
                    break;
                default:
                    break;
            }


            // Rear seats use the same codes. A combined value such as 6 matches no case and checks
            // nothing.
            CurrentlySelectedInteriorRearSeatId = pConditionReport.CRUpholsteryConditionRseatsID;
            switch (pConditionReport.CRUpholsteryConditionRseatsID)
            {
                case 2:
                    rgCrInteriorRearSeat.Check(Resource.Id.rbCrInteriorRearSeatPoor);
                    break;
                case 4:
                    rgCrInteriorRearSeat.Check(Resource.Id.rbCrInteriorRearSeatFair);
                    break;
                case 8:
                    rgCrInteriorRearSeat.Check(Resource.Id.rbCrInteriorRearSeatGood);
                    break;
                case 1:
                    rgCrInteriorRearSeat.Check(Resource.Id.rbCrInteriorRearSeatExellent);
                    break;
                default:
                    break;
            }


            // Door panels use the same single-bit codes with rgCrInteriorDoorPanels.
            CurrentlySelectedInteriorDoorPanelsId = pConditionReport.CRUpholsteryConditionDoorPanelsID;
            switch (pConditionReport.CRUpholsteryConditionDoorPanelsID)
            {
                case 2:
                    rgCrInteriorDoorPanels.Check(Resource.Id.rbCrInteriorDoorPanelsPoor);
                    break;
                case 4:
                    rgCrInteriorDoorPanels.Check(Resource.Id.rbCrInteriorDoorPanelsFair);
                    break;
                case 8:
                    rgCrInteriorDoorPanels.Check(Resource.Id.rbCrInteriorDoorPanelsGood);
                    break;
                case 1:
                    rgCrInteriorDoorPanels.Check(Resource.Id.rbCrInteriorDoorPanelsExellent);
                    break;
                default:
                    break;
            }

            // Mat and carpet use the same codes. For example, 8 checks rbCrInteriorMatCarpetGood.
            CurrentlySelectedInteriorMatCarpetId = pConditionReport.CRUpholsteryConditionMatCarpetID;
            switch (pConditionReport.CRUpholsteryConditionMatCarpetID)
            {
                case 2:
                    rgCrInteriorMatCarpet.Check(Resource.Id.rbCrInteriorMatCarpetPoor);
                    break;
                case 4:
                    rgCrInteriorMatCarpet.Check(Resource.Id.rbCrInteriorMatCarpetFair);
                    break;
                case 8:
                    rgCrInteriorMatCarpet.Check(Resource.Id.rbCrInteriorMatCarpetGood);
                    break;
                case 1:
                    rgCrInteriorMatCarpet.Check(Resource.Id.rbCrInteriorMatCarpetExellent);
                    break;
                default:
                    break;
            }

 

            // The headliner uses the same codes. Code 0 leaves the group unchanged but stores 0 in
            // CurrentlySelectedInteriorHeadlinerId.
            CurrentlySelectedInteriorHeadlinerId = pConditionReport.CRUpholsteryConditionHeadlinerID;
            switch (pConditionReport.CRUpholsteryConditionHeadlinerID)
            {
                case 2:
                    rgCrInteriorHeadliner.Check(Resource.Id.rbCrInteriorHeadlinerPoor);
                    break;
                case 4:
                    rgCrInteriorHeadliner.Check(Resource.Id.rbCrInteriorHeadlinerFair);
                    break;
                case 8:
                    rgCrInteriorHeadliner.Check(Resource.Id.rbCrInteriorHeadlinerGood);
                    break;
                case 1:
                    rgCrInteriorHeadliner.Check(Resource.Id.rbCrInteriorHeadlinerExellent);
                    break;
                default:
                    break;
            }


            // Uses the same 2, 4, 8, 1 scheme as the other interior ratings.
            CurrentlySelectedInteriorFebricId = pConditionReport.SupplimentItem17;
            switch (pConditionReport.SupplimentItem17)
            {
                case 2:
                    rgCrInteriorFebric.Check(Resource.Id.rbCrInteriorFebricPoor);
                    break;
                case 4:
                    rgCrInteriorFebric.Check(Resource.Id.rbCrInteriorFebricFair);
                    break;
                case 8:
                    rgCrInteriorFebric.Check(Resource.Id.rbCrInteriorFebricGood);
                    break;
                case 1:
                    rgCrInteriorFebric.Check(Resource.Id.rbCrInteriorFebricExellent);
                    break;
                default:
                    break;
            }

            // Two truth encodings are mixed in this block. SupplimentItem fields use 1, and the
            // CREquipment fields use 255. Any other value, such as 1 on a 255 field, leaves the
            // box unchecked.
            vinylChkB.Checked = pConditionReport.SupplimentItem18 == 1;
            // Leather and cloth are independent boxes. Both can be checked when both fields hold
            // 255.
            leatherChkB.Checked = pConditionReport.CREquipmentLeather == 255;
            clothChkB.Checked = pConditionReport.CREquipmentCloth == 255;
            acChkB.Checked = pConditionReport.CREquipmentAC == 255;
            rearAcChkB.Checked = pConditionReport.CREquipmentRearAir == 255;
            cruiseControlChkB.Checked = pConditionReport.CREquipmentCruise == 255;
            rearDefrosterChkB.Checked = pConditionReport.SupplimentItem19 == 1;
            powerSteeringChkB.Checked = pConditionReport.SupplimentItem20 == 1;
            powerLocksChkB.Checked = pConditionReport.CREquipmentPowerLocks == 255;
            powerWindowsChkB.Checked = pConditionReport.CREquipmentPowerWindows == 255;
            navigationSystemChkB.Checked = pConditionReport.CREquipmentNavigationalSystem == 255;
            powerMirrorsChkB.Checked = pConditionReport.CREquipmentPowerMirrors == 255;
            powerSeatsChkB.Checked = pConditionReport.CREquipmentPowerSeats == 255;
            roofRackChkB.Checked = pConditionReport.CREquipmentRoofRack == 255;
            towHitchChkB.Checked = pConditionReport.CREquipmentTowHitch == 255;
            tiltSteeringChkB.Checked = pConditionReport.CREquipmentTilt == 255;
            runningBoardsChkB.Checked = pConditionReport.CREquipmentRunningBoards == 255;
            // Shown as the raw number. A zero value appears as "0", not as an empty field.
            floorMatsID.Text = pConditionReport.CREquipmentFloorMats.ToString();

            // The cut and laser flags in SupplimentItem21 to SupplimentItem25 all need exactly 1
            // to be checked.
            vatChkB.Checked = pConditionReport.SupplimentItem21 == 1;
            tenCutChkB.Checked = pConditionReport.SupplimentItem22 == 1;
            SGLECutChkB.Checked = pConditionReport.SupplimentItem23 == 1;
            SPLCutChkB.Checked = pConditionReport.SupplimentItem24 == 1;
            laserChkB.Checked = pConditionReport.SupplimentItem25 == 1;

            // The audio and video options all use the 255 encoding. A value of 1 here leaves the
            // box unchecked.
            amFmChkB.Checked = pConditionReport.CREquipmentAMFM == 255;
            cdChkB.Checked = pConditionReport.CREquipmentAMFMCD == 255;
            cassChkB.Checked = pConditionReport.CREquipmentAMFMCass == 255;
            cdChangerChkB.Checked = pConditionReport.CREquipmentCDChanger == 255;
            afterMarketStereoChkB.Checked = pConditionReport.CREquipmentAfterMarketStereo == 255;
            dvdPlayerChkB.Checked = pConditionReport.CREquipmentDVD == 255;

            #endregion

            #region General

            // Overall condition runs in reverse: Excellent is position 5 and Poor is position 1.
            // Any other value selects position 0.
            switch (pConditionReport.CRGeneralConditionID)
            {
                // Known ratings never select position 0. Excellent at position 5 means
                // overallConditionListAdapter needs at least six items.
                case RepoMobileWS.ConditionReportGeneralEntryType.Excellent:
                    spinnerOverallCondition.SetSelection(5, false);
                    CurrentlySelectedOverallCondition = overallConditionListAdapter.dropDownItems[5];
                    break;
                case RepoMobileWS.ConditionReportGeneralEntryType.Good:
                    spinnerOverallCondition.SetSelection(4, false);
                    CurrentlySelectedOverallCondition = overallConditionListAdapter.dropDownItems[4];
                    break;
                case RepoMobileWS.ConditionReportGeneralEntryType.Average:
                    spinnerOverallCondition.SetSelection(3, false);
                    CurrentlySelectedOverallCondition = overallConditionListAdapter.dropDownItems[3];
                    break;
                case RepoMobileWS.ConditionReportGeneralEntryType.Fair:
                    spinnerOverallCondition.SetSelection(2, false);
                    CurrentlySelectedOverallCondition = overallConditionListAdapter.dropDownItems[2];
                    break;
                case RepoMobileWS.ConditionReportGeneralEntryType.Poor:
                    spinnerOverallCondition.SetSelection(1, false);
                    CurrentlySelectedOverallCondition = overallConditionListAdapter.dropDownItems[1];
                    break;
                default:
                    spinnerOverallCondition.SetSelection(0, false);
                    CurrentlySelectedOverallCondition = overallConditionListAdapter.dropDownItems[0];
                    break;
            }

            // A value of 0 and a value of 255 each select a real option, positions 1 and 2.
            // Anything else selects the placeholder at position 0.
            switch (pConditionReport.Keys)
            {
                // Here 0 picks a real option at position 1 and is not treated as empty. Only
                // values other than 0 and 255 reach the placeholder.
                case 0:
                    spinnerKeysStatus.SetSelection(1, false);
                    CurrentlySelectedKeysStatus = keysStatusListAdapter.dropDownItems[1];
                    break;
                // Example: a stored 1 does not match 255. It selects position 0, not position 2.
                case 255:
                    spinnerKeysStatus.SetSelection(2, false);
                    CurrentlySelectedKeysStatus = keysStatusListAdapter.dropDownItems[2];
                    break;
                default:
                    spinnerKeysStatus.SetSelection(0, false);
                    CurrentlySelectedKeysStatus = keysStatusListAdapter.dropDownItems[0];
                    break;
            }

            // -1, 0 and 1 map to positions 1, 2 and 3. All other values select position 0.
            switch (pConditionReport.Runs)
            {
                // Runs is signed, and -1 is a valid code. It selects the first real option at
                // position 1.
                case -1:
                    spinnerRunsStatus.SetSelection(1, false);
                    CurrentlySelectedRunsStatus = runsStatusListAdapter.dropDownItems[1];
                    break;
                case 0:
                    spinnerRunsStatus.SetSelection(2, false);
                    CurrentlySelectedRunsStatus = runsStatusListAdapter.dropDownItems[2];
                    break;
                case 1:
                    spinnerRunsStatus.SetSelection(3, false);
                    CurrentlySelectedRunsStatus = runsStatusListAdapter.dropDownItems[3];
                    break;
                default:
                    spinnerRunsStatus.SetSelection(0, false);
                    CurrentlySelectedRunsStatus = runsStatusListAdapter.dropDownItems[0];
                    break;
            }

            // licAdapterIndex starts at 0 and is increased only after a mismatch. At the break it
            // equals the matched item's spinner position.
            var licAdapterIndex = 0;
            // Picks the first item whose ID equals LicenseStateID. When none matches, the state
            // spinner is left unchanged.
            foreach (var listAdapter in licensePlateStateListAdapter.dropDownItems)
            {
                // IDs are compared with ==, so the first item whose ID equals LicenseStateID is
                // chosen, even if later items share that ID.
                if (listAdapter.ID == pConditionReport.LicenseStateID)
                {
                    spinnerLicensePlateState.SetSelection(licAdapterIndex, false);
                    CurrentlySelectedLicensePlateState = listAdapter;
                    break;
                }
                licAdapterIndex += 1;
            }

            // Country IDs 1 to 3 map directly to the same spinner positions. Any other ID selects
            // position 0.
            switch (pConditionReport.LicenseCountryID)
            {
                // Country IDs 1 to 3 line up with positions 1 to 3, so
                // countryListAdapter.dropDownItems needs at least four items.
                case 1:
                    spinnerCountry.SetSelection(1, false);
                    CurrentlySelectedCountry = countryListAdapter.dropDownItems[1];
                    break;
                case 2:
                    spinnerCountry.SetSelection(2, false);
                    CurrentlySelectedCountry = countryListAdapter.dropDownItems[2];
                    break;
                case 3:
                    spinnerCountry.SetSelection(3, false);
                    CurrentlySelectedCountry = countryListAdapter.dropDownItems[3];
                    break;
                default:
                    spinnerCountry.SetSelection(0, false);
                    CurrentlySelectedCountry = countryListAdapter.dropDownItems[0];
                    break;
            }

            // Odometer type uses the same scheme as country. IDs 1 to 3 map straight to positions,
            // and any other ID selects position 0.
            switch (pConditionReport.OdometerTypeID)
            {
                case 1:
                    spinnerOdometerType.SetSelection(1, false);
                    CurrentlySelectedOdometerType = odometerTypeListAdapter.dropDownItems[1];
                    break;
                case 2:
                    spinnerOdometerType.SetSelection(2, false);
                    CurrentlySelectedOdometerType = odometerTypeListAdapter.dropDownItems[2];
                    break;
                case 3:
                    spinnerOdometerType.SetSelection(3, false);
                    CurrentlySelectedOdometerType = odometerTypeListAdapter.dropDownItems[3];
                    break;
                default:
                    spinnerOdometerType.SetSelection(0, false);
                    CurrentlySelectedOdometerType = odometerTypeListAdapter.dropDownItems[0];
                    break;
            }

            // Shown as the raw number, so a zero reading appears as "0".
            txtMilage.Text = pConditionReport.OdometerMilage.ToString();

            // A null Color writes an empty string, so text shown from an earlier load is always
            // replaced.
            txtColor.Text = pConditionReport.Color != null ? pConditionReport.Color : "";

            // Uses the same 0 and 255 scheme as Keys.
            switch (pConditionReport.FlatBed)
            {
                case 0:
                    spinnerFlatbedRequiredStatus.SetSelection(1, false);
                    CurrentlySelectedFlatbedRequiredStatus = flatbedRequiredListAdapter.dropDownItems[1];
                    break;
                case 255:
                    spinnerFlatbedRequiredStatus.SetSelection(2, false);
                    CurrentlySelectedFlatbedRequiredStatus = flatbedRequiredListAdapter.dropDownItems[2];
                    break;
                default:
                    spinnerFlatbedRequiredStatus.SetSelection(0, false);
                    CurrentlySelectedFlatbedRequiredStatus = flatbedRequiredListAdapter.dropDownItems[0];
                    break;
            }


            // CreatedBy and CRConditionNote follow the same rule: null becomes an empty string.
            txtValueCreatedBy.Text = pConditionReport.CreatedBy != null ? pConditionReport.CreatedBy : "";
            txtValueNote.Text = pConditionReport.CRConditionNote != null ? pConditionReport.CRConditionNote : "";

            // CRDamage, Driveable and Towable need exactly 255. SupplimentItem27 needs exactly 1.
            crGeneralCollisionDamage.Checked = pConditionReport.CRDamage == 255;
            crGeneralMoreDamage.Checked = pConditionReport.SupplimentItem27 == 1;
            crGeneralDrivableDamage.Checked = pConditionReport.Driveable == 255;
            crGeneralTowableDamage.Checked = pConditionReport.Towable == 255;

            // Null or empty text skips the expiry spinners entirely.
            if (pConditionReport.LicenseExpiration != null && pConditionReport.LicenseExpiration != "")
            {
                // Only exceptions from this block are swallowed. A failed parse leaves both expiry
                // spinners and their CurrentlySelected fields as they were.
                try
                {
                    // Convert.ToDateTime parses with the device's current culture. Text that does
                    // not parse throws into the empty catch, and both expiry spinners then stay
                    // unchanged.
                    var expDate = Convert.ToDateTime(pConditionReport.LicenseExpiration);

                    // index2 counts months passed, so it is the spinner position when the loop
                    // breaks.
                    var index2 = 0;
                    foreach (var monthItem in expiryMonthListAdapter.dropDownItems)
                    {
                        // Month IDs are compared with DateTime.Month, which runs from 1 to 12.
                        // When a year is missing from the list, only the month is set.
                        if (monthItem.ID == expDate.Month)
                        {
                            // The stored month is set before the spinner moves. Both use the same
                            // matched item.
                            CurrentlySelectedExpiryMonth =  monthItem;
                            spinnerExpiryMonth.SetSelection(index2, false);
                            break;
                        }
                        index2 += 1;
                    }

                    var index3 = 0;
                    foreach (var yearItem in expiryYearListAdapter.dropDownItems)
                    {
                        // The year list is searched on its own. For example, an expiry in 2031
                        // sets only the month when no year item has ID 2031.
                        if (yearItem.ID == expDate.Year)
                        {
                            CurrentlySelectedExpiryYear = yearItem;
                            spinnerExpiryYear.SetSelection(index3, false);
                            break;
                        }
                        index3 += 1;
                    }
                }
                catch (Exception)
                {
                }
            }

            // Fees are shown only for company restriction type 16. Otherwise the fee fields keep
            // their existing text.
            if (intCompanyRestrictionTypeID == 16)
            {
                // Rounds to cents with halves going up. For example, 12.345 becomes 12.35 and is
                // shown as "$12.35". The decimal separator follows the current culture.
                txtRepoFee.Text = "$" + decimal.Round(pConditionReport.SupplimentItem44, 2, MidpointRounding.AwayFromZero).ToString();
                // The storage fee comes from SupplimentItem43 and uses the same rounding. Rounding
                // does not add digits, so a value held as 12.3 shows as "$12.3", and -5 shows as
                // "$-5".
                txtStorageFee.Text = "$" + decimal.Round(pConditionReport.SupplimentItem43, 2, MidpointRounding.AwayFromZero).ToString();
            }

            #endregion
        }
    }
}
