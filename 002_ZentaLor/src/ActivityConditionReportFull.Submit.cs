/*
 * Collects the whole condition report form into one
 * RepoMobileWS.ConditionReportCarTruckNewSave_Request and sends it to the web service. submitCR
 * first makes every section scroll view visible, then asks isValidSubmissionData for an error
 * message. Only an empty message lets the save go ahead; any other message is shown as a toast.
 * Dropdown selections are copied by ID, single checkboxes become 1 or 0, and each group of five
 * damage checkboxes is packed into a five-bit integer. The per-section select methods run before
 * their CurrentlySelected fields are read, the save result arrives through
 * ConditionReportCarTruckNewSave_Complete, and any exception ends in an error dialog.
 */
#region

using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.IO;
using Java.Util;


using static Android.Provider.Settings;

#endregion

namespace ZentaLor
{
    internal partial class ActivityConditionReportFull : ActivityZentaLor
    {
        /// <summary>
        /// Builds and submits the report. When pboolCompleteCR is true, CRFormComplete carries a
        /// timestamp; when it is false, CRFormComplete is an empty string, so one path serves both
        /// a plain save and a completed report. Nothing is returned. The outcome shows up through
        /// the async completion handler, a validation toast, or the error dialog in the catch.
        /// </summary>
        private void submitCR(bool pboolCompleteCR)
        {
            // Every step below runs inside this try, including the text parsing. A FormatException
            // from the mileage, floor mats or fee boxes therefore skips the send and lands in the
            // catch dialog.
            try
            {
                // All five section scroll views are set Visible before validation runs, so they
                // end up visible whether the report is then sent or rejected.
                crEquipmentScroolView.Visibility = ViewStates.Visible;
                crMechanicalScrollView.Visibility = ViewStates.Visible;
                crExteriorScrollView.Visibility = ViewStates.Visible;
                crInteriorScrollView.Visibility = ViewStates.Visible;
                crTiresAndWheelScrollView.Visibility = ViewStates.Visible;

                // isValidSubmissionData signals success with an empty string. Any other text is a
                // reason meant for the user; it is shown as a toast in the else branch, and no
                // request is built.
                var message = isValidSubmissionData();
                if (message == "")
                {
                    // "Saving..." is shown before the request is assembled, so it is up for the
                    // whole build-and-send sequence below.
                    isBusy.SetMessage("Saving...");
                    isBusy.Show();

                    // A fresh request object is created on each submit and filled field by field.
                    // Any field this method never assigns keeps whatever default the request type
                    // gives it.
                    RepoMobileWS.ConditionReportCarTruckNewSave_Request ccCarTruckNew = new RepoMobileWS.ConditionReportCarTruckNewSave_Request();

                    // The asset and assignment identifiers come straight from activity fields and
                    // tie the report to its record.
                    ccCarTruckNew.AssetID = strAssetID;
                    ccCarTruckNew.AssignmentID = strAssignmentID;
                    // Only the plate text is trimmed here; the colour and note boxes further down
                    // are sent exactly as typed.
                    ccCarTruckNew.LicencseNumber = txtLicensePlate.Text.Trim();

                    // The expiry is sent only when both month and year have a real selection; -1
                    // in either one means no choice and gives an empty string. With month ID 3 the
                    // value is the first day of March of the selected year, turned to text by
                    // DateTime.ToString in the current culture.
                    if (CurrentlySelectedExpiryMonth.ID != -1 && CurrentlySelectedExpiryYear.ID != -1) ccCarTruckNew.LicenseExpiration = new DateTime(CurrentlySelectedExpiryYear.ID, CurrentlySelectedExpiryMonth.ID, 1).ToString();
                    else ccCarTruckNew.LicenseExpiration = "";
                    ccCarTruckNew.OdometerTypeID = CurrentlySelectedOdometerType.ID;

                    // The exact, case-sensitive text "unknown" is sent as -1. Any other text goes
                    // through Convert.ToInt32, so "45210" becomes 45210, while an empty box or
                    // non-digit text throws FormatException and ends in the error dialog.
                    if (txtMilage.Text == "unknown")
                        ccCarTruckNew.OdometerMilage = -1;
                    else
                        ccCarTruckNew.OdometerMilage = Convert.ToInt32(txtMilage.Text);


                    // License state, country and the other dropdowns below are copied by their
                    // numeric ID with no further checking.
                    ccCarTruckNew.LicenseStateID = CurrentlySelectedLicensePlateState.ID;
                    // The drivable and towable checkboxes become byte 1 when checked and 0
                    // otherwise.
                    ccCarTruckNew.Driveable = (byte)(crGeneralDrivableDamage.Checked ? 1 : 0);
                    ccCarTruckNew.Towable = (byte)(crGeneralTowableDamage.Checked ? 1 : 0);

                    // BodyType is set only when a body style is picked and its ID is not -100.
                    // Otherwise the request keeps its default for that field.
                    if (ddiBodyStyle != null && ddiBodyStyle.ID != -100)
                        ccCarTruckNew.BodyType = ddiBodyStyle.Name;

                    ccCarTruckNew.Color = txtColor.Text;
                    ccCarTruckNew.LicenseCountryID = CurrentlySelectedCountry.ID;
                    // The keys and flatbed selection IDs are narrowed to byte to fit the request
                    // fields.
                    ccCarTruckNew.Keys = (byte)CurrentlySelectedKeysStatus.ID;
                    ccCarTruckNew.FlatBed = (byte)CurrentlySelectedFlatbedRequiredStatus.ID;

                    // A completed report is stamped with the current UTC time, converted by
                    // DateTime.ToString and so formatted by the device culture. A save that does
                    // not complete the report sends an empty string.
                    ccCarTruckNew.CRFormComplete = pboolCompleteCR ? DateTime.UtcNow.ToString() : "";
                    // The asset type selection travels in SupplimentItem30 rather than in a
                    // dedicated field.
                    ccCarTruckNew.SupplimentItem30 = CurrentlySelectedAssetType.ID;

                    ccCarTruckNew.CRGeneralConditionID = CurrentlySelectedOverallCondition.ID;
                    ccCarTruckNew.CRConditionNote = txtNote.Text;
                    // The runs-status ID is narrowed to short to fit the request field.
                    ccCarTruckNew.Runs = (short)CurrentlySelectedRunsStatus.ID;
                    // CRTypeID, CREngineID and CRGeneralMechanicalID are always sent as the fixed
                    // value -1; no form control feeds them.
                    ccCarTruckNew.CRTypeID = -1;
                    ccCarTruckNew.CRAccessoryNote = txtOtherEquipment.Text.Trim();
                    ccCarTruckNew.CREngineID = -1;
                    // Engine size uses the selection's string ID, strID, instead of the numeric ID
                    // the other dropdowns use.
                    ccCarTruckNew.CREngineSize = CurrentlySelectedSizeEngine.strID;
                    // The collision damage checkbox gives byte 1 or 0 through Convert.ToByte.
                    ccCarTruckNew.CRDamage = Convert.ToByte(crGeneralCollisionDamage.Checked ? 1 : 0);
                    ccCarTruckNew.CRGeneralMechanicalID = -1;
                    #region Exterior array
                    // Every exterior panel below follows the same pattern: its PID field gets a
                    // constant, and its MID field gets the packed checkbox value. The five
                    // checkboxes are concatenated in the order Damage, Dent, Ding, Scratch, Ok, so
                    // Damage is worth 16, Dent 8, Ding 4, Scratch 2 and Ok 1.
                    ccCarTruckNew.CRBodyConditionTopPID = -1;
                    string boolBinaryCRBodyConditionTopPID = (chkbCrExteriorRoofDamage.Checked ? "1" : "0") +
                                                             (chkbCrExteriorRoofDent.Checked ? "1" : "0") +
                                                             (chkbCrExteriorRoofDing.Checked ? "1" : "0") +
                                                             (chkbCrExteriorRoofScratch.Checked ? "1" : "0") +
                                                             (chkbCrExteriorRoofOk.Checked ? "1" : "0");

                    // Convert.ToInt32 with base 2 parses the five-character string. With only Dent
                    // and Scratch checked the string is "01010" and the value is 10. Nothing
                    // checked gives 0 and all five give 31, so the result is always between 0 and
                    // 31.
                    ccCarTruckNew.CRBodyConditionTopMID = Convert.ToInt32(boolBinaryCRBodyConditionTopPID, 2);
                    // The hood uses the same five-bit layout as the roof.
                    ccCarTruckNew.CRBodyConditionHoodPID = -1;
                    string boolBinaryCRBodyConditionHoodPID = (chkbCrExteriorHoodDamage.Checked ? "1" : "0") +
                                                              (chkbCrExteriorHoodDent.Checked ? "1" : "0") +
                                                              (chkbCrExteriorHoodDing.Checked ? "1" : "0") +
                                                              (chkbCrExteriorHoodScratch.Checked ? "1" : "0") +
                                                              (chkbCrExteriorHoodOk.Checked ? "1" : "0");

                    // A hood with only Ok checked yields "00001", which is sent as 1.
                    ccCarTruckNew.CRBodyConditionHoodMID = Convert.ToInt32(boolBinaryCRBodyConditionHoodPID, 2);
                    // The grill is packed the same way from its own five checkboxes.
                    ccCarTruckNew.CRBodyConditionGrillPID = -1;

                    string boolBinaryCRBodyConditionGrillPID = (chkbCrExteriorGrillDamage.Checked ? "1" : "0") +
                                                               (chkbCrExteriorGrillDent.Checked ? "1" : "0") +
                                                               (chkbCrExteriorGrillDing.Checked ? "1" : "0") +
                                                               (chkbCrExteriorGrillScratch.Checked ? "1" : "0") +
                                                               (chkbCrExteriorGrillOk.Checked ? "1" : "0");

                    // A grill marked Damage and Ding yields "10100", which is sent as 20.
                    ccCarTruckNew.CRBodyConditionGrillMID = Convert.ToInt32(boolBinaryCRBodyConditionGrillPID, 2);
                    // The front bumper follows the same PID constant and five-bit MID pattern.
                    ccCarTruckNew.CRBodyConditionFBumperPID = -1;

                    string boolBinaryCRBodyConditionFBumperPID = (chkbCrExteriorFBumperDamage.Checked ? "1" : "0") +
                                                                 (chkbCrExteriorFBumperDent.Checked ? "1" : "0") +
                                                                 (chkbCrExteriorFBumperDing.Checked ? "1" : "0") +
                                                                 (chkbCrExteriorFBumperScratch.Checked ? "1" : "0") +
                                                                 (chkbCrExteriorFBumperOk.Checked ? "1" : "0");

                    ccCarTruckNew.CRBodyConditionFBumperMID = Convert.ToInt32(boolBinaryCRBodyConditionFBumperPID, 2);
                    // The left front fender is packed from its LFFender checkboxes in the same
                    // order.
                    ccCarTruckNew.CRBodyConditionLFFenderPID = -1;
                    string boolBinaryCRBodyConditionLFFenderPID = (chkbCrExteriorLFFenderDamage.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorLFFenderDent.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorLFFenderDing.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorLFFenderScratch.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorLFFenderOk.Checked ? "1" : "0");

                    ccCarTruckNew.CRBodyConditionLFFenderMID = Convert.ToInt32(boolBinaryCRBodyConditionLFFenderPID, 2);
                    // The left front door uses the LFDoor checkboxes.
                    ccCarTruckNew.CRBodyConditionLFDoorPID = -1;

                    string boolBinaryCRBodyConditionLFDoorPID = (chkbCrExteriorLFDoorDamage.Checked ? "1" : "0") +
                                                                (chkbCrExteriorLFDoorDent.Checked ? "1" : "0") +
                                                                (chkbCrExteriorLFDoorDing.Checked ? "1" : "0") +
                                                                (chkbCrExteriorLFDoorScratch.Checked ? "1" : "0") +
                                                                (chkbCrExteriorLFDoorOk.Checked ? "1" : "0");

                    ccCarTruckNew.CRBodyConditionLFDoorMID = Convert.ToInt32(boolBinaryCRBodyConditionLFDoorPID, 2);
                    // The left rear door uses the LRDoor checkboxes.
                    ccCarTruckNew.CRBodyConditionLRDoorPID = -1;

                    string boolBinaryCRBodyConditionLRDoorPID = (chkbCrExteriorLRDoorDamage.Checked ? "1" : "0") +
                                                                (chkbCrExteriorLRDoorDent.Checked ? "1" : "0") +
                                                                (chkbCrExteriorLRDoorDing.Checked ? "1" : "0") +
                                                                (chkbCrExteriorLRDoorScratch.Checked ? "1" : "0") +
                                                                (chkbCrExteriorLRDoorOk.Checked ? "1" : "0");

                    ccCarTruckNew.CRBodyConditionLRDoorMID = Convert.ToInt32(boolBinaryCRBodyConditionLRDoorPID, 2);
                    // The left rear fender uses the LRFender checkboxes.
                    ccCarTruckNew.CRBodyConditionLRFenderPID = -1;

                    string boolBinaryCRBodyConditionLRFenderPID = (chkbCrExteriorLRFenderDamage.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorLRFenderDent.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorLRFenderDing.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorLRFenderScratch.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorLRFenderOk.Checked ? "1" : "0");

                    ccCarTruckNew.CRBodyConditionLRFenderMID = Convert.ToInt32(boolBinaryCRBodyConditionLRFenderPID, 2);

                    // The trunk lid is packed from the TrunkLid checkboxes with the same bit
                    // weights.
                    ccCarTruckNew.CRBodyConditionTrunkLidPID = -1;

                    string boolBinaryCrBodyConditionTrunkLidPid = (chkbCrExteriorTrunkLidDamage.Checked ? "1" : "0") +
                                                                (chkbCrExteriorTrunkLidDent.Checked ? "1" : "0") +
                                                                (chkbCrExteriorTrunkLidDing.Checked ? "1" : "0") +
                                                                (chkbCrExteriorTrunkLidScratch.Checked ? "1" : "0") +
                                                                (chkbCrExteriorTrunkLidOk.Checked ? "1" : "0");

                    ccCarTruckNew.CRBodyConditionTrunkLidMID = Convert.ToInt32(boolBinaryCrBodyConditionTrunkLidPid, 2);
                    // The rear bumper request fields are filled from the RearBumper checkboxes.
                    ccCarTruckNew.CRBodyConditionRBumperPID = -1;

                    string boolBinaryCRBodyConditionRBumperPID = (chkbCrExteriorRearBumperDamage.Checked ? "1" : "0") +
                                                                 (chkbCrExteriorRearBumperDent.Checked ? "1" : "0") +
                                                                 (chkbCrExteriorRearBumperDing.Checked ? "1" : "0") +
                                                                 (chkbCrExteriorRearBumperScratch.Checked ? "1" : "0") +
                                                                 (chkbCrExteriorRearBumperOk.Checked ? "1" : "0");

                    ccCarTruckNew.CRBodyConditionRBumperMID = Convert.ToInt32(boolBinaryCRBodyConditionRBumperPID, 2);
                    // The RRFender request fields are filled from the RRearFender checkboxes.
                    ccCarTruckNew.CRBodyConditionRRFenderPID = -1;

                    string boolBinaryCRBodyConditionRRFenderPID = (chkbCrExteriorRRearFenderDamage.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorRRearFenderDent.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorRRearFenderDing.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorRRearFenderScratch.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorRRearFenderOk.Checked ? "1" : "0");

                    ccCarTruckNew.CRBodyConditionRRFenderMID = Convert.ToInt32(boolBinaryCRBodyConditionRRFenderPID, 2);
                    // The RRDoor request fields are filled from the RRearDoor checkboxes.
                    ccCarTruckNew.CRBodyConditionRRDoorPID = -1;

                    string boolBinaryCRBodyConditionRRDoorPID = (chkbCrExteriorRRearDoorDamage.Checked ? "1" : "0") +
                                                                (chkbCrExteriorRRearDoorDent.Checked ? "1" : "0") +
                                                                (chkbCrExteriorRRearDoorDing.Checked ? "1" : "0") +
                                                                (chkbCrExteriorRRearDoorScratch.Checked ? "1" : "0") +
                                                                (chkbCrExteriorRRearDoorOk.Checked ? "1" : "0");

                    ccCarTruckNew.CRBodyConditionRRDoorMID = Convert.ToInt32(boolBinaryCRBodyConditionRRDoorPID, 2);

                    // The RFDoor request fields are filled from the RFrontDoor checkboxes.
                    ccCarTruckNew.CRBodyConditionRFDoorPID = -1;

                    string boolBinaryCrBodyConditionRFDoorPid = (chkbCrExteriorRFrontDoorDamage.Checked ? "1" : "0") +
                                                                (chkbCrExteriorRFrontDoorDent.Checked ? "1" : "0") +
                                                                (chkbCrExteriorRFrontDoorDing.Checked ? "1" : "0") +
                                                                (chkbCrExteriorRFrontDoorScratch.Checked ? "1" : "0") +
                                                                (chkbCrExteriorRFrontDoorOk.Checked ? "1" : "0");

                    ccCarTruckNew.CRBodyConditionRFDoorMID = Convert.ToInt32(boolBinaryCrBodyConditionRFDoorPid, 2);

                    // Paint is the one exterior entry that gets 0 instead of -1 and has no MID
                    // packed from checkboxes. The paint-related checkboxes are sent separately as
                    // SupplimentItem11 to SupplimentItem16.
                    ccCarTruckNew.CRBodyConditionPaintID = 0;

                    // The headlights are packed from the HeadLights checkboxes using the same
                    // five-bit layout.
                    ccCarTruckNew.CRBodyConditionHeadLightsPID = -1;

                    string boolBinarycrBodyConditionHeadLightsPid = (chkbCrExteriorHeadLightsDamage.Checked ? "1" : "0") +
                                                                    (chkbCrExteriorHeadLightsDent.Checked ? "1" : "0") +
                                                                    (chkbCrExteriorHeadLightsDing.Checked ? "1" : "0") +
                                                                    (chkbCrExteriorHeadLightsScratch.Checked ? "1" : "0") +
                                                                    (chkbCrExteriorHeadLightsOk.Checked ? "1" : "0");

                    ccCarTruckNew.CRBodyConditionHeadLightsMID = Convert.ToInt32(boolBinarycrBodyConditionHeadLightsPid, 2);

                    // For the front splash pan the MID is computed before the PID is set. The two
                    // assignments are independent, so the order has no effect.
                    string boolBinaryCrBodyConditionFSplashPanMid = (chkbCrExteriorFSplashPanDamage.Checked ? "1" : "0") +
                                                                    (chkbCrExteriorFSplashPanDent.Checked ? "1" : "0") +
                                                                    (chkbCrExteriorFSplashPanDing.Checked ? "1" : "0") +
                                                                    (chkbCrExteriorFSplashPanScratch.Checked ? "1" : "0") +
                                                                    (chkbCrExteriorFSplashPanOk.Checked ? "1" : "0");

                    ccCarTruckNew.CRBodyConditionFSplashPanMID = Convert.ToInt32(boolBinaryCrBodyConditionFSplashPanMid, 2);
                    ccCarTruckNew.CRBodyConditionFSplashPanPID = -1;

                    // For the rear splash pan the PID is sent as 0, unlike the -1 used for the
                    // front splash pan.
                    string boolBinaryCrBodyConditionRSplashPanMid = (chkbCrExteriorRSplashPanDamage.Checked ? "1" : "0") +
                                                                    (chkbCrExteriorRSplashPanDent.Checked ? "1" : "0") +
                                                                    (chkbCrExteriorRSplashPanDing.Checked ? "1" : "0") +
                                                                    (chkbCrExteriorRSplashPanScratch.Checked ? "1" : "0") +
                                                                    (chkbCrExteriorRSplashPanOk.Checked ? "1" : "0");

                    ccCarTruckNew.CRBodyConditionRSplashPanMID = Convert.ToInt32(boolBinaryCrBodyConditionRSplashPanMid, 2);
                    ccCarTruckNew.CRBodyConditionRSplashPanPID = 0;

                    // The tail lights are packed from the TailLights checkboxes.
                    ccCarTruckNew.CRBodyConditionTailLightsPID = -1;

                    string boolBinaryCrBodyConditionTailLightsPid = (chkbCrExteriorTailLightsDamage.Checked ? "1" : "0") +
                                                                    (chkbCrExteriorTailLightsDent.Checked ? "1" : "0") +
                                                                    (chkbCrExteriorTailLightsDing.Checked ? "1" : "0") +
                                                                    (chkbCrExteriorTailLightsScratch.Checked ? "1" : "0") +
                                                                    (chkbCrExteriorTailLightsOk.Checked ? "1" : "0");

                    ccCarTruckNew.CRBodyConditionTailLightsMID = Convert.ToInt32(boolBinaryCrBodyConditionTailLightsPid, 2);
                    // The tail gate is packed from the TailGate checkboxes.
                    ccCarTruckNew.CRBodyConditionTailGatePID = -1;

                    string boolBinaryCrBodyConditionTailGatePid = (chkbCrExteriorTailGateDamage.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorTailGateDent.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorTailGateDing.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorTailGateScratch.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorTailGateOk.Checked ? "1" : "0");

                    ccCarTruckNew.CRBodyConditionTailGateMID = Convert.ToInt32(boolBinaryCrBodyConditionTailGatePid, 2);
                    // The PU request fields are filled from the PUBed checkboxes.
                    ccCarTruckNew.CRBodyConditionPUPID = -1;

                    string boolBinaryCrBodyConditionPuidPid = (chkbCrExteriorPUBedDamage.Checked ? "1" : "0") +
                                                              (chkbCrExteriorPUBedDent.Checked ? "1" : "0") +
                                                              (chkbCrExteriorPUBedDing.Checked ? "1" : "0") +
                                                              (chkbCrExteriorPUBedScratch.Checked ? "1" : "0") +
                                                              (chkbCrExteriorPUBedOk.Checked ? "1" : "0");

                    ccCarTruckNew.CRBodyConditionPUMID = Convert.ToInt32(boolBinaryCrBodyConditionPuidPid, 2);
                    // The rear doors use the RDoor checkboxes, a separate group from the RRearDoor
                    // ones packed earlier.
                    ccCarTruckNew.CRBodyConditionRearDoorsPID = -1;

                    string boolBinaryCrBodyConditionReardoorsPid = (chkbCrExteriorRDoorDamage.Checked ? "1" : "0") +
                                                                   (chkbCrExteriorRDoorDent.Checked ? "1" : "0") +
                                                                   (chkbCrExteriorRDoorDing.Checked ? "1" : "0") +
                                                                   (chkbCrExteriorRDoorScratch.Checked ? "1" : "0") +
                                                                   (chkbCrExteriorRDoorOk.Checked ? "1" : "0");

                    ccCarTruckNew.CRBodyConditionRearDoorsMID = Convert.ToInt32(boolBinaryCrBodyConditionReardoorsPid, 2);
                    // The right front fender uses the RFFender checkboxes and ends the exterior
                    // block.
                    ccCarTruckNew.CRBodyConditionRFFenderPID = -1;

                    string boolBinaryCrBodyConditionRfFenderPid = (chkbCrExteriorRFFenderDamage.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorRFFenderDent.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorRFFenderDing.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorRFFenderScratch.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorRFFenderOk.Checked ? "1" : "0");

                    ccCarTruckNew.CRBodyConditionRFFenderMID = Convert.ToInt32(boolBinaryCrBodyConditionRfFenderPid, 2);
                    #endregion
                    #region Tires Conditions
                    // Each tire select call runs before any CurrentlySelectedTire field is read
                    // below. The request takes whatever values those fields hold after all five
                    // calls.
                    selectTireLFrontValue();
                    selectTireLRearValue();
                    selectTireRRearValue();
                    selectTireRFrontValue();
                    selectTireSpareValue();

                    // The calls above run in a different order from these reads, which is harmless
                    // because every read happens after every call.
                    ccCarTruckNew.CRTireConditionLFID = CurrentlySelectedTireLFrontId;
                    ccCarTruckNew.CRTireConditionLRID = CurrentlySelectedTireLRearId;
                    ccCarTruckNew.CRTireConditionRFID = CurrentlySelectedTireRFrontId;
                    ccCarTruckNew.CRTireConditionRRID = CurrentlySelectedTireRRearId;
                    ccCarTruckNew.CRTireConditionSpareID = CurrentlySelectedTireSpareId;

                    // Rim condition is not taken from the form; all four wheels are sent as -1.
                    ccCarTruckNew.CRRimsConditionLFID = -1;
                    ccCarTruckNew.CRRimsConditionLRID = -1;
                    ccCarTruckNew.CRRimsConditionRFID = -1;
                    ccCarTruckNew.CRRimsConditionRRID = -1;
                    #endregion
                    #region Interior Conditions
                    // Seven interior select calls run first. The fabric call's result is not used
                    // in this block but is sent later as SupplimentItem17.
                    selectInteriorFrontSeatValue();
                    selectInteriorDashValue();
                    selectInteriorRearSeatValue();
                    selectInteriorDoorPanelsValue();
                    selectInteriorMatCarpetValue();
                    selectInteriorHeadlinerValue();
                    selectInteriorFebricValue();

                    // Six upholstery fields are filled; the dash selection goes into
                    // CRUpholsteryConditionInstPanelID.
                    ccCarTruckNew.CRUpholsteryConditionDoorPanelsID = CurrentlySelectedInteriorDoorPanelsId;
                    ccCarTruckNew.CRUpholsteryConditionFseatsID = CurrentlySelectedInteriorFrontSeatId;
                    ccCarTruckNew.CRUpholsteryConditionHeadlinerID = CurrentlySelectedInteriorHeadlinerId;
                    ccCarTruckNew.CRUpholsteryConditionInstPanelID = CurrentlySelectedInteriorDashId;
                    ccCarTruckNew.CRUpholsteryConditionMatCarpetID = CurrentlySelectedInteriorMatCarpetId;
                    ccCarTruckNew.CRUpholsteryConditionRseatsID = CurrentlySelectedInteriorRearSeatId;
                    #endregion

                    #region Glass Conditions

                    // Seven glass select calls run before the reads. The result of
                    // selectGlassRWinshieldValue is sent further down as SupplimentItem28, not in
                    // this block.
                    selectGlassRFrontValue();
                    selectGlassRWinshieldValue();
                    selectGlassRRearValue();
                    selectGlassRearviewValue();
                    selectGlassLRearValue();
                    selectGlassLFrontValue();
                    selectGlassWinshieldValue();


                    // The left and right side glass fields are fixed at -1. The rear field reads
                    // the rearview selection, and the windshield field reads
                    // CurrentlySelectedGlassWinshield.
                    ccCarTruckNew.CRGlassConditionLFID = CurrentlySelectedGlassLFrontId;
                    ccCarTruckNew.CRGlassConditionLRID = CurrentlySelectedGlassLRearId;
                    ccCarTruckNew.CRGlassConditionLSideID = -1;
                    ccCarTruckNew.CRGlassConditionRearID = CurrentlySelectedGlassRearviewId;
                    ccCarTruckNew.CRGlassConditionRFID = CurrentlySelectedGlassRFrontId;
                    ccCarTruckNew.CRGlassConditionRRID = CurrentlySelectedGlassRRearId;
                    ccCarTruckNew.CRGlassConditionRSideID = -1;
                    ccCarTruckNew.CRGlassConditionWindshieldID = CurrentlySelectedGlassWinshield;
                    #endregion

                    #region Mechanical Conditions
                    // Seven mechanical select calls run before their CurrentlySelectedMechanical
                    // fields are read.
                    selectMechanicalEngineValue();
                    selectMechanicalTransmissionValue();
                    selectMechanicalClutchValue();
                    selectMechanicalBreaksValue();
                    selectMechanicalBatteryValue();
                    selectMechanicalFrontEndValue();
                    selectMechanicalRearEndValue();

                    ccCarTruckNew.CRMechanicalConditionBatteryID = CurrentlySelectedMechanicalBatteryId;
                    // The rear end and front end selections go into the CRMechanicalConditionBEnd
                    // and CRMechanicalConditionFEnd fields.
                    ccCarTruckNew.CRMechanicalConditionBEnd = CurrentlySelectedMechanicalRearEndId;
                    ccCarTruckNew.CRMechanicalConditionBrakesID = CurrentlySelectedMechanicalBreaksId;
                    ccCarTruckNew.CRMechanicalConditionClutchID = CurrentlySelectedMechanicalClutchId;
                    ccCarTruckNew.CRMechanicalConditionEngineID = CurrentlySelectedMechanicalEngineId;
                    ccCarTruckNew.CRMechanicalConditionFEnd = CurrentlySelectedMechanicalFrontEndId;
                    ccCarTruckNew.CRMechanicalConditionTransmissionID = CurrentlySelectedMechanicalTransmissionId;
                    #endregion
                    // The key type is sent as -1. Jack, dual, engine-intact and personal property
                    // are sent as 0, since no form control feeds them.
                    ccCarTruckNew.CRKeysTypeID = -1;

                    ccCarTruckNew.CRJack = 0;
                    ccCarTruckNew.CRDual = 0;
                    ccCarTruckNew.CRMechanicalConditionEngineIntact = 0;
                    ccCarTruckNew.CRPersonalProperty = 0;

                    #region Equipment
                    // Each equipment checkbox becomes byte 1 when checked and 0 otherwise.
                    ccCarTruckNew.CREquipmentAC = acChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    ccCarTruckNew.CREquipmentCruise = cruiseControlChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    ccCarTruckNew.CREquipmentManualTrans = manualTransChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    ccCarTruckNew.CREquipmentAutoTrans = autoTransChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    ccCarTruckNew.CREquipmentTilt = tiltSteeringChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    ccCarTruckNew.CREquipmentTowHitch = towHitchChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    ccCarTruckNew.CREquipmentPowerWindows = powerWindowsChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    ccCarTruckNew.CREquipmentAMFM = amFmChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    ccCarTruckNew.CREquipmentAMFMCass = cassChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    ccCarTruckNew.CREquipmentAMFMCD = cdChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    ccCarTruckNew.CREquipmentCDChanger = cdChangerChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    ccCarTruckNew.CREquipmentAfterMarketStereo = afterMarketStereoChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    // Amp/speakers has no checkbox here and is always sent as 0.
                    ccCarTruckNew.CREquipmentAmpSpeakers = 0;
                    ccCarTruckNew.CREquipmentDVD = dvdPlayerChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    ccCarTruckNew.CREquipmentNavigationalSystem = navigationSystemChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    ccCarTruckNew.CREquipmentPowerLocks = powerLocksChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    ccCarTruckNew.CREquipmentPowerSeats = powerSeatsChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    ccCarTruckNew.CREquipmentPowerMirrors = powerMirrorsChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    ccCarTruckNew.CREquipmentLeather = leatherChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    ccCarTruckNew.CREquipmentCloth = clothChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);

                    // After-market rims is 1 only when a wheel type is selected and its ID is 1.
                    // No selection, or any other ID, gives 0.
                    if (CurrentlySelectedWheelType == null)
                    {
                        ccCarTruckNew.CREquipmentAfterMarketRims = 0;
                    }
                    else if(CurrentlySelectedWheelType.ID == 1){
                        ccCarTruckNew.CREquipmentAfterMarketRims = 1;
                    } else {
                        ccCarTruckNew.CREquipmentAfterMarketRims = 0;
                    }

                    // After-market tires, sun roof and moon roof are fixed at 0.
                    ccCarTruckNew.CREquipmentAfterMarketTires = 0;
                    ccCarTruckNew.CREquipmentSunRoof = 0;
                    ccCarTruckNew.CREquipmentMoonRoof = 0;
                    // Floor mats take an integer from a text box, not a checkbox flag. Blank text
                    // after trimming gives 0, "2" gives 2, and non-numeric text makes int.Parse
                    // throw, which ends in the error dialog.
                    if (floorMatsID.Text.ToString().Trim().Equals("")) { ccCarTruckNew.CREquipmentFloorMats = 0; } else { ccCarTruckNew.CREquipmentFloorMats = int.Parse(floorMatsID.Text.ToString().Trim()); };
                    ccCarTruckNew.CREquipmentRunningBoards = runningBoardsChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    ccCarTruckNew.CREquipmentRoofRack = roofRackChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    ccCarTruckNew.CREquipmentRearAir = rearAcChkB.Checked ? Convert.ToByte(1) : Convert.ToByte(0);
                    #endregion
                    #region Supplemental Items

                    // Supplemental items 1 and 2 are fixed at -1.
                    ccCarTruckNew.SupplimentItem1 = -1;
                    ccCarTruckNew.SupplimentItem2 = -1;

                    // Items 3 to 6 carry the four quarter panels, LF, LR, RF and RRear, in the
                    // same Damage/Dent/Ding/Scratch/Ok five-bit layout. Damage plus Ok yields
                    // "10001", which is sent as 17.
                    string boolBinarySupplimentItem3 = (chkbCrExteriorLFQuarterDamage.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorLFQuarterDent.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorLFQuarterDing.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorLFQuarterScratch.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorLFQuarterOk.Checked ? "1" : "0");

                    ccCarTruckNew.SupplimentItem3 = Convert.ToInt32(boolBinarySupplimentItem3, 2);

                    // The LRQuarter checkboxes go into item 4.
                    string boolBinarySupplimentItem4 = (chkbCrExteriorLRQuarterDamage.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorLRQuarterDent.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorLRQuarterDing.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorLRQuarterScratch.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorLRQuarterOk.Checked ? "1" : "0");

                    ccCarTruckNew.SupplimentItem4 = Convert.ToInt32(boolBinarySupplimentItem4, 2);

                    // The RFQuarter checkboxes go into item 5.
                    string boolBinarySupplimentItem5 = (chkbCrExteriorRFQuarterDamage.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorRFQuarterDent.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorRFQuarterDing.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorRFQuarterScratch.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorRFQuarterOk.Checked ? "1" : "0");

                    ccCarTruckNew.SupplimentItem5 = Convert.ToInt32(boolBinarySupplimentItem5, 2);

                    // The RRearQuarter checkboxes go into item 6.
                    string boolBinarySupplimentItem6 = (chkbCrExteriorRRearQuarterDamage.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorRRearQuarterDent.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorRRearQuarterDing.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorRRearQuarterScratch.Checked ? "1" : "0") +
                                                                  (chkbCrExteriorRRearQuarterOk.Checked ? "1" : "0");

                    ccCarTruckNew.SupplimentItem6 = Convert.ToInt32(boolBinarySupplimentItem6, 2);
                    // Items 7 to 10 copy the IDs of the drive type, roof type, wheel cover
                    // condition and wheel type selections.
                    ccCarTruckNew.SupplimentItem7 = CurrentlySelectedDriveType.ID;
                    ccCarTruckNew.SupplimentItem8 = CurrentlySelectedRoofType.ID;
                    ccCarTruckNew.SupplimentItem9 = CurrentlySelectedWheelCoverCondition.ID;
                    ccCarTruckNew.SupplimentItem10 = CurrentlySelectedWheelType.ID;
                    // Items 11 to 16 are int 1/0 flags from the chipped, misMatched, scratched,
                    // oxidized, notoriginalcolor and bondoshowing checkboxes. Unlike the equipment
                    // flags, they are ints rather than bytes.
                    ccCarTruckNew.SupplimentItem11 = chipped.Checked ? 1 : 0;
                    ccCarTruckNew.SupplimentItem12 = misMatched.Checked ? 1 : 0;
                    ccCarTruckNew.SupplimentItem13 = scratched.Checked ? 1 : 0;
                    ccCarTruckNew.SupplimentItem14 = oxidized.Checked ? 1 : 0;
                    ccCarTruckNew.SupplimentItem15 = notoriginalcolor.Checked ? 1 : 0;
                    ccCarTruckNew.SupplimentItem16 = bondoshowing.Checked ? 1 : 0;
                    ccCarTruckNew.SupplimentItem17 = CurrentlySelectedInteriorFebricId;
                    // Items 18 to 25 continue as 1/0 flags from vinylChkB, rearDefrosterChkB,
                    // powerSteeringChkB, vatChkB, tenCutChkB, SGLECutChkB, SPLCutChkB and
                    // laserChkB.
                    ccCarTruckNew.SupplimentItem18 = vinylChkB.Checked ? 1 : 0;
                    ccCarTruckNew.SupplimentItem19 = rearDefrosterChkB.Checked ? 1 : 0;
                    ccCarTruckNew.SupplimentItem20 = powerSteeringChkB.Checked ? 1 : 0;
                    ccCarTruckNew.SupplimentItem21 = vatChkB.Checked ? 1 : 0;
                    ccCarTruckNew.SupplimentItem22 = tenCutChkB.Checked ? 1 : 0;
                    ccCarTruckNew.SupplimentItem23 = SGLECutChkB.Checked ? 1 : 0;
                    ccCarTruckNew.SupplimentItem24 = SPLCutChkB.Checked ? 1 : 0;
                    ccCarTruckNew.SupplimentItem25 = laserChkB.Checked ? 1 : 0;
                    // Item 26 is fixed at -1.
                    ccCarTruckNew.SupplimentItem26 = -1;

                    // Item 27 comes from the crGeneralMoreDamage checkbox.
                    ccCarTruckNew.SupplimentItem27 = crGeneralMoreDamage.Checked ? 1 : 0;
                    ccCarTruckNew.SupplimentItem28 = CurrentlySelectedGlassRWinshieldId;
                    // Item 29 is fixed at -1; item 30 was already set from the asset type near the
                    // top.
                    ccCarTruckNew.SupplimentItem29 = -1;


                    // Items 31 to 35 are strings and are always sent empty.
                    ccCarTruckNew.SupplimentItem31 = "";
                    ccCarTruckNew.SupplimentItem32 = "";
                    ccCarTruckNew.SupplimentItem33 = "";
                    ccCarTruckNew.SupplimentItem34 = "";
                    ccCarTruckNew.SupplimentItem35 = "";


                    // Only when intCompanyRestrictionTypeID equals 16 are the two fee boxes parsed
                    // and sent; otherwise items 43 and 44 keep the request default. Dollar signs
                    // are stripped first, so "$125.50" parses as 125.50. Other non-numeric text,
                    // or an empty box, throws and ends in the error dialog.
                    if (intCompanyRestrictionTypeID == 16)
                    {
                        ccCarTruckNew.SupplimentItem43 = decimal.Parse(txtStorageFee.Text.Replace("$", ""));
                        ccCarTruckNew.SupplimentItem44 = decimal.Parse(txtRepoFee.Text.Replace("$", ""));
                    }
                    #endregion


                    // The save runs asynchronously with the token from SharedLibrary.strUserToken,
                    // and submitCR returns without waiting for it. The reply is handled by
                    // ConditionReportCarTruckNewSave_Complete, which is attached to the Completed
                    // event right after the call starts.
                    ZentaLorWebService.ConditionReportCarTruckNewSaveAsync(SharedLibrary.strUserToken, ccCarTruckNew);
                    ZentaLorWebService.ConditionReportCarTruckNewSaveCompleted += ConditionReportCarTruckNewSave_Complete;
                }
                else
                {
                    // On a validation failure only a short toast with the message appears; the
                    // busy indicator is not shown on this path and nothing is sent.
                    Toast.MakeText(Application, message, ToastLength.Short).Show();
                }
            }
            catch (Exception ex)
            {
                // Any exception from reading controls, parsing text or starting the call ends up
                // here. A new builder and dialog are stored in activity fields each time. The
                // dialog shows "Error: " plus the exception message and a Close button wired to
                // CRSubmitErrorClose_CLICK.
                alertDialogBuilder = new AlertDialog.Builder(this);
                alertDialogBuilder.SetMessage("Error: " + ex.Message);
                alertDialogBuilder.SetNegativeButton("Close", CRSubmitErrorClose_CLICK);
                alerttDialog = alertDialogBuilder.Create();
                alerttDialog.Show();
            }

        }

    }
}
