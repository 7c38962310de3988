/*
 * Backs an Android condition-report screen: it keeps per-screen selection state and load flags,
 * validates the required selections before a report is sent, and reacts when the web service save
 * completes. The validator returns an empty string when everything passes, or the first failing
 * message otherwise. The save-complete handler either closes the screen or keeps it open depending
 * on the returned status code. Its finally block always dismisses the busy indicator. The
 * remaining handlers reset every input on the form, open the photo screen for the current
 * assignment, and reveal the repo and storage fee inputs with their labels.
 */
namespace ZentaLor
{
    using System;

    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Widget;
    using Android.Views;
    using Android.Support.V4.App;
    using Android.Support.V4.Content;
    using Android.Content.PM;
    using Android.Locations;
    using Android.Telephony;
    using Android.Content.Res;
    using Android.Graphics;

    internal partial class ActivityConditionReportFull : ActivityZentaLor
    {
        /// <summary>
        /// Both start as empty strings rather than null, so reading them before they are assigned
        /// never gives a null reference.
        /// </summary>
        private string strAssignmentYear = "";
        private string strAssignmentMake = "";

        #region Global Fields

        /// <summary>
        /// Every CurrentlySelected id starts at -1, the same value Android reports for a radio
        /// group with nothing checked. The clear handler below clears the radio groups themselves
        /// but does not assign these fields.
        /// </summary>
        private int CurrentlySelectedInteriorFrontSeatId = -1;
        private int CurrentlySelectedInteriorDashId = -1;
        private int CurrentlySelectedInteriorRearSeatId = -1;
        private int CurrentlySelectedInteriorDoorPanelsId = -1;
        private int CurrentlySelectedInteriorMatCarpetId = -1;
        private int CurrentlySelectedInteriorHeadlinerId = -1;
        private int CurrentlySelectedInteriorFebricId = -1;
        private int CurrentlySelectedGlassWinshield = -1;
        private int CurrentlySelectedGlassRFrontId = -1;
        private int CurrentlySelectedGlassRWinshieldId = -1;
        private int CurrentlySelectedGlassRRearId = -1;
        private int CurrentlySelectedGlassRearviewId = -1;
        private int CurrentlySelectedGlassLRearId = -1;
        private int CurrentlySelectedGlassLFrontId = -1;
        private int CurrentlySelectedTireLFrontId = -1;
        private int CurrentlySelectedTireLRearId = -1;
        private int CurrentlySelectedTireRRearId = -1;
        private int CurrentlySelectedTireRFrontId = -1;
        private int CurrentlySelectedTireSpareId = -1;
        private int CurrentlySelectedMechanicalEngineId = -1;
        private int CurrentlySelectedMechanicalTransmissionId = -1;
        private int CurrentlySelectedMechanicalClutchId = -1;
        private int CurrentlySelectedMechanicalBreaksId = -1;
        private int CurrentlySelectedMechanicalBatteryId = -1;
        private int CurrentlySelectedMechanicalFrontEndId = -1;
        private int CurrentlySelectedMechanicalRearEndId = -1;
        /// <summary>
        /// Load-state flags: the four "loaded" flags start false and boolisFirstLoad starts true.
        /// Nothing in this part of the class changes them.
        /// </summary>
        private bool boolStatesLoaded = false;
        private bool boolLotInfoLoaded = false;
        private bool boolOdometerInformationLoaded = false;
        private bool boolBodyStyleLoaded = false;
        private bool boolisFirstLoad = true;

        /// <summary>
        /// isValidSubmissionData runs the fee checks only when this value equals
        /// CompanyRestrictionEnum.LendersCompany. Any other value, including the initial 0 unless
        /// that enum member is 0, skips them.
        /// </summary>
        private int intCompanyRestrictionTypeID = 0;

        #endregion

        #region CR Submission

        /// <summary>
        /// CRSubmitErrorClose_CLICK
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void CRSubmitErrorClose_CLICK(object sender, DialogClickEventArgs e)
        {
            // The builder is disposed first. The dialog is then dismissed before it is disposed,
            // so its window is closed while the object is still usable.
            this.alertDialogBuilder.Dispose();
            this.alerttDialog.Dismiss();
            this.alerttDialog.Dispose();
        }

