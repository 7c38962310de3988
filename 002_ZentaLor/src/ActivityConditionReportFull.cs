/*
 * Declares the widget references, list adapters and selection holders for a multi-page condition
 * form, plus one method that builds its pages. loadAllView inflates six page layouts and appends
 * them to a ViewFlipper passed in by the caller, so the order of the AddView calls fixes the
 * flipper's child order. The Activity attribute hides the soft keyboard when the screen opens. It
 * also declares orientation and keyboard-hidden changes as handled by the activity, so Android
 * does not recreate it for those changes and these fields keep their values. No field has an
 * initializer, so each reference starts as null and the int as zero until code assigns it.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Content.PM;
using Android.Runtime;
using System.Diagnostics;

namespace ZentaLor
{
    /// <summary>
    /// Main Condition Report.
    /// </summary>
    [Activity(Label = "", WindowSoftInputMode = SoftInput.StateHidden, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden)]
    partial class ActivityConditionReportFull : ActivityZentaLor
    {
        /// <summary>
        /// The builder and the dialog are kept as separate fields because an AlertDialog only
        /// exists after the builder's Create or Show has been called.
        /// </summary>
        AlertDialog.Builder alertDialogBuilder;
        AlertDialog alerttDialog;
        /// <summary>
        /// The assignment identity is held both as text and as an int in independent fields, so
        /// changing one does not change the other.
        /// </summary>
        string strAssignmentIdentity;
        string strAssignmentID;
        int intAssignmentIdentity;
        string strAssetID;
        Button btnSubmit;
        Button btnCancel;
        Button btnClearAllChanges;
        TextView txtMenuTitle;

        /// <summary>
        /// Each layout is inflated on its own and then added to mainFlipper, giving child indexes 0
        /// to 5 in this order: condition report, exterior, interior, tire and wheel, general,
        /// mechanical. The flipper is not cleared first, so a second call on the same flipper
        /// appends another six views, giving twelve children.
        /// </summary>
        private void loadAllView(ViewFlipper mainFlipper)
        {
            // The activity's own inflater, so the inflated views take this activity's context and
            // theme.
            LayoutInflater layoutInflater = LayoutInflater;
            // With a null root the view is not attached during inflation, and the layout params on
            // the layout's root element are not resolved against a parent. AddView later gives the
            // view the flipper's default params.
            Android.Views.View layConditionReport = layoutInflater.Inflate(Resource.Layout.layConditionReport, null);
            Android.Views.View layExterior = layoutInflater.Inflate(Resource.Layout.layExterior, null);
            Android.Views.View layInterior = layoutInflater.Inflate(Resource.Layout.layInterior, null);
            Android.Views.View layTireAndWheel = layoutInflater.Inflate(Resource.Layout.layTireAndWheel, null);
            Android.Views.View layGeneral = layoutInflater.Inflate(Resource.Layout.layGeneral, null);
            Android.Views.View layMechanical = layoutInflater.Inflate(Resource.Layout.layMechanical, null);
            // A ViewFlipper shows one child at a time, selected by DisplayedChild. Reordering
            // these calls changes which page each index 0 to 5 refers to.
            mainFlipper.AddView(layConditionReport);
            mainFlipper.AddView(layExterior);
            mainFlipper.AddView(layInterior);
            mainFlipper.AddView(layTireAndWheel);
            mainFlipper.AddView(layGeneral);
            mainFlipper.AddView(layMechanical);
        }

        ViewFlipper conditionReportFliper;
        ViewFlipperSwipeDetector viewFlipperSwipeDetector;
        /// <summary>
        /// Seven section images are declared against the six pages added by loadAllView, so a
        /// name's position in this list is not a flipper index. Five scroll views follow on the
        /// next line.
        /// </summary>
        ImageView btnGeneral, btnExterior, btnTimesAndWheel, btnInteriorAndGlass, btnMechanical, btnEquipment, btnNotes;
        ScrollView crExteriorScrollView, crInteriorScrollView, crTiresAndWheelScrollView, crMechanicalScrollView, crEquipmentScroolView;
        ListAdapterDropDownItems interiorConditionListAdapter;

        /// <summary>
        /// Each drop-down uses the same triple: a Spinner, the ListAdapterDropDownItems behind it,
        /// and a DropDownItem field for the current choice. That field is separate from the
        /// spinner's selected position, so the two can differ until code copies one into the other.
        /// </summary>
        DropDownItem CurrentlySelectedOverallCondition;
        Spinner spinnerOverallCondition;
        ListAdapterDropDownItems overallConditionListAdapter;
        DropDownItem CurrentlySelectedFlatbedRequiredStatus;
        Spinner spinnerFlatbedRequiredStatus;
        ListAdapterDropDownItems flatbedRequiredListAdapter;

        DropDownItem CurrentlySelectedAssetType;
        ListAdapterDropDownItems assetTypeListAdapter;
        Spinner spinnerAssetType;
        DropDownItem CurrentlySelectedKeysStatus;
        Spinner spinnerKeysStatus;
        ListAdapterDropDownItems keysStatusListAdapter;
        /// <summary>
        /// Only some spinners have an item array field, named valid… or dropDown…. Others, such as
        /// overall condition, keys status or runs status, declare no array here.
        /// </summary>
        DropDownItem[] validStates;
        DropDownItem CurrentlySelectedLicensePlateState;
        Spinner spinnerLicensePlateState;
        ListAdapterDropDownItems licensePlateStateListAdapter;

        DropDownItem CurrentlySelectedOdometerType;
        DropDownItem[] validOdometerTypes;

        Spinner spinnerOdometerType;
        ListAdapterDropDownItems odometerTypeListAdapter;
        DropDownItem CurrentlySelectedCountry;
        DropDownItem[] dropDownCountry;
        Spinner spinnerCountry;
        ListAdapterDropDownItems countryListAdapter;
        DropDownItem CurrentlySelectedExpiryMonth;
        DropDownItem[] dropDownExpiryMonth;
        Spinner spinnerExpiryMonth;
        ListAdapterDropDownItems expiryMonthListAdapter;
        DropDownItem CurrentlySelectedExpiryYear;
        DropDownItem[] dropDownExpiryYear;
        Spinner spinnerExpiryYear;
        ListAdapterDropDownItems expiryYearListAdapter;

        DropDownItem CurrentlySelectedRunsStatus;
        Spinner spinnerRunsStatus;
        ListAdapterDropDownItems runsStatusListAdapter;
        DropDownItem CurrentlySelectedSizeEngine;
        Spinner spinnerSizeEngine;
        ListAdapterDropDownItems sizeEngineListAdapter;
        DropDownItem CurrentlySelectedDriveType;
        Spinner spinnerDriveType;
        ListAdapterDropDownItems driveTypeListAdapter;

        DropDownItem CurrentlySelectedRoofType;
        Spinner spinnerRoofType;
        ListAdapterDropDownItems roofTypeListAdapter;

        DropDownItem CurrentlySelectedWheelType;
        Spinner spinnerWheelType;
        ListAdapterDropDownItems wheelTypeListAdapter;
        DropDownItem CurrentlySelectedWheelCoverCondition;
        Spinner spinnerWheelCoverCondition;
        ListAdapterDropDownItems wheelCoverConditionListAdapter;

        TextView txtValueCreatedBy, txtValueNote;
        /// <summary>
        /// Interior, glass, tire and mechanical items each use a RadioGroup, which allows at most
        /// one checked button, so each item carries a single rating or none.
        /// </summary>
        RadioGroup rgCrInteriorFrontSeat, rgCrInteriorDash, rgCrInteriorRearSeat, rgCrInteriorDoorPanels, rgCrInteriorMatCarpet, rgCrInteriorHeadliner, rgCrInteriorFebric;
        RadioGroup rgCrGlassWinshield, rgCrGlassRFront, rgCrGlassRWinshield, rgCrGlassRRear, rgCrGlassRearview, rgCrGlassLRear, rgCrGlassLFront;
        RadioGroup rgCrTireLFront, rgCrTireLRear, rgCrTireRRear, rgCrTireRFront, rgCrTireSpare;
        RadioGroup rgCrMechanicalEngine, rgCrMechanicalTransmission, rgCrMechanicalClutch, rgCrMechanicalBreaks, rgCrMechanicalBattery, rgCrMechanicalFrontEnd, rgCrMechanicalRearEnd;
        /// <summary>
        /// EditText holds text as entered, so numeric values such as mileage are read as strings
        /// and must be parsed before any arithmetic.
        /// </summary>
        EditText txtLicensePlate, txtMilage, txtColor, txtNote;
        TextView txtValueCRGeneralModel, txtValueModel;
        EditText txtOtherEquipment;
        EditText floorMatsID;

        /// <summary>
        /// The four general damage flags are independent CheckBoxes rather than a RadioGroup, so
        /// any combination can be checked at once, from none to all four.
        /// </summary>
        CheckBox crGeneralCollisionDamage;
        CheckBox crGeneralDrivableDamage;
        CheckBox crGeneralTowableDamage;
        CheckBox crGeneralMoreDamage;

        /// <summary>
        /// Exterior checks come in blocks of five per panel, in the order Ok, Scratch, Ding, Dent
        /// and Damage. With 25 panels that makes 125 boxes. Because these are CheckBoxes, Ok and a
        /// damage mark on the same panel can both be checked at once.
        /// </summary>
        CheckBox chkbCrExteriorHeadLightsOk;
        CheckBox chkbCrExteriorHeadLightsScratch;
        CheckBox chkbCrExteriorHeadLightsDing;
        CheckBox chkbCrExteriorHeadLightsDent;
        CheckBox chkbCrExteriorHeadLightsDamage;
        CheckBox chkbCrExteriorFSplashPanOk;
        CheckBox chkbCrExteriorFSplashPanScratch;
        CheckBox chkbCrExteriorFSplashPanDing;
        CheckBox chkbCrExteriorFSplashPanDent;
        CheckBox chkbCrExteriorFSplashPanDamage;
        CheckBox chkbCrExteriorHoodOk;
        CheckBox chkbCrExteriorHoodScratch;
        CheckBox chkbCrExteriorHoodDing;
        CheckBox chkbCrExteriorHoodDent;
        CheckBox chkbCrExteriorHoodDamage;
        CheckBox chkbCrExteriorRoofOk;
        CheckBox chkbCrExteriorRoofScratch;
        CheckBox chkbCrExteriorRoofDing;
        CheckBox chkbCrExteriorRoofDent;
        CheckBox chkbCrExteriorRoofDamage;
        CheckBox chkbCrExteriorPUBedOk;
        CheckBox chkbCrExteriorPUBedScratch;
        CheckBox chkbCrExteriorPUBedDing;
        CheckBox chkbCrExteriorPUBedDent;
        CheckBox chkbCrExteriorPUBedDamage;
        CheckBox chkbCrExteriorRRearQuarterOk;
        CheckBox chkbCrExteriorRRearQuarterScratch;
        CheckBox chkbCrExteriorRRearQuarterDing;
        CheckBox chkbCrExteriorRRearQuarterDent;
        CheckBox chkbCrExteriorRRearQuarterDamage;
        CheckBox chkbCrExteriorRRearFenderOk;
        CheckBox chkbCrExteriorRRearFenderScratch;
        CheckBox chkbCrExteriorRRearFenderDing;
        CheckBox chkbCrExteriorRRearFenderDent;
        CheckBox chkbCrExteriorRRearFenderDamage;
        CheckBox chkbCrExteriorRRearDoorOk;
        CheckBox chkbCrExteriorRRearDoorScratch;
        CheckBox chkbCrExteriorRRearDoorDing;
        CheckBox chkbCrExteriorRRearDoorDent;
        CheckBox chkbCrExteriorRRearDoorDamage;
        CheckBox chkbCrExteriorRFrontDoorOk;
        CheckBox chkbCrExteriorRFrontDoorScratch;
        CheckBox chkbCrExteriorRFrontDoorDing;
        CheckBox chkbCrExteriorRFrontDoorDent;
        CheckBox chkbCrExteriorRFrontDoorDamage;
        CheckBox chkbCrExteriorRFQuarterOk;
        CheckBox chkbCrExteriorRFQuarterScratch;
        CheckBox chkbCrExteriorRFQuarterDing;
        CheckBox chkbCrExteriorRFQuarterDent;
        CheckBox chkbCrExteriorRFQuarterDamage;
        CheckBox chkbCrExteriorRFFenderOk;
        CheckBox chkbCrExteriorRFFenderScratch;
        CheckBox chkbCrExteriorRFFenderDing;
        CheckBox chkbCrExteriorRFFenderDent;
        CheckBox chkbCrExteriorRFFenderDamage;
        CheckBox chkbCrExteriorLRQuarterOk;
        CheckBox chkbCrExteriorLRQuarterScratch;
        CheckBox chkbCrExteriorLRQuarterDing;
        CheckBox chkbCrExteriorLRQuarterDent;
        CheckBox chkbCrExteriorLRQuarterDamage;
        CheckBox chkbCrExteriorLRFenderOk;
        CheckBox chkbCrExteriorLRFenderScratch;
        CheckBox chkbCrExteriorLRFenderDing;
        CheckBox chkbCrExteriorLRFenderDent;
        CheckBox chkbCrExteriorLRFenderDamage;
        CheckBox chkbCrExteriorLRDoorOk;
        CheckBox chkbCrExteriorLRDoorScratch;
        CheckBox chkbCrExteriorLRDoorDing;
        CheckBox chkbCrExteriorLRDoorDent;
        CheckBox chkbCrExteriorLRDoorDamage;
        CheckBox chkbCrExteriorLFDoorOk;
        CheckBox chkbCrExteriorLFDoorScratch;
        CheckBox chkbCrExteriorLFDoorDing;
        CheckBox chkbCrExteriorLFDoorDent;
        CheckBox chkbCrExteriorLFDoorDamage;
        CheckBox chkbCrExteriorLFQuarterOk;
        CheckBox chkbCrExteriorLFQuarterScratch;
        CheckBox chkbCrExteriorLFQuarterDing;
        CheckBox chkbCrExteriorLFQuarterDent;
        CheckBox chkbCrExteriorLFQuarterDamage;
        CheckBox chkbCrExteriorLFFenderOk;
        CheckBox chkbCrExteriorLFFenderScratch;
        CheckBox chkbCrExteriorLFFenderDing;
        CheckBox chkbCrExteriorLFFenderDent;
        CheckBox chkbCrExteriorLFFenderDamage;
        CheckBox chkbCrExteriorRDoorOk;
        CheckBox chkbCrExteriorRDoorScratch;
        CheckBox chkbCrExteriorRDoorDing;
        CheckBox chkbCrExteriorRDoorDent;
        CheckBox chkbCrExteriorRDoorDamage;
        CheckBox chkbCrExteriorTailGateOk;
        CheckBox chkbCrExteriorTailGateScratch;
        CheckBox chkbCrExteriorTailGateDing;
        CheckBox chkbCrExteriorTailGateDent;
        CheckBox chkbCrExteriorTailGateDamage;
        CheckBox chkbCrExteriorTrunkLidOk;
        CheckBox chkbCrExteriorTrunkLidScratch;
        CheckBox chkbCrExteriorTrunkLidDing;
        CheckBox chkbCrExteriorTrunkLidDent;
        CheckBox chkbCrExteriorTrunkLidDamage;
        CheckBox chkbCrExteriorTailLightsOk;
        CheckBox chkbCrExteriorTailLightsScratch;
        CheckBox chkbCrExteriorTailLightsDing;
        CheckBox chkbCrExteriorTailLightsDent;
        CheckBox chkbCrExteriorTailLightsDamage;
        CheckBox chkbCrExteriorRSplashPanOk;
        CheckBox chkbCrExteriorRSplashPanScratch;
        CheckBox chkbCrExteriorRSplashPanDing;
        CheckBox chkbCrExteriorRSplashPanDent;
        CheckBox chkbCrExteriorRSplashPanDamage;
        CheckBox chkbCrExteriorRearBumperOk;
        CheckBox chkbCrExteriorRearBumperScratch;
        CheckBox chkbCrExteriorRearBumperDing;
        CheckBox chkbCrExteriorRearBumperDent;
        CheckBox chkbCrExteriorRearBumperDamage;
        CheckBox chkbCrExteriorGrillOk;
        CheckBox chkbCrExteriorGrillScratch;
        CheckBox chkbCrExteriorGrillDing;
        CheckBox chkbCrExteriorGrillDent;
        CheckBox chkbCrExteriorGrillDamage;
        CheckBox chkbCrExteriorFBumperOk;
        CheckBox chkbCrExteriorFBumperScratch;
        CheckBox chkbCrExteriorFBumperDing;
        CheckBox chkbCrExteriorFBumperDent;
        CheckBox chkbCrExteriorFBumperDamage;

        /// <summary>
        /// Paint, upholstery, equipment and key flags use one CheckBox each, so each is a plain
        /// checked or unchecked value with no grouping between them.
        /// </summary>
        CheckBox chipped;
        CheckBox misMatched;
        CheckBox scratched;
        CheckBox oxidized;
        CheckBox notoriginalcolor;
        CheckBox bondoshowing;
        CheckBox vinylChkB;
        CheckBox leatherChkB;
        CheckBox clothChkB;
        CheckBox acChkB;
        CheckBox rearAcChkB;
        CheckBox cruiseControlChkB;
        CheckBox rearDefrosterChkB;
        CheckBox powerSteeringChkB;
        CheckBox powerLocksChkB;
        CheckBox powerWindowsChkB;
        CheckBox powerSeatsChkB;
        CheckBox powerMirrorsChkB;
        CheckBox tiltSteeringChkB;
        CheckBox amFmChkB;
        CheckBox towHitchChkB;
        CheckBox cdChkB;
        CheckBox manualTransChkB;
        CheckBox cassChkB;
        CheckBox autoTransChkB;
        CheckBox cdChangerChkB;
        CheckBox navigationSystemChkB;
        CheckBox afterMarketStereoChkB;
        CheckBox roofRackChkB;
        CheckBox dvdPlayerChkB;
        CheckBox runningBoardsChkB;
        CheckBox vatChkB;
        CheckBox tenCutChkB;
        CheckBox SGLECutChkB;
        CheckBox SPLCutChkB;
        CheckBox laserChkB;

        /// <summary>
        /// Body style follows the spinner, adapter and item-array pattern, but its current choice
        /// is kept in ddiBodyStyle rather than in a CurrentlySelected field.
        /// </summary>
        Spinner spinnerBodyStyle;
        ListAdapterDropDownItems BodyStyleListAdapter;
        DropDownItem[] validBodyStyles;
        DropDownItem ddiBodyStyle;

        /// <summary>
        /// Each fee has its label and its input in separate fields, so the label and the entered
        /// amount can be shown, hidden or read independently.
        /// </summary>
        TextView txtRepoFeeLabel, txtStorageFeeLabel;
        EditText txtRepoFee, txtStorageFee;

        Button btnAssetPhotos;
    }
}
