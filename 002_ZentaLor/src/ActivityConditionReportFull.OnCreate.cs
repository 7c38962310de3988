/*
 * Builds the full condition-report screen for one assignment. It lets only tablets through, picks
 * the lot or the standard layout from an intent flag, and binds every control in the report's
 * sections to fields of this partial class. Assignment keys and vehicle details come from the
 * launching intent, and the parsed assignment identity is sent with the shared user token to the
 * web service to fetch detail info. Drop-down lists are filled either by local populate methods or
 * by web-service replies, and each reply's completion handler is attached before its async request
 * starts. Section tab images, a swipe detector on the view flipper, and the submit, cancel and
 * clear buttons all lead to handlers defined elsewhere in the class.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using SignaturePad;
using pl.polidea.coverflow;
using Android.Graphics;
using Android.Util;
using Android.Content.PM;

namespace ZentaLor
{
    partial class ActivityConditionReportFull : ActivityZentaLor
    {
        /// <summary>
        /// Every lookup in this method depends on a content view having been set. The method has
        /// two outcomes: it either finishes the activity early without inflating anything, or it
        /// binds every control and starts the web requests before returning.
        /// </summary>
        protected override void OnCreate(Bundle saveInstanceState)
        {
            // Android requires the base OnCreate to run before the activity is used. It must also
            // come before SetContentView and FindViewById below.
            base.OnCreate(saveInstanceState);
            
            // Only tablets get this screen. On any other device the else branch finishes the
            // activity and returns, so no layout is set and none of the view lookups below run.
            if (isTablet(this))
            {
                // The orientation is fixed to landscape before either layout is inflated.
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
            
             // The "LotConditionReport" extra chooses the layout. When the extra is absent,
             // GetBooleanExtra returns the default false, so the standard layout is used.
             // Everything after this block runs for both layouts, and Click and ItemSelected
             // handlers are attached right after each lookup. Each id used below must therefore
             // exist in whichever layout was inflated.
             if (Intent.GetBooleanExtra("LotConditionReport", false))
            {
                SetContentView(Resource.Layout.LotConditionReportLayout);
            }
            else
            {
                 // The standard layout is the only path that wires the asset-photos button. In the
                 // lot layout this method leaves btnAssetPhotos unassigned.
                 SetContentView(Resource.Layout.ConditionReportLayout);

                 btnAssetPhotos = FindViewById<Button>(Resource.Id.btnCRPhotos);
                 // The photo button's click goes to btnAssetPhoto_Click. Note that the handler
                 // name is singular while the field name is plural.
                 btnAssetPhotos.Click += btnAssetPhoto_Click;
            }
        }
            else
            {
                // Finish only asks the system to close the activity and does not stop this method.
                // The return is what keeps the code below from running FindViewById against an
                // activity that has no content view.
                Finish();
                return;
            }

        // The flipper holds the report's section pages. The swipe detector is built around this
        // same flipper and then registered as the flipper's touch listener. Both must refer to the
        // same view, or swipes would act on a page set other than the one being touched.
        conditionReportFliper = (ViewFlipper)FindViewById(Resource.Id.conditionReportFliper);
            viewFlipperSwipeDetector = new ViewFlipperSwipeDetector(conditionReportFliper);
            conditionReportFliper.SetOnTouchListener(viewFlipperSwipeDetector);
            // The identity arrives as a string and is parsed into intAssignmentIdentity two lines
            // down. For example, an extra of "1234" becomes 1234 and is the value sent in the
            // detail request.
            strAssignmentIdentity = Intent.GetStringExtra("AssignmentIdentity");
            // The assignment ID is a separate extra from the identity, and both are kept as
            // strings for other methods of the class.
            strAssignmentID = Intent.GetStringExtra("AssignmentID");
            // int.Parse throws if the AssignmentIdentity extra is missing or is not a whole
            // number. Every caller must therefore supply it as a numeric string, or the activity
            // fails here, before any other view is bound.
            intAssignmentIdentity = int.Parse(strAssignmentIdentity);
            // GetStringExtra returns null when a key is absent. Make and year can therefore be
            // null, and code that reads them must allow for that.
            strAssignmentMake = Intent.GetStringExtra("ASSIGNMENT_MAKE");
            strAssignmentYear = Intent.GetStringExtra("ASSIGNMENT_YEAR");
            // If the extra is missing, the restriction type defaults to 0. Further down, only the
            // value 16 changes what this method does.
            intCompanyRestrictionTypeID = Intent.GetIntExtra("CompanyRestrictionTypeID", 0);

            // The completion handler is attached before the async call so that no reply can come
            // back without a listener. The Async call returns at once, and the detail data arrives
            // later through GetLotAssignmentDetailInfo_Completed.
            ZentaLorWebService.GetLotAssignmentDetailInfoCompleted += GetLotAssignmentDetailInfo_Completed;
            // The request uses the session token held in SharedLibrary together with the parsed
            // identity, not the raw string.
            ZentaLorWebService.GetLotAssignmentDetailInfoAsync(SharedLibrary.strUserToken, intAssignmentIdentity);

            // The header TextView is given a fixed "Condition Report" title whichever layout was
            // chosen.
            txtMenuTitle = (TextView)FindViewById(Resource.Id.textViewAssignmentMenuHeader);
            txtMenuTitle.Text = "Condition Report";
            // The five scroll views are the section containers for exterior, interior, tires and
            // wheels, mechanical, and equipment. The equipment field keeps its spelling
            // crEquipmentScroolView, so search for that exact name.
            crExteriorScrollView = FindViewById<ScrollView>(Resource.Id.exteriorScroll);
            crInteriorScrollView = FindViewById<ScrollView>(Resource.Id.interiorScroll);
            crTiresAndWheelScrollView = FindViewById<ScrollView>(Resource.Id.crTiresAndWheel);
            crMechanicalScrollView = FindViewById<ScrollView>(Resource.Id.mechanicalScroll);
            crEquipmentScroolView = FindViewById<ScrollView>(Resource.Id.equipmentScroll);
            // Submit, cancel and clear-all each get their own handler. The button fields stay
            // available to other methods of the class.
            btnSubmit = FindViewById<Button>(Resource.Id.btnCrSubmit);
            btnSubmit.Click += btnSubmit_Click;
            btnCancel = FindViewById<Button>(Resource.Id.btnCrCancel);
            btnCancel.Click += btnCancel_Click;
            btnClearAllChanges = FindViewById<Button>(Resource.Id.btnClearAllChanges);
            btnClearAllChanges.Click += btnClearAllChanges_Click;
            // Created-by, note and general-model text views are bound here for display. None of
            // them is given a value in this method.
            txtValueCreatedBy = FindViewById<TextView>(Resource.Id.txtValueCreatedBy);
            txtValueNote = FindViewById<TextView>(Resource.Id.txtValueNote);
            txtValueCRGeneralModel = FindViewById<TextView>(Resource.Id.txtValueCRGeneralModel);

            // Seven image views act as section tabs. Only General's background is switched to its
            // selected drawable here, so General starts as the highlighted tab and the other six
            // keep their layout backgrounds.
            btnGeneral = (ImageView)FindViewById(Resource.Id.btnGeneral);
            btnExterior = (ImageView)FindViewById(Resource.Id.btnExterior);
            btnTimesAndWheel = (ImageView)FindViewById(Resource.Id.btnTimesAndWheel);
            btnInteriorAndGlass = (ImageView)FindViewById(Resource.Id.btnInteriorAndGlass);
            btnMechanical = (ImageView)FindViewById(Resource.Id.btnMechanical);
            btnEquipment = (ImageView)FindViewById(Resource.Id.btnEquipment);
            btnNotes = (ImageView)FindViewById(Resource.Id.btnNotes);
            btnGeneral.SetBackgroundResource(Resource.Drawable.menubarselcrgeneral);
            btnGeneral.Click += btnGeneral_Click;
            btnExterior.Click += btnExterior_Click;
            btnTimesAndWheel.Click += btnTimesAndWheel_Click;
            btnInteriorAndGlass.Click += btnInteriorAndGlass_Click;
            btnMechanical.Click += btnMechanical_Click;
            // The Equipment tab's click goes to loadEquipmentForm_Click rather than a btn-prefixed
            // handler, so search for that name when tracing equipment navigation.
            btnEquipment.Click += loadEquipmentForm_Click;
            btnNotes.Click += btnNotes_Click;

            // Valid states are requested with the same subscribe-then-call order as the detail
            // request, so GetValidStates_Completed is attached before any reply can arrive.
            ZentaLorWebService.GetValidStatesCompleted += GetValidStates_Completed;
            ZentaLorWebService.GetValidStatesAsync(SharedLibrary.strUserToken);

            // Other equipment, floor mats and model are looked up by id. The floor-mats field is
            // an EditText even though its name ends in ID.
            txtOtherEquipment = FindViewById<EditText>(Resource.Id.crOtherEquipment);
            floorMatsID = FindViewById<EditText>(Resource.Id.crfloorMats);
            txtValueModel = FindViewById<TextView>(Resource.Id.txtValueModel);
            
            // These six paint-condition checkboxes have no listener attached. Only references are
            // kept, so their checked state is available to other methods of the class whenever it
            // is needed.
            chipped = FindViewById<CheckBox>(Resource.Id.chipped);
            misMatched = FindViewById<CheckBox>(Resource.Id.misMatched);
            scratched = FindViewById<CheckBox>(Resource.Id.scratched);
            oxidized = FindViewById<CheckBox>(Resource.Id.oxidized);
            notoriginalcolor = FindViewById<CheckBox>(Resource.Id.notoriginalcolor);
            bondoshowing = FindViewById<CheckBox>(Resource.Id.bondoshowing);

            // The exterior grid has 25 body panels, each with five checkboxes in the same order:
            // Ok, Scratch, Ding, Dent, Damage. That gives 125 lookups through the front bumper.
            // Adding a panel means five new fields plus five matching ids in each layout this
            // screen can inflate.
            chkbCrExteriorHeadLightsOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorHeadLightsOk);
            chkbCrExteriorHeadLightsScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorHeadLightsScratch);
            chkbCrExteriorHeadLightsDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorHeadLightsDing);
            chkbCrExteriorHeadLightsDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorHeadLightsDent);
            chkbCrExteriorHeadLightsDamage = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorHeadLightsDamage);
            chkbCrExteriorFSplashPanOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorFSplashPanOk);
            chkbCrExteriorFSplashPanScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorFSplashPanScratch);
            chkbCrExteriorFSplashPanDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorFSplashPanDing);
            chkbCrExteriorFSplashPanDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorFSplashPanDent);
            chkbCrExteriorFSplashPanDamage = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorFSplashPanDamage);
            chkbCrExteriorHoodOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorHoodOk);
            chkbCrExteriorHoodScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorHoodScratch);
            chkbCrExteriorHoodDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorHoodDing);
            chkbCrExteriorHoodDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorHoodDent);
            chkbCrExteriorHoodDamage = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorHoodDamage);
            chkbCrExteriorRoofOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRoofOk);
            chkbCrExteriorRoofScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRoofScratch);
            chkbCrExteriorRoofDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRoofDing);
            chkbCrExteriorRoofDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRoofDent);
            chkbCrExteriorRoofDamage = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRoofDamage);
            chkbCrExteriorPUBedOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorPUBedOk);
            chkbCrExteriorPUBedScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorPUBedScratch);
            chkbCrExteriorPUBedDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorPUBedDing);
            chkbCrExteriorPUBedDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorPUBedDent);
            chkbCrExteriorPUBedDamage = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorPUBedDamage);
            chkbCrExteriorRRearQuarterOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRRearQuarterOk);
            chkbCrExteriorRRearQuarterScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRRearQuarterScratch);
            chkbCrExteriorRRearQuarterDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRRearQuarterDing);
            chkbCrExteriorRRearQuarterDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRRearQuarterDent);
            chkbCrExteriorRRearQuarterDamage = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRRearQuarterDamage);
            chkbCrExteriorRRearFenderOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRRearFenderOk);
            chkbCrExteriorRRearFenderScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRRearFenderScratch);
            chkbCrExteriorRRearFenderDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRRearFenderDing);
            chkbCrExteriorRRearFenderDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRRearFenderDent);
            chkbCrExteriorRRearFenderDamage = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRRearFenderDamage);
            chkbCrExteriorRRearDoorOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRRearDoorOk);
            chkbCrExteriorRRearDoorScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRRearDoorScratch);
            chkbCrExteriorRRearDoorDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRRearDoorDing);
            chkbCrExteriorRRearDoorDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRRearDoorDent);
            chkbCrExteriorRRearDoorDamage = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRRearDoorDamage);
            chkbCrExteriorRFrontDoorOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRFrontDoorOk);
            chkbCrExteriorRFrontDoorScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRFrontDoorScratch);
            chkbCrExteriorRFrontDoorDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRFrontDoorDing);
            chkbCrExteriorRFrontDoorDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRFrontDoorDent);
            // This resource id starts with crchkbExterior while the field starts with
            // chkbCrExterior. The same mismatch recurs for several later panels, so the layout id
            // cannot be derived from the field name and has to be checked one by one.
            chkbCrExteriorRFrontDoorDamage = FindViewById<CheckBox>(Resource.Id.crchkbExteriorRFrontDoorDamage);
            chkbCrExteriorRFQuarterOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRFQuarterOk);
            chkbCrExteriorRFQuarterScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRFQuarterScratch);
            chkbCrExteriorRFQuarterDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRFQuarterDing);
            chkbCrExteriorRFQuarterDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRFQuarterDent);
            chkbCrExteriorRFQuarterDamage = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRFQuarterDamage);
            chkbCrExteriorRFFenderOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRFFenderOk);
            chkbCrExteriorRFFenderScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRFFenderScratch);
            chkbCrExteriorRFFenderDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRFFenderDing);
            chkbCrExteriorRFFenderDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRFFenderDent);
            chkbCrExteriorRFFenderDamage = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRFFenderDamage);
            chkbCrExteriorLRQuarterOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLRQuarterOk);
            chkbCrExteriorLRQuarterScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLRQuarterScratch);
            chkbCrExteriorLRQuarterDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLRQuarterDing);
            chkbCrExteriorLRQuarterDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLRQuarterDent);
            chkbCrExteriorLRQuarterDamage = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLRQuarterDamage);
            chkbCrExteriorLRFenderOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLRFenderOk);
            chkbCrExteriorLRFenderScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLRFenderScratch);
            chkbCrExteriorLRFenderDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLRFenderDing);
            chkbCrExteriorLRFenderDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLRFenderDent);
            chkbCrExteriorLRFenderDamage = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLRFenderDamage);
            chkbCrExteriorLRDoorOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLRDoorOk);
            chkbCrExteriorLRDoorScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLRDoorScratch);
            chkbCrExteriorLRDoorDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLRDoorDing);
            chkbCrExteriorLRDoorDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLRDoorDent);
            chkbCrExteriorLRDoorDamage = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLRDoorDamage);
            chkbCrExteriorLFDoorOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLFDoorOk);
            chkbCrExteriorLFDoorScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLFDoorScratch);
            chkbCrExteriorLFDoorDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLFDoorDing);
            chkbCrExteriorLFDoorDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLFDoorDent);
            chkbCrExteriorLFDoorDamage = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLFDoorDamage);
            chkbCrExteriorLFQuarterOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLFQuarterOk);
            chkbCrExteriorLFQuarterScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLFQuarterScratch);
            chkbCrExteriorLFQuarterDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLFQuarterDing);
            chkbCrExteriorLFQuarterDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLFQuarterDent);
            // The quarter's Damage box is again bound through a crchkb-prefixed id, while its
            // other four boxes use chkbCr ids.
            chkbCrExteriorLFQuarterDamage = FindViewById<CheckBox>(Resource.Id.crchkbExteriorLFQuarterDamage);
            chkbCrExteriorLFFenderOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLFFenderOk);
            chkbCrExteriorLFFenderScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLFFenderScratch);
            chkbCrExteriorLFFenderDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLFFenderDing);
            chkbCrExteriorLFFenderDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorLFFenderDent);
            chkbCrExteriorLFFenderDamage = FindViewById<CheckBox>(Resource.Id.crchkbExteriorLFFenderDamage);
            // All five boxes of this right-door group use crchkb-prefixed ids, unlike the
            // RRearDoor and RFrontDoor groups above, which mostly use chkbCr ids.
            chkbCrExteriorRDoorOk = FindViewById<CheckBox>(Resource.Id.crchkbExteriorRDoorOk);
            chkbCrExteriorRDoorScratch = FindViewById<CheckBox>(Resource.Id.crchkbExteriorRDoorScratch);
            chkbCrExteriorRDoorDing = FindViewById<CheckBox>(Resource.Id.crchkbExteriorRDoorDing);
            chkbCrExteriorRDoorDent = FindViewById<CheckBox>(Resource.Id.crchkbExteriorRDoorDent);
            chkbCrExteriorRDoorDamage = FindViewById<CheckBox>(Resource.Id.crchkbExteriorRDoorDamage);
            chkbCrExteriorTailGateOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorTailGateOk);
            chkbCrExteriorTailGateScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorTailGateScratch);
            chkbCrExteriorTailGateDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorTailGateDing);
            chkbCrExteriorTailGateDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorTailGateDent);
            // Tailgate, trunk lid and tail lights each bind their Damage box through a crchkb id,
            // while their Ok to Dent boxes use chkbCr ids.
            chkbCrExteriorTailGateDamage = FindViewById<CheckBox>(Resource.Id.crchkbExteriorTailGateDamage);
            chkbCrExteriorTrunkLidOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorTrunkLidOk);
            chkbCrExteriorTrunkLidScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorTrunkLidScratch);
            chkbCrExteriorTrunkLidDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorTrunkLidDing);
            chkbCrExteriorTrunkLidDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorTrunkLidDent);
            chkbCrExteriorTrunkLidDamage = FindViewById<CheckBox>(Resource.Id.crchkbExteriorTrunkLidDamage);
            chkbCrExteriorTailLightsOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorTailLightsOk);
            chkbCrExteriorTailLightsScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorTailLightsScratch);
            chkbCrExteriorTailLightsDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorTailLightsDing);
            chkbCrExteriorTailLightsDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorTailLightsDent);
            chkbCrExteriorTailLightsDamage = FindViewById<CheckBox>(Resource.Id.crchkbExteriorTailLightsDamage);
            chkbCrExteriorRSplashPanOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRSplashPanOk);
            chkbCrExteriorRSplashPanScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRSplashPanScratch);
            chkbCrExteriorRSplashPanDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRSplashPanDing);
            chkbCrExteriorRSplashPanDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRSplashPanDent);
            chkbCrExteriorRSplashPanDamage = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorRSplashPanDamage);
            // All five rear-bumper boxes use crchkb-prefixed ids, while the front bumper below
            // uses chkbCr ids throughout.
            chkbCrExteriorRearBumperOk = FindViewById<CheckBox>(Resource.Id.crchkbExteriorRearBumperOk);
            chkbCrExteriorRearBumperScratch = FindViewById<CheckBox>(Resource.Id.crchkbExteriorRearBumperScratch);
            chkbCrExteriorRearBumperDing = FindViewById<CheckBox>(Resource.Id.crchkbExteriorRearBumperDing);
            chkbCrExteriorRearBumperDent = FindViewById<CheckBox>(Resource.Id.crchkbExteriorRearBumperDent);
            chkbCrExteriorRearBumperDamage = FindViewById<CheckBox>(Resource.Id.crchkbExteriorRearBumperDamage);
            chkbCrExteriorGrillOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorGrillOk);
            chkbCrExteriorGrillScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorGrillScratch);
            chkbCrExteriorGrillDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorGrillDing);
            chkbCrExteriorGrillDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorGrillDent);
            chkbCrExteriorGrillDamage = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorGrillDamage);
            chkbCrExteriorFBumperOk = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorFBumperOk);
            chkbCrExteriorFBumperScratch = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorFBumperScratch);
            chkbCrExteriorFBumperDing = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorFBumperDing);
            chkbCrExteriorFBumperDent = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorFBumperDent);
            chkbCrExteriorFBumperDamage = FindViewById<CheckBox>(Resource.Id.chkbCrExteriorFBumperDamage);


            // These five checkboxes are bound with matching field and id names and no listeners.
            vatChkB = FindViewById<CheckBox>(Resource.Id.vatChkB);
            tenCutChkB = FindViewById<CheckBox>(Resource.Id.tenCutChkB);
            SGLECutChkB = FindViewById<CheckBox>(Resource.Id.SGLECutChkB);
            SPLCutChkB = FindViewById<CheckBox>(Resource.Id.SPLCutChkB);
            laserChkB = FindViewById<CheckBox>(Resource.Id.laserChkB);

            // These four general damage checkboxes are also kept as references only. Nothing here
            // makes them exclusive of one another, so any combination can be checked.
            crGeneralCollisionDamage = FindViewById<CheckBox>(Resource.Id.crGeneralCollisionDamage);
            crGeneralDrivableDamage= FindViewById<CheckBox>(Resource.Id.crGeneralDrivableDamage);
            crGeneralTowableDamage = FindViewById<CheckBox>(Resource.Id.crGeneralTowableDamage);
            crGeneralMoreDamage = FindViewById<CheckBox>(Resource.Id.crGeneralMoreDamage);


            // Each locally filled drop-down follows the same pattern: find the spinner, attach
            // ItemSelected, wrap the list from a populate method in ListAdapterDropDownItems, and
            // assign it. Android normally reports a spinner's initial selection through
            // ItemSelected after layout, so each handler gets at least one call the user did not
            // make.
            spinnerCountry = FindViewById<Spinner>(Resource.Id.spinnerCrCountry);
            spinnerCountry.ItemSelected += spinnerCountry_ItemSelected;
            countryListAdapter = new ListAdapterDropDownItems(this, populateCountryDropDown());
            spinnerCountry.Adapter = countryListAdapter;
             
            // The odometer-type spinner gets only its selection handler here and no adapter. Its
            // list is requested from the service right after. The event name has an underscore,
            // Get_ValidOdometerTypeCompleted, but the handler is named
            // GetValidOdometerType_Completed.
            spinnerOdometerType = FindViewById<Spinner>(Resource.Id.spinnerOdometerType);
            spinnerOdometerType.ItemSelected += spinnerOdometerType_ItemSelected;   
            ZentaLorWebService.Get_ValidOdometerTypeCompleted += GetValidOdometerType_Completed;
            ZentaLorWebService.Get_ValidOdometerTypeAsync(SharedLibrary.strUserToken);

            // Overall condition, flatbed status, asset type and key status are each filled from
            // their own populate method. No web request is involved, so their lists are in place
            // before this method returns.
            spinnerOverallCondition = FindViewById<Spinner>(Resource.Id.spinnerOverallCondition);
            spinnerOverallCondition.ItemSelected += spinnerOverallCondition_ItemSelected;
            overallConditionListAdapter = new ListAdapterDropDownItems(this, populateOverallConditionDropDown());
            spinnerOverallCondition.Adapter = overallConditionListAdapter;

            spinnerFlatbedRequiredStatus = FindViewById<Spinner>(Resource.Id.spinnerFlatbedRequiredStatus);
            spinnerFlatbedRequiredStatus.ItemSelected += spinnerFlatbedRequiredStatus_ItemSelected;
            flatbedRequiredListAdapter = new ListAdapterDropDownItems(this, populateFlatbedStatusDropDown());
            spinnerFlatbedRequiredStatus.Adapter = flatbedRequiredListAdapter;
            
            spinnerAssetType = FindViewById<Spinner>(Resource.Id.spinnerAssetType);
            spinnerAssetType.ItemSelected += spinnerAssetType_ItemSelected;
            assetTypeListAdapter = new ListAdapterDropDownItems(this, populateAssetTypeDropDown());
            spinnerAssetType.Adapter = assetTypeListAdapter;

            spinnerKeysStatus = FindViewById<Spinner>(Resource.Id.spinnerKeysStatus);
            spinnerKeysStatus.ItemSelected += spinnerKeysStatus_ItemSelected;
            keysStatusListAdapter = new ListAdapterDropDownItems(this, populateKeyStatusDropDown());
            spinnerKeysStatus.Adapter = keysStatusListAdapter;

            // The license-plate state spinner is given a selection handler but no adapter in this
            // method. This differs from the other spinners nearby, which get an adapter right
            // after their handler.
            spinnerLicensePlateState = FindViewById<Spinner>(Resource.Id.spinnerCrLicensePlateState);
            spinnerLicensePlateState.ItemSelected += spinnerLicensePlateState_ItemSelected;

            // Expiry month and expiry year are separate spinners, each with its own adapter and
            // selection handler.
            spinnerExpiryMonth = FindViewById<Spinner>(Resource.Id.spinnerCrExpiryMonth);
            spinnerExpiryMonth.ItemSelected += spinnerExpiryMonth_ItemSelected;
            expiryMonthListAdapter = new ListAdapterDropDownItems(this, populateExpiryMonthDropDown());
            spinnerExpiryMonth.Adapter = expiryMonthListAdapter;

            spinnerExpiryYear = FindViewById<Spinner>(Resource.Id.spinnerCrExpiryYear);
            spinnerExpiryYear.ItemSelected += spinnerExpiryYear_ItemSelected;
            expiryYearListAdapter = new ListAdapterDropDownItems(this, populateExpiryYearDropDown());
            spinnerExpiryYear.Adapter = expiryYearListAdapter;
            
            // Runs status, engine size, drive type, roof type and wheel type all use the local
            // adapter pattern. Note that drive type is bound to the spinnerCrDriveTrain id.
            spinnerRunsStatus = FindViewById<Spinner>(Resource.Id.spinnerRunsStatus);
            spinnerRunsStatus.ItemSelected += spinnerRunsStatus_ItemSelected;
            runsStatusListAdapter = new ListAdapterDropDownItems(this, populateRunsStatusDropDown());
            spinnerRunsStatus.Adapter = runsStatusListAdapter;

            spinnerSizeEngine = FindViewById<Spinner>(Resource.Id.spinnerCrSizeEngine);
            spinnerSizeEngine.ItemSelected += spinnerSizeEngine_ItemSelected;
            sizeEngineListAdapter = new ListAdapterDropDownItems(this, populateSizeEngineDropDown());
            spinnerSizeEngine.Adapter = sizeEngineListAdapter;

            spinnerDriveType = FindViewById<Spinner>(Resource.Id.spinnerCrDriveTrain);
            spinnerDriveType.ItemSelected += spinnerDriveType_ItemSelected;
            driveTypeListAdapter = new ListAdapterDropDownItems(this, populateDriveTypeDropDown());
            spinnerDriveType.Adapter = driveTypeListAdapter;

            spinnerRoofType = FindViewById<Spinner>(Resource.Id.spinnerCrRoofType);
            spinnerRoofType.ItemSelected += spinnerRoofType_ItemSelected;
            // The roof and wheel populate methods use the populateDropDown prefix rather than a
            // DropDown suffix, so search for populateDropDownRoofType and
            // populateDropDownWheelType.
            roofTypeListAdapter = new ListAdapterDropDownItems(this, populateDropDownRoofType());
            spinnerRoofType.Adapter = roofTypeListAdapter;
            
            spinnerWheelType = FindViewById<Spinner>(Resource.Id.spinnerCrWheelType);
            spinnerWheelType.ItemSelected += spinnerWheelType_ItemSelected;
            wheelTypeListAdapter = new ListAdapterDropDownItems(this, populateDropDownWheelType());
            spinnerWheelType.Adapter = wheelTypeListAdapter;

            // Body styles come from the Get_ValidBodyType request. Its completion event is handled
            // by GetValidVehicleStyle_Completed, so the handler name does not match the request
            // name.
            spinnerBodyStyle = FindViewById<Spinner>(Resource.Id.spinnerBodyStyle);
            spinnerBodyStyle.ItemSelected += spinnerBodyStyle_ItemSelected;
            ZentaLorWebService.Get_ValidBodyTypeCompleted += GetValidVehicleStyle_Completed;
            ZentaLorWebService.Get_ValidBodyTypeAsync(SharedLibrary.strUserToken);

            //interior & glass radio groups
            rgCrInteriorFrontSeat = FindViewById<RadioGroup>(Resource.Id.rgCrInteriorFrontSeat);
            // Together with the front-seat group just above, fourteen radio groups are bound for
            // interior and glass. No checked-change listener is attached, so each group's current
            // choice must be read from the group itself.
            rgCrInteriorDash = FindViewById<RadioGroup>(Resource.Id.rgCrInteriorDash);
            rgCrInteriorRearSeat = FindViewById<RadioGroup>(Resource.Id.rgCrInteriorRearSeat);
            rgCrInteriorDoorPanels = FindViewById<RadioGroup>(Resource.Id.rgCrInteriorDoorPanels);
            rgCrInteriorMatCarpet = FindViewById<RadioGroup>(Resource.Id.rgCrInteriorMatCarpet);
            rgCrInteriorHeadliner = FindViewById<RadioGroup>(Resource.Id.rgCrInteriorHeadliner);
            rgCrInteriorFebric = FindViewById<RadioGroup>(Resource.Id.rgCrInteriorFebric);
            rgCrGlassRFront = FindViewById<RadioGroup>( Resource.Id.rgCrGlassRFront);
            rgCrGlassRWinshield = FindViewById<RadioGroup>(Resource.Id.rgCrGlassRWinshield);
            rgCrGlassRRear = FindViewById<RadioGroup>(Resource.Id.rgCrGlassRRear);
            rgCrGlassRearview = FindViewById<RadioGroup>(Resource.Id.rgCrGlassRearview);
            rgCrGlassLRear = FindViewById<RadioGroup>(Resource.Id.rgCrGlassLRear);
            rgCrGlassLFront = FindViewById <RadioGroup>(Resource.Id.rgCrGlassLFront);
            rgCrGlassWinshield = FindViewById<RadioGroup>(Resource.Id.rgCrGlassWinshield);

            //Wheel cover
            spinnerWheelCoverCondition = FindViewById<Spinner>(Resource.Id.spinnerWheelCoverCondition);
            // The wheel-cover condition spinner uses a locally populated adapter and sits apart
            // from the tire radio groups that follow.
            spinnerWheelCoverCondition.ItemSelected += spinnerWheelCoverCondition_ItemSelected;
            wheelCoverConditionListAdapter = new ListAdapterDropDownItems(this, populateWheelCoverConditionDropDown());
            spinnerWheelCoverCondition.Adapter = wheelCoverConditionListAdapter;
            
            //tire and wheels radio groups  
            rgCrTireLFront = FindViewById<RadioGroup>(Resource.Id.rgCrTireLFront); 
            // Together with the left-front group just above, five tire radio groups are bound,
            // including the spare. Like the other radio groups, they are kept as references only.
            rgCrTireLRear = FindViewById<RadioGroup>( Resource.Id.rgCrTireLRear);
            rgCrTireRRear = FindViewById<RadioGroup>(Resource.Id.rgCrTireRRear);
            rgCrTireRFront = FindViewById<RadioGroup>(Resource.Id.rgCrTireRFront);
            rgCrTireSpare = FindViewById<RadioGroup>(Resource.Id.rgCrTireSpare);

            //mechanical radio groups
            rgCrMechanicalEngine = FindViewById<RadioGroup>(Resource.Id.rgCrMechanicalEngine);
            // Together with the engine group just above, seven mechanical radio groups are bound.
            // The brakes group keeps the id spelling rgCrMechanicalBreaks.
            rgCrMechanicalTransmission = FindViewById<RadioGroup>( Resource.Id.rgCrMechanicalTransmission);
            rgCrMechanicalClutch = FindViewById<RadioGroup>(Resource.Id.rgCrMechanicalClutch);
            rgCrMechanicalBreaks = FindViewById<RadioGroup>( Resource.Id.rgCrMechanicalBreaks);
            rgCrMechanicalBattery = FindViewById<RadioGroup>( Resource.Id.rgCrMechanicalBattery);
            rgCrMechanicalFrontEnd = FindViewById<RadioGroup>(Resource.Id.rgCrMechanicalFrontEnd);
            rgCrMechanicalRearEnd = FindViewById<RadioGroup>(Resource.Id.rgCrMechanicalRearEnd);

            //Edit Texts
            txtLicensePlate = FindViewById<EditText>(Resource.Id.crLicensePlate);
            // Mileage is bound as a plain EditText. Nothing in this method parses or validates its
            // text, so any number conversion happens wherever the value is read.
            txtMilage = FindViewById<EditText>(Resource.Id.crMilage);
            txtColor = FindViewById<EditText>(Resource.Id.crColor); 
            txtNote = FindViewById<EditText>(Resource.Id.crNotes);

            //equipment
            vinylChkB = FindViewById<CheckBox>(Resource.Id.vinylChkB);
            // Together with vinyl, 25 equipment checkboxes are bound here. Manual and automatic
            // transmission are independent boxes, so nothing in this method stops both from being
            // checked.
            leatherChkB = FindViewById<CheckBox>(Resource.Id.leatherChkB);
            clothChkB = FindViewById<CheckBox>(Resource.Id.clothChkB);
            acChkB = FindViewById<CheckBox>(Resource.Id.acChkB);
            rearAcChkB = FindViewById<CheckBox>(Resource.Id.rearAcChkB);
            cruiseControlChkB = FindViewById<CheckBox>(Resource.Id.cruiseControlChkB);
            rearDefrosterChkB = FindViewById<CheckBox>(Resource.Id.rearDefrosterChkB);
            powerSteeringChkB = FindViewById<CheckBox>(Resource.Id.powerSteeringChkB);
            powerLocksChkB = FindViewById<CheckBox>(Resource.Id.powerLocksChkB);
            powerWindowsChkB = FindViewById<CheckBox>(Resource.Id.powerWindowsChkB);
            powerSeatsChkB = FindViewById<CheckBox>(Resource.Id.powerSeatsChkB);
            powerMirrorsChkB = FindViewById<CheckBox>(Resource.Id.powerMirrorsChkB);
            tiltSteeringChkB = FindViewById<CheckBox>(Resource.Id.tiltSteeringChkB);
            amFmChkB = FindViewById<CheckBox>(Resource.Id.amFmChkB);
            towHitchChkB = FindViewById<CheckBox>(Resource.Id.towHitchChkB);
            cdChkB = FindViewById<CheckBox>(Resource.Id.cdChkB);
            manualTransChkB = FindViewById<CheckBox>(Resource.Id.manualTransChkB);
            cassChkB = FindViewById<CheckBox>(Resource.Id.cassChkB);
            autoTransChkB = FindViewById<CheckBox>(Resource.Id.autoTransChkB);
            cdChangerChkB = FindViewById<CheckBox>(Resource.Id.cdChangerChkB);
            navigationSystemChkB = FindViewById<CheckBox>(Resource.Id.navigationSystemChkB);
            afterMarketStereoChkB = FindViewById<CheckBox>(Resource.Id.afterMarketStereoChkB);
            roofRackChkB = FindViewById<CheckBox>(Resource.Id.roofRackChkB);
            dvdPlayerChkB = FindViewById<CheckBox>(Resource.Id.dvdPlayerChkB);
            runningBoardsChkB = FindViewById<CheckBox>(Resource.Id.runningBoardsChkB);
            


            //repo & storage fee fields
            txtRepoFeeLabel = FindViewById<TextView>(Resource.Id.txtCrRepoFeeLabel);
            // The fee labels and inputs are looked up for every restriction type. This means the
            // fields are assigned before showRepoAndStorageFee is called and whether or not it is
            // called.
            txtStorageFeeLabel = FindViewById<TextView>(Resource.Id.txtCrStorageFeeLabel);
            txtRepoFee= FindViewById<EditText>(Resource.Id.edCrRepoFee);
            txtStorageFee = FindViewById<EditText>(Resource.Id.edCrStorageFee);

            // Only restriction type 16 calls showRepoAndStorageFee. With the default 0 from a
            // missing extra, or any other value, the call is skipped and the fee views keep the
            // state the layout gave them.
            if(intCompanyRestrictionTypeID == 16)
            {
                showRepoAndStorageFee();
            }
            

        
            // Only the handler for GetConditionReportCarTruckNew is attached here; no request for
            // it is started in this method. The handler therefore runs only after another part of
            // the class issues that call, and it is in place before that can happen.
            ZentaLorWebService.GetConditionReportCarTruckNewCompleted += GetConditionReportCarTruckNew_Completed;
        }
    }
}