        /// <summary>
        /// ConditionReportCarTruckNewSave_Complete
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The asynchronous events object
        /// </param>
        private void ConditionReportCarTruckNewSave_Complete(object sender, ZentaLor.RepoMobileWS.ConditionReportCarTruckNewSaveCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result on a generated async-completion argument rethrows any error
                // from the service call, and the catch turns that into a toast. Status 0 means the
                // save succeeded and the screen closes. Status 1 only shows the message, so the
                // user can correct the form and resubmit. Any other code falls through with no
                // toast.
                switch (e.Result.StatusCode)
                {
                    case 0:
                        // The toast uses the Application context rather than the activity, so it
                        // stays valid after Finish on the next line tears the activity down.
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        this.Finish();

                        break;
                    case 1:
                        Toast.MakeText(this.Application, e.Result.StatusMessage, ToastLength.Long).Show();

                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors become a long toast with the exception message, and the activity stays
                // open.
                Toast.MakeText(this.Application, ex.Message, ToastLength.Long).Show();
            }
            finally
            {
                // Runs on every path, success, service failure or exception, so the busy dialog
                // never stays up. The null check covers the case where no busy dialog was created.
                if (this.isBusy != null)
                {
                    this.isBusy.Dismiss();
                }
            }
        }

        /// <summary>
        /// Validation routine for required fields
        /// </summary>
        /// <uses>
        /// CurrentlySelectedOverallCondition
        /// CurrentlySelectedFlatbedRequiredStatus,
        /// CurrentlySelectedKeysStatus,
        /// CurrentlySelectedLicensePlateState,
        /// CurrentlySelectedOverallCondition,
        /// CurrentlySelectedRunsStatus,
        /// CurrentlySelectedAssetType
        /// </uses>
        /// <returns>
        /// Error    : any validation error message
        /// Empty    : OK
        /// </returns>        
        private string isValidSubmissionData()
        {
            // Checks run in a fixed order and the method returns at the first failure, so the user
            // sees one message at a time. For example, with both flatbed and keys unselected, only
            // the flatbed message comes back. An empty return value means the data is valid.
            string strError = "";
            // For these dropdown-backed selections, -100 is the ID that counts as "not chosen".
            if (this.CurrentlySelectedFlatbedRequiredStatus.ID == -100)
            {
                strError = "Flatbed status is a required field";

                return strError;
            }

            if (this.CurrentlySelectedKeysStatus.ID == -100)
            {
                strError = "Keys status is a required field";

                return strError;
            }

            // License plate state uses -1 as its "not chosen" ID, unlike the -100 used by the
            // other required selections.
            if (this.CurrentlySelectedLicensePlateState.ID == -1)
            {
                strError = "License plate state is a required field";

                return strError;
            }

            if (this.CurrentlySelectedOverallCondition.ID == -100)
            {
                strError = "Overall condition is a required field";

                return strError;
            }

            if (this.CurrentlySelectedRunsStatus.ID == -100)
            {
                strError = "Runs status is a required field";

                return strError;
            }

            if (this.CurrentlySelectedAssetType.ID == -100)
            {
                strError = "Asset type is a required field";

                return strError;
            }

            // Lender reports additionally require positive repo and storage fees. Other company
            // types skip everything inside this block.
            if (this.intCompanyRestrictionTypeID == (int)CompanyRestrictionEnum.LendersCompany)
            {
                // This only tests for zero length. A value of spaces passes here, then fails in
                // decimal.Parse below and lands in the catch with the combined message.
                if (txtStorageFee.Text.Length == 0)
                {
                    strError = "Storage Fee is a required field for the lender's condition reports";

                    return strError;
                }

                if (txtRepoFee.Text.Length == 0)
                {
                    strError = "Repo Fee is a required field for the lender's condition reports";

                    return strError;
                }

                // This can throw an exception if a non-numeric value is entered.
                // Just give them something reasonable to respond with so they can get on with their day.
                try
                {
                    // The dollar sign is stripped before parsing. decimal.Parse with its default
                    // number style accepts group separators, so "$1,200.50" becomes 1200.50 under
                    // an en-US culture. A value of "0" or "-5" returns the repo message. "abc"
                    // throws and goes to the catch. The repo fee is tested before the storage fee
                    // here, although the emptiness checks above test storage first.
                    if (decimal.Parse(txtRepoFee.Text.Replace("$", "")) <= 0)
                    {
                        strError = "Repo Fee must be greater than 0";

                        return strError;
                    }

                    if (decimal.Parse(txtStorageFee.Text.Replace("$", "")) <= 0)
                    {
                        strError = "Storage Fee must be greater than 0";

                        return strError;
                    }
                }
                catch (Exception)
                {
                    // Any parse failure, whether bad format or a value too large for decimal,
                    // gives this one combined message. It does not say which of the two fee fields
                    // was at fault.
                    strError = "Check your storage and repo fee and ensure they are greater than 0, not empty and is a numeric value";

                    return strError;
                }
            }

            // Reached only when every check passed, so strError is still the empty string.
            return strError;
        }

        #endregion
        #region Button Events

        /// <summary>
        /// Closes the screen without validating or saving anything.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Finish();
        }

        private void btnClearAllChanges_Click(object sender, System.EventArgs e)
        {
            // Each spinner goes back to adapter position 0. Which item sits at position 0 depends
            // on the adapter bound to it.
            this.spinnerOverallCondition.SetSelection(0);
            this.spinnerFlatbedRequiredStatus.SetSelection(0);
            this.spinnerAssetType.SetSelection(0);
            this.spinnerKeysStatus.SetSelection(0);
            this.spinnerLicensePlateState.SetSelection(0);
            this.spinnerOdometerType.SetSelection(0);
            this.spinnerCountry.SetSelection(0);
            this.spinnerExpiryMonth.SetSelection(0);
            this.spinnerExpiryYear.SetSelection(0);
            this.spinnerRunsStatus.SetSelection(0);
            this.spinnerSizeEngine.SetSelection(0);
            this.spinnerDriveType.SetSelection(0);
            this.spinnerRoofType.SetSelection(0);
            this.spinnerWheelType.SetSelection(0);
            this.spinnerWheelCoverCondition.SetSelection(0);

            //RadioGroups for Interior
            this.rgCrInteriorFrontSeat.ClearCheck();
            // ClearCheck leaves the group with no button checked. Android reports this to any
            // checked-change listener as id -1.
            this.rgCrInteriorDash.ClearCheck();
            this.rgCrInteriorRearSeat.ClearCheck();
            this.rgCrInteriorDoorPanels.ClearCheck();
            this.rgCrInteriorMatCarpet.ClearCheck();
            this.rgCrInteriorHeadliner.ClearCheck();
            this.rgCrInteriorFebric.ClearCheck();

            //RadioGroups for Glass
            this.rgCrGlassLFront.ClearCheck();
            // Glass groups are cleared the same way, including both windshield groups.
            this.rgCrGlassRFront.ClearCheck();
            this.rgCrGlassRWinshield.ClearCheck();
            this.rgCrGlassRRear.ClearCheck();
            this.rgCrGlassRearview.ClearCheck();
            this.rgCrGlassLRear.ClearCheck();
            this.rgCrGlassWinshield.ClearCheck();

            //RadioGroups for Tires
            this.rgCrTireLFront.ClearCheck();
            // All five tire groups are cleared, including the spare.
            this.rgCrTireLRear.ClearCheck();
            this.rgCrTireRRear.ClearCheck();
            this.rgCrTireRFront.ClearCheck();
            this.rgCrTireSpare.ClearCheck();

            //RadioGroups for Mechanical
            this.rgCrMechanicalEngine.ClearCheck();
            // Mechanical groups are cleared last. The selection ids declared at the top are not
            // reset by this handler.
            this.rgCrMechanicalTransmission.ClearCheck();
            this.rgCrMechanicalClutch.ClearCheck();
            this.rgCrMechanicalBreaks.ClearCheck();
            this.rgCrMechanicalBattery.ClearCheck();
            this.rgCrMechanicalFrontEnd.ClearCheck();
            this.rgCrMechanicalRearEnd.ClearCheck();

            // Free-text equipment and floor-mat entries are emptied. The repo and storage fee text
            // boxes are not touched anywhere in this handler, so entered fees survive a clear.
            this.txtOtherEquipment.Text = "";
            this.floorMatsID.Text = "";


            //General damage Checkboxes
            this.crGeneralCollisionDamage.Checked = false;
            // Setting Checked to false raises a checked-change event only for boxes that were
            // checked before.
            this.crGeneralDrivableDamage.Checked = false;
            this.crGeneralTowableDamage.Checked = false;
            this.crGeneralMoreDamage.Checked = false;

            // Doing this manually to save the pain of having to add new ones in the event they add
            // one, two, or more checkboxes. If the layout changes you can look at the XML file to
            // get the new names.

            // Exterior Checkboxed
            this.chkbCrExteriorHeadLightsOk.Checked = false;
            // Each exterior panel has the same five boxes: Ok, Scratch, Ding, Dent and Damage. All
            // five are unchecked for every panel. Nothing stops several boxes of one panel being
            // checked at once, so each must be cleared individually.
            this.chkbCrExteriorHeadLightsScratch.Checked = false;
            this.chkbCrExteriorHeadLightsDing.Checked = false;
            this.chkbCrExteriorHeadLightsDent.Checked = false;
            this.chkbCrExteriorHeadLightsDamage.Checked = false;
            this.chkbCrExteriorFSplashPanOk.Checked = false;
            this.chkbCrExteriorFSplashPanScratch.Checked = false;
            this.chkbCrExteriorFSplashPanDing.Checked = false;
            this.chkbCrExteriorFSplashPanDent.Checked = false;
            this.chkbCrExteriorFSplashPanDamage.Checked = false;
            this.chkbCrExteriorHoodOk.Checked = false;
            this.chkbCrExteriorHoodScratch.Checked = false;
            this.chkbCrExteriorHoodDing.Checked = false;
            this.chkbCrExteriorHoodDent.Checked = false;
            this.chkbCrExteriorHoodDamage.Checked = false;
            this.chkbCrExteriorRoofOk.Checked = false;
            this.chkbCrExteriorRoofScratch.Checked = false;
            this.chkbCrExteriorRoofDing.Checked = false;
            this.chkbCrExteriorRoofDent.Checked = false;
            this.chkbCrExteriorRoofDamage.Checked = false;
            this.chkbCrExteriorPUBedOk.Checked = false;
            this.chkbCrExteriorPUBedScratch.Checked = false;
            this.chkbCrExteriorPUBedDing.Checked = false;
            this.chkbCrExteriorPUBedDent.Checked = false;
            this.chkbCrExteriorPUBedDamage.Checked = false;
            this.chkbCrExteriorRRearQuarterOk.Checked = false;
            this.chkbCrExteriorRRearQuarterScratch.Checked = false;
            this.chkbCrExteriorRRearQuarterDing.Checked = false;
            this.chkbCrExteriorRRearQuarterDent.Checked = false;
            this.chkbCrExteriorRRearQuarterDamage.Checked = false;
            this.chkbCrExteriorRRearFenderOk.Checked = false;
            this.chkbCrExteriorRRearFenderScratch.Checked = false;
            this.chkbCrExteriorRRearFenderDing.Checked = false;
            this.chkbCrExteriorRRearFenderDent.Checked = false;
            this.chkbCrExteriorRRearFenderDamage.Checked = false;
            this.chkbCrExteriorRRearDoorOk.Checked = false;
            this.chkbCrExteriorRRearDoorScratch.Checked = false;
            this.chkbCrExteriorRRearDoorDing.Checked = false;
            this.chkbCrExteriorRRearDoorDent.Checked = false;
            this.chkbCrExteriorRRearDoorDamage.Checked = false;
            this.chkbCrExteriorRFrontDoorOk.Checked = false;
            this.chkbCrExteriorRFrontDoorScratch.Checked = false;
            this.chkbCrExteriorRFrontDoorDing.Checked = false;
            this.chkbCrExteriorRFrontDoorDent.Checked = false;
            this.chkbCrExteriorRFrontDoorDamage.Checked = false;
            this.chkbCrExteriorRFQuarterOk.Checked = false;
            this.chkbCrExteriorRFQuarterScratch.Checked = false;
            this.chkbCrExteriorRFQuarterDing.Checked = false;
            this.chkbCrExteriorRFQuarterDent.Checked = false;
            this.chkbCrExteriorRFQuarterDamage.Checked = false;
            this.chkbCrExteriorRFFenderOk.Checked = false;
            this.chkbCrExteriorRFFenderScratch.Checked = false;
            this.chkbCrExteriorRFFenderDing.Checked = false;
            this.chkbCrExteriorRFFenderDent.Checked = false;
            this.chkbCrExteriorRFFenderDamage.Checked = false;
            this.chkbCrExteriorLRQuarterOk.Checked = false;
            this.chkbCrExteriorLRQuarterScratch.Checked = false;
            this.chkbCrExteriorLRQuarterDing.Checked = false;
            this.chkbCrExteriorLRQuarterDent.Checked = false;
            this.chkbCrExteriorLRQuarterDamage.Checked = false;
            this.chkbCrExteriorLRFenderOk.Checked = false;
            this.chkbCrExteriorLRFenderScratch.Checked = false;
            this.chkbCrExteriorLRFenderDing.Checked = false;
            this.chkbCrExteriorLRFenderDent.Checked = false;
            this.chkbCrExteriorLRFenderDamage.Checked = false;
            this.chkbCrExteriorLRDoorOk.Checked = false;
            this.chkbCrExteriorLRDoorScratch.Checked = false;
            this.chkbCrExteriorLRDoorDing.Checked = false;
            this.chkbCrExteriorLRDoorDent.Checked = false;
            this.chkbCrExteriorLRDoorDamage.Checked = false;
            this.chkbCrExteriorLFDoorOk.Checked = false;
            this.chkbCrExteriorLFDoorScratch.Checked = false;
            this.chkbCrExteriorLFDoorDing.Checked = false;
            this.chkbCrExteriorLFDoorDent.Checked = false;
            this.chkbCrExteriorLFDoorDamage.Checked = false;
            this.chkbCrExteriorLFQuarterOk.Checked = false;
            this.chkbCrExteriorLFQuarterScratch.Checked = false;
            this.chkbCrExteriorLFQuarterDing.Checked = false;
            this.chkbCrExteriorLFQuarterDent.Checked = false;
            this.chkbCrExteriorLFQuarterDamage.Checked = false;
            this.chkbCrExteriorLFFenderOk.Checked = false;
            this.chkbCrExteriorLFFenderScratch.Checked = false;
            this.chkbCrExteriorLFFenderDing.Checked = false;
            this.chkbCrExteriorLFFenderDent.Checked = false;
            this.chkbCrExteriorLFFenderDamage.Checked = false;
            this.chkbCrExteriorRDoorOk.Checked = false;
            this.chkbCrExteriorRDoorScratch.Checked = false;
            this.chkbCrExteriorRDoorDing.Checked = false;
            this.chkbCrExteriorRDoorDent.Checked = false;
            this.chkbCrExteriorRDoorDamage.Checked = false;
            this.chkbCrExteriorTailGateOk.Checked = false;
            this.chkbCrExteriorTailGateScratch.Checked = false;
            this.chkbCrExteriorTailGateDing.Checked = false;
            this.chkbCrExteriorTailGateDent.Checked = false;
            this.chkbCrExteriorTailGateDamage.Checked = false;
            this.chkbCrExteriorTrunkLidOk.Checked = false;
            this.chkbCrExteriorTrunkLidScratch.Checked = false;
            this.chkbCrExteriorTrunkLidDing.Checked = false;
            this.chkbCrExteriorTrunkLidDent.Checked = false;
            this.chkbCrExteriorTrunkLidDamage.Checked = false;
            this.chkbCrExteriorTailLightsOk.Checked = false;
            this.chkbCrExteriorTailLightsScratch.Checked = false;
            this.chkbCrExteriorTailLightsDing.Checked = false;
            this.chkbCrExteriorTailLightsDent.Checked = false;
            this.chkbCrExteriorTailLightsDamage.Checked = false;
            this.chkbCrExteriorRSplashPanOk.Checked = false;
            this.chkbCrExteriorRSplashPanScratch.Checked = false;
            this.chkbCrExteriorRSplashPanDing.Checked = false;
            this.chkbCrExteriorRSplashPanDent.Checked = false;
            this.chkbCrExteriorRSplashPanDamage.Checked = false;
            this.chkbCrExteriorRearBumperOk.Checked = false;
            this.chkbCrExteriorRearBumperScratch.Checked = false;
            this.chkbCrExteriorRearBumperDing.Checked = false;
            this.chkbCrExteriorRearBumperDent.Checked = false;
            this.chkbCrExteriorRearBumperDamage.Checked = false;
            this.chkbCrExteriorGrillOk.Checked = false;
            this.chkbCrExteriorGrillScratch.Checked = false;
            this.chkbCrExteriorGrillDing.Checked = false;
            this.chkbCrExteriorGrillDent.Checked = false;
            this.chkbCrExteriorGrillDamage.Checked = false;
            this.chkbCrExteriorFBumperOk.Checked = false;
            this.chkbCrExteriorFBumperScratch.Checked = false;
            this.chkbCrExteriorFBumperDing.Checked = false;
            this.chkbCrExteriorFBumperDent.Checked = false;
            this.chkbCrExteriorFBumperDamage.Checked = false;

            // Assorted checkboxes that don't seem to fit somewhere else
            this.chipped.Checked = false;
            // These six boxes are cleared along with the rest of the form.
            this.misMatched.Checked = false;
            this.scratched.Checked = false;
            this.oxidized.Checked = false;
            this.notoriginalcolor.Checked = false;
            this.bondoshowing.Checked = false;

            // Interior checkboxes
            this.vinylChkB.Checked = false;
            // The seat material, feature and option boxes are all unchecked. This is the last step
            // of the reset, and nothing in the handler re-runs validation afterwards.
            this.leatherChkB.Checked = false;
            this.clothChkB.Checked = false;
            this.acChkB.Checked = false;
            this.rearAcChkB.Checked = false;
            this.cruiseControlChkB.Checked = false;
            this.rearDefrosterChkB.Checked = false;
            this.powerSteeringChkB.Checked = false;
            this.powerLocksChkB.Checked = false;
            this.powerWindowsChkB.Checked = false;
            this.powerSeatsChkB.Checked = false;
            this.powerMirrorsChkB.Checked = false;
            this.tiltSteeringChkB.Checked = false;
            this.amFmChkB.Checked = false;
            this.towHitchChkB.Checked = false;
            this.cdChkB.Checked = false;
            this.manualTransChkB.Checked = false;
            this.cassChkB.Checked = false;
            this.autoTransChkB.Checked = false;
            this.cdChangerChkB.Checked = false;
            this.navigationSystemChkB.Checked = false;
            this.afterMarketStereoChkB.Checked = false;
            this.roofRackChkB.Checked = false;
            this.dvdPlayerChkB.Checked = false;
            this.runningBoardsChkB.Checked = false;
            this.vatChkB.Checked = false;
            this.tenCutChkB.Checked = false;
            this.SGLECutChkB.Checked = false;
            this.SPLCutChkB.Checked = false;
            this.laserChkB.Checked = false;           
        }

        #endregion

        private void btnAssetPhoto_Click(object sender, System.EventArgs e)
        {
            // Passes the current assignment's ID and identity as string extras under these exact
            // keys. The receiving screen must look them up by the same names.
            Intent intent = new Intent(this, typeof(ActivityAssignmentPhotos));
            intent.PutExtra("AssignmentID", this.strAssignmentID);
            intent.PutExtra("AssignmentIdentity", this.strAssignmentIdentity);
            // StartActivity does not finish this screen, so the form and its entries remain on the
            // back stack when the user returns from the photos.
            this.StartActivity(intent);
        }

        private void showRepoAndStorageFee()
        {
            // The fee inputs and their labels are made visible together. Only the lender
            // validation path above requires values in these fields; this method changes
            // visibility alone and does not fill them.
            this.txtRepoFee.Visibility = ViewStates.Visible;
            this.txtStorageFee.Visibility = ViewStates.Visible;

            this.txtRepoFeeLabel.Visibility = ViewStates.Visible;
            this.txtStorageFeeLabel.Visibility = ViewStates.Visible;
        }
    }
}
