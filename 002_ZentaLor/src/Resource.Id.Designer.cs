#pragma warning disable 1591

namespace ZentaLor
{
	/// <summary>
	/// Aapt-generated file that provides access to all of an Android application's resources.
	/// </summary>
	public partial class Resource
	{
		public partial class Id
		{
			
			// aapt resource value: 0x7f0b002f
			public const int ALT = 2131427375;
			
			// aapt resource value: 0x7f0b00f2
			public const int AddressListSearchimgQrcode = 2131427570;
			
			// aapt resource value: 0x7f0b0323
			public const int Brkn = 2131428131;
			
			// aapt resource value: 0x7f0b00df
			public const int ButtonAddressUpdates = 2131427551;
			
			// aapt resource value: 0x7f0b0030
			public const int CTRL = 2131427376;
			
			// aapt resource value: 0x7f0b0324
			public const int Chip = 2131428132;
			
			// aapt resource value: 0x7f0b02fa
			public const int Clean = 2131428090;
			
			// aapt resource value: 0x7f0b02fb
			public const int Dirty = 2131428091;
			
			// aapt resource value: 0x7f0b0143
			public const int EditTextAssetRecoveryFullAsset_Color = 2131427651;
			
			// aapt resource value: 0x7f0b0145
			public const int EditTextAssetRecoveryFullAsset_DMVInfo = 2131427653;
			
			// aapt resource value: 0x7f0b014a
			public const int EditTextAssetRecoveryFullAsset_License = 2131427658;
			
			// aapt resource value: 0x7f0b0159
			public const int EditTextAssetRecoveryFullAsset_Mileage = 2131427673;
			
			// aapt resource value: 0x7f0b0147
			public const int EditTextAssetRecoveryFullAsset_RepoFees = 2131427655;
			
			// aapt resource value: 0x7f0b018d
			public const int EditTextAssetRecoveryFullRecAddress_Address1 = 2131427725;
			
			// aapt resource value: 0x7f0b018e
			public const int EditTextAssetRecoveryFullRecAddress_Address2 = 2131427726;
			
			// aapt resource value: 0x7f0b018f
			public const int EditTextAssetRecoveryFullRecAddress_City = 2131427727;
			
			// aapt resource value: 0x7f0b0192
			public const int EditTextAssetRecoveryFullRecAddress_County = 2131427730;
			
			// aapt resource value: 0x7f0b0191
			public const int EditTextAssetRecoveryFullRecAddress_Zipcode = 2131427729;
			
			// aapt resource value: 0x7f0b0031
			public const int FUNCTION = 2131427377;
			
			// aapt resource value: 0x7f0b037c
			public const int Fair = 2131428220;
			
			// aapt resource value: 0x7f0b039f
			public const int Fair1 = 2131428255;
			
			// aapt resource value: 0x7f0b037e
			public const int Flat = 2131428222;
			
			// aapt resource value: 0x7f0b0227
			public const int Front = 2131427879;
			
			// aapt resource value: 0x7f0b0322
			public const int Good = 2131428130;
			
			// aapt resource value: 0x7f0b039e
			public const int Good1 = 2131428254;
			
			// aapt resource value: 0x7f0b0271
			public const int Left = 2131427953;
			
			// aapt resource value: 0x7f0b0115
			public const int LinearLayout123456789 = 2131427605;
			
			// aapt resource value: 0x7f0b0032
			public const int META = 2131427378;
			
			// aapt resource value: 0x7f0b034a
			public const int MechanichalOk = 2131428170;
			
			// aapt resource value: 0x7f0b0325
			public const int None = 2131428133;
			
			// aapt resource value: 0x7f0b03a1
			public const int None1 = 2131428257;
			
			// aapt resource value: 0x7f0b037d
			public const int Poor = 2131428221;
			
			// aapt resource value: 0x7f0b03a0
			public const int Poor1 = 2131428256;
			
			// aapt resource value: 0x7f0b0519
			public const int PrimaryAdjuster = 2131428633;
			
			// aapt resource value: 0x7f0b0517
			public const int ReProAcctNum = 2131428631;
			
			// aapt resource value: 0x7f0b00c3
			public const int Relative124567 = 2131427523;
			
			// aapt resource value: 0x7f0b00be
			public const int Relative12456798187 = 2131427518;
			
			// aapt resource value: 0x7f0b0134
			public const int Relative87481751 = 2131427636;
			
			// aapt resource value: 0x7f0b0122
			public const int Relative8748175157817 = 2131427618;
			
			// aapt resource value: 0x7f0b0119
			public const int Relative9107575187 = 2131427609;
			
			// aapt resource value: 0x7f0b0131
			public const int Relative9871987 = 2131427633;
			
			// aapt resource value: 0x7f0b0125
			public const int Relative987198724578 = 2131427621;
			
			// aapt resource value: 0x7f0b00ab
			public const int Relative99999 = 2131427499;
			
			// aapt resource value: 0x7f0b0376
			public const int SGLECutChkB = 2131428214;
			
			// aapt resource value: 0x7f0b0033
			public const int SHIFT = 2131427379;
			
			// aapt resource value: 0x7f0b0377
			public const int SPLCutChkB = 2131428215;
			
			// aapt resource value: 0x7f0b0034
			public const int SYM = 2131427380;
			
			// aapt resource value: 0x7f0b044e
			public const int SpinnerLotStatusChange_SelectDeliveryInfo = 2131428430;
			
			// aapt resource value: 0x7f0b02fd
			public const int Stained = 2131428093;
			
			// aapt resource value: 0x7f0b02fc
			public const int Worn = 2131428092;
			
			// aapt resource value: 0x7f0b0210
			public const int acChkB = 2131427856;
			
			// aapt resource value: 0x7f0b04bd
			public const int action0 = 2131428541;
			
			// aapt resource value: 0x7f0b0062
			public const int action_bar = 2131427426;
			
			// aapt resource value: 0x7f0b0000
			public const int action_bar_activity_content = 2131427328;
			
			// aapt resource value: 0x7f0b0061
			public const int action_bar_container = 2131427425;
			
			// aapt resource value: 0x7f0b005d
			public const int action_bar_root = 2131427421;
			
			// aapt resource value: 0x7f0b0001
			public const int action_bar_spinner = 2131427329;
			
			// aapt resource value: 0x7f0b0041
			public const int action_bar_subtitle = 2131427393;
			
			// aapt resource value: 0x7f0b0040
			public const int action_bar_title = 2131427392;
			
			// aapt resource value: 0x7f0b04ba
			public const int action_container = 2131428538;
			
			// aapt resource value: 0x7f0b0063
			public const int action_context_bar = 2131427427;
			
			// aapt resource value: 0x7f0b04c1
			public const int action_divider = 2131428545;
			
			// aapt resource value: 0x7f0b04bb
			public const int action_image = 2131428539;
			
			// aapt resource value: 0x7f0b0002
			public const int action_menu_divider = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int action_menu_presenter = 2131427331;
			
			// aapt resource value: 0x7f0b005f
			public const int action_mode_bar = 2131427423;
			
			// aapt resource value: 0x7f0b005e
			public const int action_mode_bar_stub = 2131427422;
			
			// aapt resource value: 0x7f0b0042
			public const int action_mode_close_button = 2131427394;
			
			// aapt resource value: 0x7f0b04bc
			public const int action_text = 2131428540;
			
			// aapt resource value: 0x7f0b04ca
			public const int actions = 2131428554;
			
			// aapt resource value: 0x7f0b0043
			public const int activity_chooser_view_content = 2131427395;
			
			// aapt resource value: 0x7f0b0024
			public const int add = 2131427364;
			
			// aapt resource value: 0x7f0b00a8
			public const int adddebtoraddress_rootview = 2131427496;
			
			// aapt resource value: 0x7f0b00b9
			public const int addpaycard_rootview = 2131427513;
			
			// aapt resource value: 0x7f0b00bd
			public const int addpaycardlineitem_rootview = 2131427517;
			
			// aapt resource value: 0x7f0b00e3
			public const int addressListContainer = 2131427555;
			
			// aapt resource value: 0x7f0b01d7
			public const int addresses = 2131427799;
			
			// aapt resource value: 0x7f0b00e1
			public const int addresslistresults_rootview = 2131427553;
			
			// aapt resource value: 0x7f0b00e8
			public const int addresslistsearch_rootview = 2131427560;
			
			// aapt resource value: 0x7f0b00f3
			public const int addupdate_rootview = 2131427571;
			
			// aapt resource value: 0x7f0b00ff
			public const int adduserpin_rootview = 2131427583;
			
			// aapt resource value: 0x7f0b0014
			public const int adjust_height = 2131427348;
			
			// aapt resource value: 0x7f0b0015
			public const int adjust_width = 2131427349;
			
			// aapt resource value: 0x7f0b01d9
			public const int adjuster = 2131427801;
			
			// aapt resource value: 0x7f0b0220
			public const int afterMarketStereoChkB = 2131427872;
			
			// aapt resource value: 0x7f0b0538
			public const int agentInstructions = 2131428664;
			
			// aapt resource value: 0x7f0b0056
			public const int alertTitle = 2131427414;
			
			// aapt resource value: 0x7f0b0035
			public const int always = 2131427381;
			
			// aapt resource value: 0x7f0b0218
			public const int amFmChkB = 2131427864;
			
			// aapt resource value: 0x7f0b01d8
			public const int asset = 2131427800;
			
			// aapt resource value: 0x7f0b052c
			public const int assetBody = 2131428652;
			
			// aapt resource value: 0x7f0b0529
			public const int assetColor = 2131428649;
			
			// aapt resource value: 0x7f0b052d
			public const int assetDriveLineType = 2131428653;
			
			// aapt resource value: 0x7f0b0527
			public const int assetMake = 2131428647;
			
			// aapt resource value: 0x7f0b0528
			public const int assetModel = 2131428648;
			
			// aapt resource value: 0x7f0b052b
			public const int assetPlateNumState = 2131428651;
			
			// aapt resource value: 0x7f0b015d
			public const int assetRecoveryButtonContainer = 2131427677;
			
			// aapt resource value: 0x7f0b015c
			public const int assetRecoveryFullFlipper = 2131427676;
			
			// aapt resource value: 0x7f0b0525
			public const int assetVinNum = 2131428645;
			
			// aapt resource value: 0x7f0b0526
			public const int assetYear = 2131428646;
			
			// aapt resource value: 0x7f0b0113
			public const int assetrecovery_rootview = 2131427603;
			
			// aapt resource value: 0x7f0b01b6
			public const int assignmentaddresses = 2131427766;
			
			// aapt resource value: 0x7f0b01b8
			public const int assignmentadjuster = 2131427768;
			
			// aapt resource value: 0x7f0b01b7
			public const int assignmentasset = 2131427767;
			
			// aapt resource value: 0x7f0b01b9
			public const int assignmentclient = 2131427769;
			
			// aapt resource value: 0x7f0b01b5
			public const int assignmentdebtor = 2131427765;
			
			// aapt resource value: 0x7f0b01b0
			public const int assignmentdetail_rootview = 2131427760;
			
			// aapt resource value: 0x7f0b01b3
			public const int assignmentdetailviewflipper = 2131427763;
			
			// aapt resource value: 0x7f0b01b1
			public const int assignmentheader = 2131427761;
			
			// aapt resource value: 0x7f0b01ba
			public const int assignmentpaycard = 2131427770;
			
			// aapt resource value: 0x7f0b01b4
			public const int assignmentspecialinstructions = 2131427764;
			
			// aapt resource value: 0x7f0b01bb
			public const int assignmentupdates = 2131427771;
			
			// aapt resource value: 0x7f0b003c
			public const int @async = 2131427388;
			
			// aapt resource value: 0x7f0b0019
			public const int auto = 2131427353;
			
			// aapt resource value: 0x7f0b021d
			public const int autoTransChkB = 2131427869;
			
			// aapt resource value: 0x7f0b0584
			public const int background_image = 2131428740;
			
			// aapt resource value: 0x7f0b002c
			public const int beginning = 2131427372;
			
			// aapt resource value: 0x7f0b003d
			public const int blocking = 2131427389;
			
			// aapt resource value: 0x7f0b02b4
			public const int bondoshowing = 2131428020;
			
			// aapt resource value: 0x7f0b003a
			public const int bottom = 2131427386;
			
			// aapt resource value: 0x7f0b009d
			public const int btnAddItem = 2131427485;
			
			// aapt resource value: 0x7f0b00a7
			public const int btnAddNewItem = 2131427495;
			
			// aapt resource value: 0x7f0b03ef
			public const int btnAddPickListItemToSelected = 2131428335;
			
			// aapt resource value: 0x7f0b00a6
			public const int btnCancel = 2131427494;
			
			// aapt resource value: 0x7f0b007b
			public const int btnChangeLotAssignmentStatusCancel = 2131427451;
			
			// aapt resource value: 0x7f0b007a
			public const int btnChangeLotAssignmentStatusSubmit = 2131427450;
			
			// aapt resource value: 0x7f0b00a5
			public const int btnComplete = 2131427493;
			
			// aapt resource value: 0x7f0b0207
			public const int btnConditionReportSubmit = 2131427847;
			
			// aapt resource value: 0x7f0b03f1
			public const int btnEditPickListItem = 2131428337;
			
			// aapt resource value: 0x7f0b047a
			public const int btnLPRCloudSubmissionCancel = 2131428474;
			
			// aapt resource value: 0x7f0b0478
			public const int btnLPRCloudSubmissionClear = 2131428472;
			
			// aapt resource value: 0x7f0b0479
			public const int btnLPRCloudSubmissionSubmit = 2131428473;
			
			// aapt resource value: 0x7f0b03f7
			public const int btnLockScreenLogin = 2131428343;
			
			// aapt resource value: 0x7f0b0101
			public const int btnLogin = 2131427585;
			
			// aapt resource value: 0x7f0b0081
			public const int btnLotCertificationcancel = 2131427457;
			
			// aapt resource value: 0x7f0b0080
			public const int btnLotCertify = 2131427456;
			
			// aapt resource value: 0x7f0b0091
			public const int btnLotOverviewCertification = 2131427473;
			
			// aapt resource value: 0x7f0b008c
			public const int btnLotOverviewChangeStatus = 2131427468;
			
			// aapt resource value: 0x7f0b0086
			public const int btnLotOverviewTopAssetPhotos = 2131427462;
			
			// aapt resource value: 0x7f0b0084
			public const int btnLotOverviewTopConditionReport = 2131427460;
			
			// aapt resource value: 0x7f0b0083
			public const int btnLotOverviewTopLotOverview = 2131427459;
			
			// aapt resource value: 0x7f0b0085
			public const int btnLotOverviewTopPersonalProperty = 2131427461;
			
			// aapt resource value: 0x7f0b03f3
			public const int btnRemoveFromList = 2131428339;
			
			// aapt resource value: 0x7f0b058c
			public const int btnSave = 2131428748;
			
			// aapt resource value: 0x7f0b05ab
			public const int btnVoiceRecognitionSpeak = 2131428779;
			
			// aapt resource value: 0x7f0b0106
			public const int btnaddPinSubmit = 2131427590;
			
			// aapt resource value: 0x7f0b00aa
			public const int buttonAddDebtorAddress_imgview = 2131427498;
			
			// aapt resource value: 0x7f0b00c1
			public const int buttonAddLineItem = 2131427521;
			
			// aapt resource value: 0x7f0b00d0
			public const int buttonAddPaycardLineItemSubmit = 2131427536;
			
			// aapt resource value: 0x7f0b00fc
			public const int buttonAddUpdateAddUpdate = 2131427580;
			
			// aapt resource value: 0x7f0b00f4
			public const int buttonAddUpdateAddUpdate_imgview = 2131427572;
			
			// aapt resource value: 0x7f0b03c0
			public const int buttonAgreementsViewComplete = 2131428288;
			
			// aapt resource value: 0x7f0b03be
			public const int buttonAgreementsViewTermsAndConditions = 2131428286;
			
			// aapt resource value: 0x7f0b0133
			public const int buttonAssetNotificationDate = 2131427635;
			
			// aapt resource value: 0x7f0b0118
			public const int buttonAssetRecoveryDate = 2131427608;
			
			// aapt resource value: 0x7f0b0181
			public const int buttonAssetRecoveryFullAgency_NotificationDate = 2131427713;
			
			// aapt resource value: 0x7f0b0182
			public const int buttonAssetRecoveryFullAgency_NotificationTime = 2131427714;
			
			// aapt resource value: 0x7f0b014e
			public const int buttonAssetRecoveryFullAsset_LicenseTabMonth = 2131427662;
			
			// aapt resource value: 0x7f0b014d
			public const int buttonAssetRecoveryFullAsset_LicenseTabYear = 2131427661;
			
			// aapt resource value: 0x7f0b0164
			public const int buttonAssetRecoveryFullCancel = 2131427684;
			
			// aapt resource value: 0x7f0b016b
			public const int buttonAssetRecoveryFullDate = 2131427691;
			
			// aapt resource value: 0x7f0b0196
			public const int buttonAssetRecoveryFullStorage_AdditionalLots = 2131427734;
			
			// aapt resource value: 0x7f0b0163
			public const int buttonAssetRecoveryFullSubmit = 2131427683;
			
			// aapt resource value: 0x7f0b016c
			public const int buttonAssetRecoveryFullTime = 2131427692;
			
			// aapt resource value: 0x7f0b0124
			public const int buttonAssetRecoveryLicenseExperationMonth = 2131427620;
			
			// aapt resource value: 0x7f0b0127
			public const int buttonAssetRecoveryLicenseExperationYear = 2131427623;
			
			// aapt resource value: 0x7f0b0136
			public const int buttonAssetRecoveryNotificationTime = 2131427638;
			
			// aapt resource value: 0x7f0b011b
			public const int buttonAssetRecoveryTime = 2131427611;
			
			// aapt resource value: 0x7f0b019d
			public const int buttonAssignmentActions = 2131427741;
			
			// aapt resource value: 0x7f0b019b
			public const int buttonAssignmentActions_dts = 2131427739;
			
			// aapt resource value: 0x7f0b01fb
			public const int buttonCloseAssignment = 2131427835;
			
			// aapt resource value: 0x7f0b01f7
			public const int buttonCloseAssignment_imgview = 2131427831;
			
			// aapt resource value: 0x7f0b059b
			public const int buttonCreateUrgentNote = 2131428763;
			
			// aapt resource value: 0x7f0b059d
			public const int buttonCreateUrgentNoteVoiceRecognition = 2131428765;
			
			// aapt resource value: 0x7f0b01c5
			public const int buttonDispatchDispatch = 2131427781;
			
			// aapt resource value: 0x7f0b01c8
			public const int buttonDispatchDispatch_imgview = 2131427784;
			
			// aapt resource value: 0x7f0b01c6
			public const int buttonDispatchReject = 2131427782;
			
			// aapt resource value: 0x7f0b01c7
			public const int buttonDispatchReject_imgview = 2131427783;
			
			// aapt resource value: 0x7f0b03ee
			public const int buttonHoldAssignment = 2131428334;
			
			// aapt resource value: 0x7f0b03ea
			public const int buttonHoldAssignment_imgview = 2131428330;
			
			// aapt resource value: 0x7f0b044c
			public const int buttonLotStatusChange_SelectDeliveryDate = 2131428428;
			
			// aapt resource value: 0x7f0b048f
			public const int buttonNotificationsFirstUpdate = 2131428495;
			
			// aapt resource value: 0x7f0b048a
			public const int buttonNotificationsNewAssignments = 2131428490;
			
			// aapt resource value: 0x7f0b0499
			public const int buttonNotificationsOverdueAssignments = 2131428505;
			
			// aapt resource value: 0x7f0b0487
			public const int buttonNotificationsRefresh = 2131428487;
			
			// aapt resource value: 0x7f0b0494
			public const int buttonNotificationsRequestedUpdates = 2131428500;
			
			// aapt resource value: 0x7f0b049e
			public const int buttonNotificationsUrgentNotes = 2131428510;
			
			// aapt resource value: 0x7f0b0049
			public const int buttonPanel = 2131427401;
			
			// aapt resource value: 0x7f0b04f1
			public const int buttonPaycardOverviewAddLineItem = 2131428593;
			
			// aapt resource value: 0x7f0b04f2
			public const int buttonPaycardOverviewSubmitPaycard = 2131428594;
			
			// aapt resource value: 0x7f0b02f7
			public const int buttonPhotos = 2131428087;
			
			// aapt resource value: 0x7f0b0507
			public const int buttonProximityUpdateSubmit = 2131428615;
			
			// aapt resource value: 0x7f0b050e
			public const int buttonReactivateAssignment = 2131428622;
			
			// aapt resource value: 0x7f0b050a
			public const int buttonReactivateAssignment_imgview = 2131428618;
			
			// aapt resource value: 0x7f0b019c
			public const int buttonRepoOrder = 2131427740;
			
			// aapt resource value: 0x7f0b054a
			public const int buttonRunListRepoOrder = 2131428682;
			
			// aapt resource value: 0x7f0b0114
			public const int buttonSubmitAssetRecovery_imgview = 2131427604;
			
			// aapt resource value: 0x7f0b03a5
			public const int buttonSubmitConditionReport_imgview = 2131428261;
			
			// aapt resource value: 0x7f0b00fe
			public const int buttonVoiceRecognition = 2131427582;
			
			// aapt resource value: 0x7f0b05ae
			public const int buttonVolSurrenderSubmit = 2131428782;
			
			// aapt resource value: 0x7f0b03da
			public const int button_add_response = 2131428314;
			
			// aapt resource value: 0x7f0b03d5
			public const int button_attachment = 2131428309;
			
			// aapt resource value: 0x7f0b03df
			public const int button_login = 2131428319;
			
			// aapt resource value: 0x7f0b03db
			public const int button_refresh = 2131428315;
			
			// aapt resource value: 0x7f0b03d6
			public const int button_send = 2131428310;
			
			// aapt resource value: 0x7f0b03e3
			public const int button_update = 2131428323;
			
			// aapt resource value: 0x7f0b01b2
			public const int buttonassignmentaction = 2131427762;
			
			// aapt resource value: 0x7f0b0444
			public const int buttons = 2131428420;
			
			// aapt resource value: 0x7f0b0208
			public const int cancel = 2131427848;
			
			// aapt resource value: 0x7f0b04be
			public const int cancel_action = 2131428542;
			
			// aapt resource value: 0x7f0b0586
			public const int caption = 2131428742;
			
			// aapt resource value: 0x7f0b021c
			public const int cassChkB = 2131427868;
			
			// aapt resource value: 0x7f0b021e
			public const int cdChangerChkB = 2131427870;
			
			// aapt resource value: 0x7f0b021a
			public const int cdChkB = 2131427866;
			
			// aapt resource value: 0x7f0b00ac
			public const int checkBoxAddDebtorAddressAddressCheck = 2131427500;
			
			// aapt resource value: 0x7f0b00f7
			public const int checkBoxAddUpdateMadeContact = 2131427575;
			
			// aapt resource value: 0x7f0b00f6
			public const int checkBoxAddUpdateMakePrivate = 2131427574;
			
			// aapt resource value: 0x7f0b03bf
			public const int checkBoxAgreementsViewAccept = 2131428287;
			
			// aapt resource value: 0x7f0b0598
			public const int checkBoxCreateUrgentNoteMakePrivate = 2131428760;
			
			// aapt resource value: 0x7f0b01ee
			public const int checkBoxUser = 2131427822;
			
			// aapt resource value: 0x7f0b0059
			public const int checkbox = 2131427417;
			
			// aapt resource value: 0x7f0b015a
			public const int checkboxAssetRecoveryFullAsset_MilageUnknown = 2131427674;
			
			// aapt resource value: 0x7f0b0149
			public const int checkboxAssetRecoveryFullAsset_VINSuccess = 2131427657;
			
			// aapt resource value: 0x7f0b017d
			public const int checkboxAssetRecoveryFullNotes_AgencyNotePrivate = 2131427709;
			
			// aapt resource value: 0x7f0b02af
			public const int chipped = 2131428015;
			
			// aapt resource value: 0x7f0b009e
			public const int chkbAddToPickList = 2131427486;
			
			// aapt resource value: 0x7f0b0241
			public const int chkbCrExteriorFSplashPanDamage = 2131427905;
			
			// aapt resource value: 0x7f0b0240
			public const int chkbCrExteriorFSplashPanDent = 2131427904;
			
			// aapt resource value: 0x7f0b023f
			public const int chkbCrExteriorFSplashPanDing = 2131427903;
			
			// aapt resource value: 0x7f0b023d
			public const int chkbCrExteriorFSplashPanOk = 2131427901;
			
			// aapt resource value: 0x7f0b023e
			public const int chkbCrExteriorFSplashPanScratch = 2131427902;
			
			// aapt resource value: 0x7f0b0232
			public const int chkbCrExteriorFrontBumperDamage = 2131427890;
			
			// aapt resource value: 0x7f0b0231
			public const int chkbCrExteriorFrontBumperDent = 2131427889;
			
			// aapt resource value: 0x7f0b0230
			public const int chkbCrExteriorFrontBumperDing = 2131427888;
			
			// aapt resource value: 0x7f0b022e
			public const int chkbCrExteriorFrontBumperOk = 2131427886;
			
			// aapt resource value: 0x7f0b022f
			public const int chkbCrExteriorFrontBumperScratch = 2131427887;
			
			// aapt resource value: 0x7f0b0237
			public const int chkbCrExteriorGrillDamage = 2131427895;
			
			// aapt resource value: 0x7f0b0236
			public const int chkbCrExteriorGrillDent = 2131427894;
			
			// aapt resource value: 0x7f0b0235
			public const int chkbCrExteriorGrillDing = 2131427893;
			
			// aapt resource value: 0x7f0b0233
			public const int chkbCrExteriorGrillOk = 2131427891;
			
			// aapt resource value: 0x7f0b0234
			public const int chkbCrExteriorGrillScratch = 2131427892;
			
			// aapt resource value: 0x7f0b023c
			public const int chkbCrExteriorHeadLightsDamage = 2131427900;
			
			// aapt resource value: 0x7f0b023b
			public const int chkbCrExteriorHeadLightsDent = 2131427899;
			
			// aapt resource value: 0x7f0b023a
			public const int chkbCrExteriorHeadLightsDing = 2131427898;
			
			// aapt resource value: 0x7f0b0238
			public const int chkbCrExteriorHeadLightsOk = 2131427896;
			
			// aapt resource value: 0x7f0b0239
			public const int chkbCrExteriorHeadLightsScratch = 2131427897;
			
			// aapt resource value: 0x7f0b0246
			public const int chkbCrExteriorHoodDamage = 2131427910;
			
			// aapt resource value: 0x7f0b0245
			public const int chkbCrExteriorHoodDent = 2131427909;
			
			// aapt resource value: 0x7f0b0244
			public const int chkbCrExteriorHoodDing = 2131427908;
			
			// aapt resource value: 0x7f0b0242
			public const int chkbCrExteriorHoodOk = 2131427906;
			
			// aapt resource value: 0x7f0b0243
			public const int chkbCrExteriorHoodScratch = 2131427907;
			
			// aapt resource value: 0x7f0b0280
			public const int chkbCrExteriorLFDoorDamage = 2131427968;
			
			// aapt resource value: 0x7f0b027f
			public const int chkbCrExteriorLFDoorDent = 2131427967;
			
			// aapt resource value: 0x7f0b027e
			public const int chkbCrExteriorLFDoorDing = 2131427966;
			
			// aapt resource value: 0x7f0b027c
			public const int chkbCrExteriorLFDoorOk = 2131427964;
			
			// aapt resource value: 0x7f0b027d
			public const int chkbCrExteriorLFDoorScratch = 2131427965;
			
			// aapt resource value: 0x7f0b0276
			public const int chkbCrExteriorLFFenderDamage = 2131427958;
			
			// aapt resource value: 0x7f0b0275
			public const int chkbCrExteriorLFFenderDent = 2131427957;
			
			// aapt resource value: 0x7f0b0274
			public const int chkbCrExteriorLFFenderDing = 2131427956;
			
			// aapt resource value: 0x7f0b0272
			public const int chkbCrExteriorLFFenderOk = 2131427954;
			
			// aapt resource value: 0x7f0b0273
			public const int chkbCrExteriorLFFenderScratch = 2131427955;
			
			// aapt resource value: 0x7f0b027b
			public const int chkbCrExteriorLFQuarterDamage = 2131427963;
			
			// aapt resource value: 0x7f0b027a
			public const int chkbCrExteriorLFQuarterDent = 2131427962;
			
			// aapt resource value: 0x7f0b0279
			public const int chkbCrExteriorLFQuarterDing = 2131427961;
			
			// aapt resource value: 0x7f0b0277
			public const int chkbCrExteriorLFQuarterOk = 2131427959;
			
			// aapt resource value: 0x7f0b0278
			public const int chkbCrExteriorLFQuarterScratch = 2131427960;
			
			// aapt resource value: 0x7f0b0285
			public const int chkbCrExteriorLRDoorDamage = 2131427973;
			
			// aapt resource value: 0x7f0b0284
			public const int chkbCrExteriorLRDoorDent = 2131427972;
			
			// aapt resource value: 0x7f0b0283
			public const int chkbCrExteriorLRDoorDing = 2131427971;
			
			// aapt resource value: 0x7f0b0281
			public const int chkbCrExteriorLRDoorOk = 2131427969;
			
			// aapt resource value: 0x7f0b0282
			public const int chkbCrExteriorLRDoorScratch = 2131427970;
			
			// aapt resource value: 0x7f0b028a
			public const int chkbCrExteriorLRFenderDamage = 2131427978;
			
			// aapt resource value: 0x7f0b0289
			public const int chkbCrExteriorLRFenderDent = 2131427977;
			
			// aapt resource value: 0x7f0b0288
			public const int chkbCrExteriorLRFenderDing = 2131427976;
			
			// aapt resource value: 0x7f0b0286
			public const int chkbCrExteriorLRFenderOk = 2131427974;
			
			// aapt resource value: 0x7f0b0287
			public const int chkbCrExteriorLRFenderScratch = 2131427975;
			
			// aapt resource value: 0x7f0b028f
			public const int chkbCrExteriorLRQuarterDamage = 2131427983;
			
			// aapt resource value: 0x7f0b028e
			public const int chkbCrExteriorLRQuarterDent = 2131427982;
			
			// aapt resource value: 0x7f0b028d
			public const int chkbCrExteriorLRQuarterDing = 2131427981;
			
			// aapt resource value: 0x7f0b028b
			public const int chkbCrExteriorLRQuarterOk = 2131427979;
			
			// aapt resource value: 0x7f0b028c
			public const int chkbCrExteriorLRQuarterScratch = 2131427980;
			
			// aapt resource value: 0x7f0b026b
			public const int chkbCrExteriorPUBedDamage = 2131427947;
			
			// aapt resource value: 0x7f0b026a
			public const int chkbCrExteriorPUBedDent = 2131427946;
			
			// aapt resource value: 0x7f0b0269
			public const int chkbCrExteriorPUBedDing = 2131427945;
			
			// aapt resource value: 0x7f0b0267
			public const int chkbCrExteriorPUBedOk = 2131427943;
			
			// aapt resource value: 0x7f0b0268
			public const int chkbCrExteriorPUBedScratch = 2131427944;
			
			// aapt resource value: 0x7f0b0270
			public const int chkbCrExteriorRDoorDamage = 2131427952;
			
			// aapt resource value: 0x7f0b026f
			public const int chkbCrExteriorRDoorDent = 2131427951;
			
			// aapt resource value: 0x7f0b026e
			public const int chkbCrExteriorRDoorDing = 2131427950;
			
			// aapt resource value: 0x7f0b026c
			public const int chkbCrExteriorRDoorOk = 2131427948;
			
			// aapt resource value: 0x7f0b026d
			public const int chkbCrExteriorRDoorScratch = 2131427949;
			
			// aapt resource value: 0x7f0b0295
			public const int chkbCrExteriorRFFenderDamage = 2131427989;
			
			// aapt resource value: 0x7f0b0294
			public const int chkbCrExteriorRFFenderDent = 2131427988;
			
			// aapt resource value: 0x7f0b0293
			public const int chkbCrExteriorRFFenderDing = 2131427987;
			
			// aapt resource value: 0x7f0b0291
			public const int chkbCrExteriorRFFenderOk = 2131427985;
			
			// aapt resource value: 0x7f0b0292
			public const int chkbCrExteriorRFFenderScratch = 2131427986;
			
			// aapt resource value: 0x7f0b029a
			public const int chkbCrExteriorRFQuarterDamage = 2131427994;
			
			// aapt resource value: 0x7f0b0299
			public const int chkbCrExteriorRFQuarterDent = 2131427993;
			
			// aapt resource value: 0x7f0b0298
			public const int chkbCrExteriorRFQuarterDing = 2131427992;
			
			// aapt resource value: 0x7f0b0296
			public const int chkbCrExteriorRFQuarterOk = 2131427990;
			
			// aapt resource value: 0x7f0b0297
			public const int chkbCrExteriorRFQuarterScratch = 2131427991;
			
			// aapt resource value: 0x7f0b029f
			public const int chkbCrExteriorRFrontDoorDamage = 2131427999;
			
			// aapt resource value: 0x7f0b029e
			public const int chkbCrExteriorRFrontDoorDent = 2131427998;
			
			// aapt resource value: 0x7f0b029d
			public const int chkbCrExteriorRFrontDoorDing = 2131427997;
			
			// aapt resource value: 0x7f0b029b
			public const int chkbCrExteriorRFrontDoorOk = 2131427995;
			
			// aapt resource value: 0x7f0b029c
			public const int chkbCrExteriorRFrontDoorScratch = 2131427996;
			
			// aapt resource value: 0x7f0b02a4
			public const int chkbCrExteriorRRearDoorDamage = 2131428004;
			
			// aapt resource value: 0x7f0b02a3
			public const int chkbCrExteriorRRearDoorDent = 2131428003;
			
			// aapt resource value: 0x7f0b02a2
			public const int chkbCrExteriorRRearDoorDing = 2131428002;
			
			// aapt resource value: 0x7f0b02a0
			public const int chkbCrExteriorRRearDoorOk = 2131428000;
			
			// aapt resource value: 0x7f0b02a1
			public const int chkbCrExteriorRRearDoorScratch = 2131428001;
			
			// aapt resource value: 0x7f0b02a9
			public const int chkbCrExteriorRRearFenderDamage = 2131428009;
			
			// aapt resource value: 0x7f0b02a8
			public const int chkbCrExteriorRRearFenderDent = 2131428008;
			
			// aapt resource value: 0x7f0b02a7
			public const int chkbCrExteriorRRearFenderDing = 2131428007;
			
			// aapt resource value: 0x7f0b02a5
			public const int chkbCrExteriorRRearFenderOk = 2131428005;
			
			// aapt resource value: 0x7f0b02a6
			public const int chkbCrExteriorRRearFenderScratch = 2131428006;
			
			// aapt resource value: 0x7f0b02ae
			public const int chkbCrExteriorRRearQuarterDamage = 2131428014;
			
			// aapt resource value: 0x7f0b02ad
			public const int chkbCrExteriorRRearQuarterDent = 2131428013;
			
			// aapt resource value: 0x7f0b02ac
			public const int chkbCrExteriorRRearQuarterDing = 2131428012;
			
			// aapt resource value: 0x7f0b02aa
			public const int chkbCrExteriorRRearQuarterOk = 2131428010;
			
			// aapt resource value: 0x7f0b02ab
			public const int chkbCrExteriorRRearQuarterScratch = 2131428011;
			
			// aapt resource value: 0x7f0b0257
			public const int chkbCrExteriorRSplashPanDamage = 2131427927;
			
			// aapt resource value: 0x7f0b0256
			public const int chkbCrExteriorRSplashPanDent = 2131427926;
			
			// aapt resource value: 0x7f0b0255
			public const int chkbCrExteriorRSplashPanDing = 2131427925;
			
			// aapt resource value: 0x7f0b0253
			public const int chkbCrExteriorRSplashPanOk = 2131427923;
			
			// aapt resource value: 0x7f0b0254
			public const int chkbCrExteriorRSplashPanScratch = 2131427924;
			
			// aapt resource value: 0x7f0b0252
			public const int chkbCrExteriorRearBumperDamage = 2131427922;
			
			// aapt resource value: 0x7f0b0251
			public const int chkbCrExteriorRearBumperDent = 2131427921;
			
			// aapt resource value: 0x7f0b0250
			public const int chkbCrExteriorRearBumperDing = 2131427920;
			
			// aapt resource value: 0x7f0b024e
			public const int chkbCrExteriorRearBumperOk = 2131427918;
			
			// aapt resource value: 0x7f0b024f
			public const int chkbCrExteriorRearBumperScratch = 2131427919;
			
			// aapt resource value: 0x7f0b024b
			public const int chkbCrExteriorRoofDamage = 2131427915;
			
			// aapt resource value: 0x7f0b024a
			public const int chkbCrExteriorRoofDent = 2131427914;
			
			// aapt resource value: 0x7f0b0249
			public const int chkbCrExteriorRoofDing = 2131427913;
			
			// aapt resource value: 0x7f0b0247
			public const int chkbCrExteriorRoofOk = 2131427911;
			
			// aapt resource value: 0x7f0b0248
			public const int chkbCrExteriorRoofScratch = 2131427912;
			
			// aapt resource value: 0x7f0b0266
			public const int chkbCrExteriorTailGateDamage = 2131427942;
			
			// aapt resource value: 0x7f0b0265
			public const int chkbCrExteriorTailGateDent = 2131427941;
			
			// aapt resource value: 0x7f0b0264
			public const int chkbCrExteriorTailGateDing = 2131427940;
			
			// aapt resource value: 0x7f0b0262
			public const int chkbCrExteriorTailGateOk = 2131427938;
			
			// aapt resource value: 0x7f0b0263
			public const int chkbCrExteriorTailGateScratch = 2131427939;
			
			// aapt resource value: 0x7f0b025c
			public const int chkbCrExteriorTailLightsDamage = 2131427932;
			
			// aapt resource value: 0x7f0b025b
			public const int chkbCrExteriorTailLightsDent = 2131427931;
			
			// aapt resource value: 0x7f0b025a
			public const int chkbCrExteriorTailLightsDing = 2131427930;
			
			// aapt resource value: 0x7f0b0258
			public const int chkbCrExteriorTailLightsOk = 2131427928;
			
			// aapt resource value: 0x7f0b0259
			public const int chkbCrExteriorTailLightsScratch = 2131427929;
			
			// aapt resource value: 0x7f0b0261
			public const int chkbCrExteriorTrunkLidDamage = 2131427937;
			
			// aapt resource value: 0x7f0b0260
			public const int chkbCrExteriorTrunkLidDent = 2131427936;
			
			// aapt resource value: 0x7f0b025f
			public const int chkbCrExteriorTrunkLidDing = 2131427935;
			
			// aapt resource value: 0x7f0b025d
			public const int chkbCrExteriorTrunkLidOk = 2131427933;
			
			// aapt resource value: 0x7f0b025e
			public const int chkbCrExteriorTrunkLidScratch = 2131427934;
			
			// aapt resource value: 0x7f0b0443
			public const int chkboxOnLot = 2131428419;
			
			// aapt resource value: 0x7f0b04c6
			public const int chronometer = 2131428550;
			
			// aapt resource value: 0x7f0b0206
			public const int clearAllChanges = 2131427846;
			
			// aapt resource value: 0x7f0b0589
			public const int clear_label = 2131428745;
			
			// aapt resource value: 0x7f0b01da
			public const int client = 2131427802;
			
			// aapt resource value: 0x7f0b051f
			public const int clientAddress = 2131428639;
			
			// aapt resource value: 0x7f0b051d
			public const int clientName = 2131428637;
			
			// aapt resource value: 0x7f0b051e
			public const int clientPhoneNumber = 2131428638;
			
			// aapt resource value: 0x7f0b01f6
			public const int closeassignment_rootview = 2131427830;
			
			// aapt resource value: 0x7f0b020e
			public const int clothChkB = 2131427854;
			
			// aapt resource value: 0x7f0b0036
			public const int collapseActionView = 2131427382;
			
			// aapt resource value: 0x7f0b0512
			public const int companyAddress = 2131428626;
			
			// aapt resource value: 0x7f0b0513
			public const int companyCityStateZip = 2131428627;
			
			// aapt resource value: 0x7f0b0511
			public const int companyName = 2131428625;
			
			// aapt resource value: 0x7f0b0514
			public const int companyPhoneNumber = 2131428628;
			
			// aapt resource value: 0x7f0b01fe
			public const int conditionButtonContainer = 2131427838;
			
			// aapt resource value: 0x7f0b01fd
			public const int conditionReportFliper = 2131427837;
			
			// aapt resource value: 0x7f0b03a4
			public const int conditionreport_rootview = 2131428260;
			
			// aapt resource value: 0x7f0b05ca
			public const int contentFrame = 2131428810;
			
			// aapt resource value: 0x7f0b004c
			public const int contentPanel = 2131427404;
			
			// aapt resource value: 0x7f0b0209
			public const int crEquipmentScrollView = 2131427849;
			
			// aapt resource value: 0x7f0b0225
			public const int crExtiriorScrollView = 2131427877;
			
			// aapt resource value: 0x7f0b02e8
			public const int crGeneralCollisionDamage = 2131428072;
			
			// aapt resource value: 0x7f0b02e9
			public const int crGeneralDrivableDamage = 2131428073;
			
			// aapt resource value: 0x7f0b02eb
			public const int crGeneralMoreDamage = 2131428075;
			
			// aapt resource value: 0x7f0b02ea
			public const int crGeneralTowableDamage = 2131428074;
			
			// aapt resource value: 0x7f0b02cc
			public const int crGeneralVinSuccess = 2131428044;
			
			// aapt resource value: 0x7f0b032b
			public const int crGlassLFront = 2131428139;
			
			// aapt resource value: 0x7f0b032d
			public const int crGlassLFrontBrkn = 2131428141;
			
			// aapt resource value: 0x7f0b032e
			public const int crGlassLFrontChip = 2131428142;
			
			// aapt resource value: 0x7f0b032f
			public const int crGlassLFrontNone = 2131428143;
			
			// aapt resource value: 0x7f0b032c
			public const int crGlassLFrontOk = 2131428140;
			
			// aapt resource value: 0x7f0b0330
			public const int crGlassLRear = 2131428144;
			
			// aapt resource value: 0x7f0b0332
			public const int crGlassLRearBrkn = 2131428146;
			
			// aapt resource value: 0x7f0b0333
			public const int crGlassLRearChip = 2131428147;
			
			// aapt resource value: 0x7f0b0334
			public const int crGlassLRearNone = 2131428148;
			
			// aapt resource value: 0x7f0b0331
			public const int crGlassLRearOk = 2131428145;
			
			// aapt resource value: 0x7f0b033a
			public const int crGlassRFront = 2131428154;
			
			// aapt resource value: 0x7f0b033c
			public const int crGlassRFrontBrkn = 2131428156;
			
			// aapt resource value: 0x7f0b033d
			public const int crGlassRFrontChip = 2131428157;
			
			// aapt resource value: 0x7f0b033e
			public const int crGlassRFrontNone = 2131428158;
			
			// aapt resource value: 0x7f0b033b
			public const int crGlassRFrontOk = 2131428155;
			
			// aapt resource value: 0x7f0b033f
			public const int crGlassRRear = 2131428159;
			
			// aapt resource value: 0x7f0b0341
			public const int crGlassRRearBrkn = 2131428161;
			
			// aapt resource value: 0x7f0b0342
			public const int crGlassRRearChip = 2131428162;
			
			// aapt resource value: 0x7f0b0343
			public const int crGlassRRearNone = 2131428163;
			
			// aapt resource value: 0x7f0b0340
			public const int crGlassRRearOk = 2131428160;
			
			// aapt resource value: 0x7f0b0344
			public const int crGlassRWinshield = 2131428164;
			
			// aapt resource value: 0x7f0b0346
			public const int crGlassRWinshieldBrkn = 2131428166;
			
			// aapt resource value: 0x7f0b0347
			public const int crGlassRWinshieldChip = 2131428167;
			
			// aapt resource value: 0x7f0b0348
			public const int crGlassRWinshieldNone = 2131428168;
			
			// aapt resource value: 0x7f0b0345
			public const int crGlassRWinshieldOk = 2131428165;
			
			// aapt resource value: 0x7f0b0335
			public const int crGlassRearview = 2131428149;
			
			// aapt resource value: 0x7f0b0337
			public const int crGlassRearviewBrkn = 2131428151;
			
			// aapt resource value: 0x7f0b0338
			public const int crGlassRearviewChip = 2131428152;
			
			// aapt resource value: 0x7f0b0339
			public const int crGlassRearviewNone = 2131428153;
			
			// aapt resource value: 0x7f0b0336
			public const int crGlassRearviewOk = 2131428150;
			
			// aapt resource value: 0x7f0b0326
			public const int crGlassWinshield = 2131428134;
			
			// aapt resource value: 0x7f0b0321
			public const int crGlassWinshield1 = 2131428129;
			
			// aapt resource value: 0x7f0b0328
			public const int crGlassWinshieldBrkn = 2131428136;
			
			// aapt resource value: 0x7f0b0329
			public const int crGlassWinshieldChip = 2131428137;
			
			// aapt resource value: 0x7f0b032a
			public const int crGlassWinshieldNone = 2131428138;
			
			// aapt resource value: 0x7f0b0327
			public const int crGlassWinshieldOk = 2131428135;
			
			// aapt resource value: 0x7f0b02fe
			public const int crInteriorDash = 2131428094;
			
			// aapt resource value: 0x7f0b02ff
			public const int crInteriorDashClean = 2131428095;
			
			// aapt resource value: 0x7f0b0300
			public const int crInteriorDashDirty = 2131428096;
			
			// aapt resource value: 0x7f0b0302
			public const int crInteriorDashStained = 2131428098;
			
			// aapt resource value: 0x7f0b0301
			public const int crInteriorDashWorn = 2131428097;
			
			// aapt resource value: 0x7f0b030d
			public const int crInteriorDoorPanels = 2131428109;
			
			// aapt resource value: 0x7f0b030e
			public const int crInteriorDoorPanelsClean = 2131428110;
			
			// aapt resource value: 0x7f0b030f
			public const int crInteriorDoorPanelsDirty = 2131428111;
			
			// aapt resource value: 0x7f0b0311
			public const int crInteriorDoorPanelsStained = 2131428113;
			
			// aapt resource value: 0x7f0b0310
			public const int crInteriorDoorPanelsWorn = 2131428112;
			
			// aapt resource value: 0x7f0b031c
			public const int crInteriorFebric = 2131428124;
			
			// aapt resource value: 0x7f0b031d
			public const int crInteriorFebricClean = 2131428125;
			
			// aapt resource value: 0x7f0b031e
			public const int crInteriorFebricDirty = 2131428126;
			
			// aapt resource value: 0x7f0b0320
			public const int crInteriorFebricStained = 2131428128;
			
			// aapt resource value: 0x7f0b031f
			public const int crInteriorFebricWorn = 2131428127;
			
			// aapt resource value: 0x7f0b0303
			public const int crInteriorFrontSeat = 2131428099;
			
			// aapt resource value: 0x7f0b0304
			public const int crInteriorFrontSeatClean = 2131428100;
			
			// aapt resource value: 0x7f0b0305
			public const int crInteriorFrontSeatDirty = 2131428101;
			
			// aapt resource value: 0x7f0b0307
			public const int crInteriorFrontSeatStained = 2131428103;
			
			// aapt resource value: 0x7f0b0306
			public const int crInteriorFrontSeatWorn = 2131428102;
			
			// aapt resource value: 0x7f0b0317
			public const int crInteriorHeadliner = 2131428119;
			
			// aapt resource value: 0x7f0b0318
			public const int crInteriorHeadlinerClean = 2131428120;
			
			// aapt resource value: 0x7f0b0319
			public const int crInteriorHeadlinerDirty = 2131428121;
			
			// aapt resource value: 0x7f0b031b
			public const int crInteriorHeadlinerStained = 2131428123;
			
			// aapt resource value: 0x7f0b031a
			public const int crInteriorHeadlinerWorn = 2131428122;
			
			// aapt resource value: 0x7f0b0312
			public const int crInteriorMatCarpet = 2131428114;
			
			// aapt resource value: 0x7f0b0313
			public const int crInteriorMatCarpetClean = 2131428115;
			
			// aapt resource value: 0x7f0b0314
			public const int crInteriorMatCarpetDirty = 2131428116;
			
			// aapt resource value: 0x7f0b0316
			public const int crInteriorMatCarpetStained = 2131428118;
			
			// aapt resource value: 0x7f0b0315
			public const int crInteriorMatCarpetWorn = 2131428117;
			
			// aapt resource value: 0x7f0b0308
			public const int crInteriorRearSeat = 2131428104;
			
			// aapt resource value: 0x7f0b0309
			public const int crInteriorRearSeatClean = 2131428105;
			
			// aapt resource value: 0x7f0b030a
			public const int crInteriorRearSeatDirty = 2131428106;
			
			// aapt resource value: 0x7f0b030c
			public const int crInteriorRearSeatStained = 2131428108;
			
			// aapt resource value: 0x7f0b030b
			public const int crInteriorRearSeatWorn = 2131428107;
			
			// aapt resource value: 0x7f0b02f8
			public const int crInteriorScrollView = 2131428088;
			
			// aapt resource value: 0x7f0b0362
			public const int crMechanicalBattery = 2131428194;
			
			// aapt resource value: 0x7f0b0365
			public const int crMechanicalBatteryInoperable = 2131428197;
			
			// aapt resource value: 0x7f0b0363
			public const int crMechanicalBatteryOk = 2131428195;
			
			// aapt resource value: 0x7f0b0364
			public const int crMechanicalBatteryRough = 2131428196;
			
			// aapt resource value: 0x7f0b0366
			public const int crMechanicalBatteryUnknown = 2131428198;
			
			// aapt resource value: 0x7f0b035d
			public const int crMechanicalBreaks = 2131428189;
			
			// aapt resource value: 0x7f0b0360
			public const int crMechanicalBreaksInoperable = 2131428192;
			
			// aapt resource value: 0x7f0b035e
			public const int crMechanicalBreaksOk = 2131428190;
			
			// aapt resource value: 0x7f0b035f
			public const int crMechanicalBreaksRough = 2131428191;
			
			// aapt resource value: 0x7f0b0361
			public const int crMechanicalBreaksUnknown = 2131428193;
			
			// aapt resource value: 0x7f0b0358
			public const int crMechanicalClutch = 2131428184;
			
			// aapt resource value: 0x7f0b035b
			public const int crMechanicalClutchInoperable = 2131428187;
			
			// aapt resource value: 0x7f0b0359
			public const int crMechanicalClutchOk = 2131428185;
			
			// aapt resource value: 0x7f0b035a
			public const int crMechanicalClutchRough = 2131428186;
			
			// aapt resource value: 0x7f0b035c
			public const int crMechanicalClutchUnknown = 2131428188;
			
			// aapt resource value: 0x7f0b034e
			public const int crMechanicalEngine = 2131428174;
			
			// aapt resource value: 0x7f0b0351
			public const int crMechanicalEngineInoperable = 2131428177;
			
			// aapt resource value: 0x7f0b034f
			public const int crMechanicalEngineOk = 2131428175;
			
			// aapt resource value: 0x7f0b0350
			public const int crMechanicalEngineRough = 2131428176;
			
			// aapt resource value: 0x7f0b0352
			public const int crMechanicalEngineUnknown = 2131428178;
			
			// aapt resource value: 0x7f0b0367
			public const int crMechanicalFrontEnd = 2131428199;
			
			// aapt resource value: 0x7f0b036a
			public const int crMechanicalFrontEndInoperable = 2131428202;
			
			// aapt resource value: 0x7f0b0368
			public const int crMechanicalFrontEndOk = 2131428200;
			
			// aapt resource value: 0x7f0b0369
			public const int crMechanicalFrontEndRough = 2131428201;
			
			// aapt resource value: 0x7f0b036b
			public const int crMechanicalFrontEndUnknown = 2131428203;
			
			// aapt resource value: 0x7f0b036c
			public const int crMechanicalRearEnd = 2131428204;
			
			// aapt resource value: 0x7f0b036f
			public const int crMechanicalRearEndInoperable = 2131428207;
			
			// aapt resource value: 0x7f0b036d
			public const int crMechanicalRearEndOk = 2131428205;
			
			// aapt resource value: 0x7f0b036e
			public const int crMechanicalRearEndRough = 2131428206;
			
			// aapt resource value: 0x7f0b0370
			public const int crMechanicalRearEndUnknown = 2131428208;
			
			// aapt resource value: 0x7f0b0349
			public const int crMechanicalScrollView = 2131428169;
			
			// aapt resource value: 0x7f0b0353
			public const int crMechanicalTransmission = 2131428179;
			
			// aapt resource value: 0x7f0b0356
			public const int crMechanicalTransmissionInoperable = 2131428182;
			
			// aapt resource value: 0x7f0b0354
			public const int crMechanicalTransmissionOk = 2131428180;
			
			// aapt resource value: 0x7f0b0355
			public const int crMechanicalTransmissionRough = 2131428181;
			
			// aapt resource value: 0x7f0b0357
			public const int crMechanicalTransmissionUnknown = 2131428183;
			
			// aapt resource value: 0x7f0b0380
			public const int crTireLFront = 2131428224;
			
			// aapt resource value: 0x7f0b0382
			public const int crTireLFrontFair = 2131428226;
			
			// aapt resource value: 0x7f0b0384
			public const int crTireLFrontFlat = 2131428228;
			
			// aapt resource value: 0x7f0b0381
			public const int crTireLFrontGood = 2131428225;
			
			// aapt resource value: 0x7f0b0385
			public const int crTireLFrontNone = 2131428229;
			
			// aapt resource value: 0x7f0b0383
			public const int crTireLFrontPoor = 2131428227;
			
			// aapt resource value: 0x7f0b0386
			public const int crTireLRear = 2131428230;
			
			// aapt resource value: 0x7f0b0388
			public const int crTireLRearFair = 2131428232;
			
			// aapt resource value: 0x7f0b038a
			public const int crTireLRearFlat = 2131428234;
			
			// aapt resource value: 0x7f0b0387
			public const int crTireLRearGood = 2131428231;
			
			// aapt resource value: 0x7f0b038b
			public const int crTireLRearNone = 2131428235;
			
			// aapt resource value: 0x7f0b0389
			public const int crTireLRearPoor = 2131428233;
			
			// aapt resource value: 0x7f0b0392
			public const int crTireRFront = 2131428242;
			
			// aapt resource value: 0x7f0b0394
			public const int crTireRFrontFair = 2131428244;
			
			// aapt resource value: 0x7f0b0396
			public const int crTireRFrontFlat = 2131428246;
			
			// aapt resource value: 0x7f0b0393
			public const int crTireRFrontGood = 2131428243;
			
			// aapt resource value: 0x7f0b0397
			public const int crTireRFrontNone = 2131428247;
			
			// aapt resource value: 0x7f0b0395
			public const int crTireRFrontPoor = 2131428245;
			
			// aapt resource value: 0x7f0b038c
			public const int crTireRRear = 2131428236;
			
			// aapt resource value: 0x7f0b038e
			public const int crTireRRearFair = 2131428238;
			
			// aapt resource value: 0x7f0b0390
			public const int crTireRRearFlat = 2131428240;
			
			// aapt resource value: 0x7f0b038d
			public const int crTireRRearGood = 2131428237;
			
			// aapt resource value: 0x7f0b0391
			public const int crTireRRearNone = 2131428241;
			
			// aapt resource value: 0x7f0b038f
			public const int crTireRRearPoor = 2131428239;
			
			// aapt resource value: 0x7f0b0398
			public const int crTireSpare = 2131428248;
			
			// aapt resource value: 0x7f0b039a
			public const int crTireSpareFair = 2131428250;
			
			// aapt resource value: 0x7f0b039c
			public const int crTireSpareFlat = 2131428252;
			
			// aapt resource value: 0x7f0b0399
			public const int crTireSpareGood = 2131428249;
			
			// aapt resource value: 0x7f0b039d
			public const int crTireSpareNone = 2131428253;
			
			// aapt resource value: 0x7f0b039b
			public const int crTireSparePoor = 2131428251;
			
			// aapt resource value: 0x7f0b037a
			public const int crTiresAndWheelScrollView = 2131428218;
			
			// aapt resource value: 0x7f0b0204
			public const int cr_equipment = 2131427844;
			
			// aapt resource value: 0x7f0b0200
			public const int cr_exterior = 2131427840;
			
			// aapt resource value: 0x7f0b01ff
			public const int cr_general = 2131427839;
			
			// aapt resource value: 0x7f0b0202
			public const int cr_interior = 2131427842;
			
			// aapt resource value: 0x7f0b0203
			public const int cr_mechanical = 2131427843;
			
			// aapt resource value: 0x7f0b0205
			public const int cr_notes = 2131427845;
			
			// aapt resource value: 0x7f0b0201
			public const int cr_tires_weel = 2131427841;
			
			// aapt resource value: 0x7f0b0214
			public const int cruiseControlChkB = 2131427860;
			
			// aapt resource value: 0x7f0b0053
			public const int custom = 2131427411;
			
			// aapt resource value: 0x7f0b03b0
			public const int customListView = 2131428272;
			
			// aapt resource value: 0x7f0b0052
			public const int customPanel = 2131427410;
			
			// aapt resource value: 0x7f0b001a
			public const int dark = 2131427354;
			
			// aapt resource value: 0x7f0b01d6
			public const int debtor = 2131427798;
			
			// aapt resource value: 0x7f0b0535
			public const int debtorAddressAndType = 2131428661;
			
			// aapt resource value: 0x7f0b0533
			public const int debtorName = 2131428659;
			
			// aapt resource value: 0x7f0b0534
			public const int debtorPhoneNumAndType = 2131428660;
			
			// aapt resource value: 0x7f0b03b6
			public const int debtoraddresslistresults_rootview = 2131428278;
			
			// aapt resource value: 0x7f0b0060
			public const int decor_content_parent = 2131427424;
			
			// aapt resource value: 0x7f0b0046
			public const int default_activity_button = 2131427398;
			
			// aapt resource value: 0x7f0b053d
			public const int deliveryInstructions = 2131428669;
			
			// aapt resource value: 0x7f0b001e
			public const int disableHome = 2131427358;
			
			// aapt resource value: 0x7f0b01bc
			public const int dispatchtransfer_rootview = 2131427772;
			
			// aapt resource value: 0x7f0b052f
			public const int doorKeyCode = 2131428655;
			
			// aapt resource value: 0x7f0b0518
			public const int dtOrderRecieved = 2131428632;
			
			// aapt resource value: 0x7f0b0222
			public const int dvdPlayerChkB = 2131427874;
			
			// aapt resource value: 0x7f0b00b0
			public const int editTextAddDebtorAddress1 = 2131427504;
			
			// aapt resource value: 0x7f0b00b1
			public const int editTextAddDebtorAddress2 = 2131427505;
			
			// aapt resource value: 0x7f0b00b8
			public const int editTextAddDebtorAddressComments = 2131427512;
			
			// aapt resource value: 0x7f0b00af
			public const int editTextAddDebtorAddressCompany = 2131427503;
			
			// aapt resource value: 0x7f0b00b2
			public const int editTextAddDebtorCity = 2131427506;
			
			// aapt resource value: 0x7f0b00b5
			public const int editTextAddDebtorCounty = 2131427509;
			
			// aapt resource value: 0x7f0b00b4
			public const int editTextAddDebtorZipCode = 2131427508;
			
			// aapt resource value: 0x7f0b00cc
			public const int editTextAddPaycardLineItemAdjustedFee = 2131427532;
			
			// aapt resource value: 0x7f0b00c8
			public const int editTextAddPaycardLineItemFreeQuantity = 2131427528;
			
			// aapt resource value: 0x7f0b00cf
			public const int editTextAddPaycardLineItemNotes = 2131427535;
			
			// aapt resource value: 0x7f0b00c6
			public const int editTextAddPaycardLineItemQuantity = 2131427526;
			
			// aapt resource value: 0x7f0b00ca
			public const int editTextAddPaycardLineItemStandardFee = 2131427530;
			
			// aapt resource value: 0x7f0b00bc
			public const int editTextAddPaycardNote = 2131427516;
			
			// aapt resource value: 0x7f0b00fd
			public const int editTextAddUpdateNote = 2131427581;
			
			// aapt resource value: 0x7f0b0506
			public const int editTextAddUpdateProximityNote = 2131428614;
			
			// aapt resource value: 0x7f0b00eb
			public const int editTextAddressListSearchCity = 2131427563;
			
			// aapt resource value: 0x7f0b00ea
			public const int editTextAddressListSearchZipCode = 2131427562;
			
			// aapt resource value: 0x7f0b010c
			public const int editTextAdminChallengePassword = 2131427596;
			
			// aapt resource value: 0x7f0b010b
			public const int editTextAdminChallengeUserName = 2131427595;
			
			// aapt resource value: 0x7f0b0138
			public const int editTextAssetRecoveryDeliveryInstructions = 2131427640;
			
			// aapt resource value: 0x7f0b0186
			public const int editTextAssetRecoveryFullAgency_AgencyAddress1 = 2131427718;
			
			// aapt resource value: 0x7f0b0187
			public const int editTextAssetRecoveryFullAgency_AgencyAddress2 = 2131427719;
			
			// aapt resource value: 0x7f0b0188
			public const int editTextAssetRecoveryFullAgency_AgencyCity = 2131427720;
			
			// aapt resource value: 0x7f0b0184
			public const int editTextAssetRecoveryFullAgency_AgencyName = 2131427716;
			
			// aapt resource value: 0x7f0b0183
			public const int editTextAssetRecoveryFullAgency_AgencyNote = 2131427715;
			
			// aapt resource value: 0x7f0b018a
			public const int editTextAssetRecoveryFullAgency_AgencyZip = 2131427722;
			
			// aapt resource value: 0x7f0b0185
			public const int editTextAssetRecoveryFullAgency_PhoneNumber = 2131427717;
			
			// aapt resource value: 0x7f0b017f
			public const int editTextAssetRecoveryFullNotes_DeliveryInstructionsNote = 2131427711;
			
			// aapt resource value: 0x7f0b017c
			public const int editTextAssetRecoveryFullNotes_RecoveryNote = 2131427708;
			
			// aapt resource value: 0x7f0b0128
			public const int editTextAssetRecoveryMileage = 2131427624;
			
			// aapt resource value: 0x7f0b012a
			public const int editTextAssetRecoveryPoliceAgency = 2131427626;
			
			// aapt resource value: 0x7f0b012b
			public const int editTextAssetRecoveryPoliceAgencyAddress1 = 2131427627;
			
			// aapt resource value: 0x7f0b012c
			public const int editTextAssetRecoveryPoliceAgencyAddress2 = 2131427628;
			
			// aapt resource value: 0x7f0b012d
			public const int editTextAssetRecoveryPoliceAgencyCity = 2131427629;
			
			// aapt resource value: 0x7f0b0130
			public const int editTextAssetRecoveryPoliceAgencyNote = 2131427632;
			
			// aapt resource value: 0x7f0b012f
			public const int editTextAssetRecoveryPoliceAgencyZip = 2131427631;
			
			// aapt resource value: 0x7f0b01fa
			public const int editTextCloseAssignmentReasonText = 2131427834;
			
			// aapt resource value: 0x7f0b03af
			public const int editTextConditionRepor_StorageFee = 2131428271;
			
			// aapt resource value: 0x7f0b03a9
			public const int editTextConditionReportColor = 2131428265;
			
			// aapt resource value: 0x7f0b03a7
			public const int editTextConditionReportLicensePlate = 2131428263;
			
			// aapt resource value: 0x7f0b03a6
			public const int editTextConditionReportMileage = 2131428262;
			
			// aapt resource value: 0x7f0b03ad
			public const int editTextConditionReportNote = 2131428269;
			
			// aapt resource value: 0x7f0b03ae
			public const int editTextConditionReport_RepoFee = 2131428270;
			
			// aapt resource value: 0x7f0b03ed
			public const int editTextHoldAssignmentReasonText = 2131428333;
			
			// aapt resource value: 0x7f0b0476
			public const int editTextLPRCloudSubmissionMake = 2131428470;
			
			// aapt resource value: 0x7f0b0477
			public const int editTextLPRCloudSubmissionModel = 2131428471;
			
			// aapt resource value: 0x7f0b0474
			public const int editTextLPRCloudSubmissionPlateNumber = 2131428468;
			
			// aapt resource value: 0x7f0b03f5
			public const int editTextLockScreenLoginID = 2131428341;
			
			// aapt resource value: 0x7f0b03f6
			public const int editTextLockScreenPassword = 2131428342;
			
			// aapt resource value: 0x7f0b03fa
			public const int editTextLockScreenPin = 2131428346;
			
			// aapt resource value: 0x7f0b0104
			public const int editTextLockScreenPin1 = 2131427588;
			
			// aapt resource value: 0x7f0b0105
			public const int editTextLockScreenPin2 = 2131427589;
			
			// aapt resource value: 0x7f0b040c
			public const int editTextLotAccountNumber = 2131428364;
			
			// aapt resource value: 0x7f0b041c
			public const int editTextLotAsset = 2131428380;
			
			// aapt resource value: 0x7f0b040e
			public const int editTextLotOverviewAccountBalance = 2131428366;
			
			// aapt resource value: 0x7f0b0418
			public const int editTextLotOverviewAdjuster = 2131428376;
			
			// aapt resource value: 0x7f0b0405
			public const int editTextLotOverviewClient = 2131428357;
			
			// aapt resource value: 0x7f0b041e
			public const int editTextLotOverviewColor = 2131428382;
			
			// aapt resource value: 0x7f0b041a
			public const int editTextLotOverviewDaysPastView = 2131428378;
			
			// aapt resource value: 0x7f0b03fd
			public const int editTextLotOverviewDebtor = 2131428349;
			
			// aapt resource value: 0x7f0b042a
			public const int editTextLotOverviewDispatched = 2131428394;
			
			// aapt resource value: 0x7f0b03ff
			public const int editTextLotOverviewDob = 2131428351;
			
			// aapt resource value: 0x7f0b0403
			public const int editTextLotOverviewHomeAddress = 2131428355;
			
			// aapt resource value: 0x7f0b0438
			public const int editTextLotOverviewInvoiceAmount = 2131428408;
			
			// aapt resource value: 0x7f0b042c
			public const int editTextLotOverviewKeycodes = 2131428396;
			
			// aapt resource value: 0x7f0b0409
			public const int editTextLotOverviewLegal = 2131428361;
			
			// aapt resource value: 0x7f0b0424
			public const int editTextLotOverviewLicense = 2131428388;
			
			// aapt resource value: 0x7f0b0422
			public const int editTextLotOverviewMileage = 2131428386;
			
			// aapt resource value: 0x7f0b0412
			public const int editTextLotOverviewPastDueBalance = 2131428370;
			
			// aapt resource value: 0x7f0b0414
			public const int editTextLotOverviewPastDueDate = 2131428372;
			
			// aapt resource value: 0x7f0b0410
			public const int editTextLotOverviewPaymentAmount = 2131428368;
			
			// aapt resource value: 0x7f0b0428
			public const int editTextLotOverviewRecieved = 2131428392;
			
			// aapt resource value: 0x7f0b0430
			public const int editTextLotOverviewRecovered = 2131428400;
			
			// aapt resource value: 0x7f0b0432
			public const int editTextLotOverviewRecoveredBy = 2131428402;
			
			// aapt resource value: 0x7f0b0416
			public const int editTextLotOverviewRecoveryCompany1 = 2131428374;
			
			// aapt resource value: 0x7f0b040a
			public const int editTextLotOverviewRelatedAssignment = 2131428362;
			
			// aapt resource value: 0x7f0b0407
			public const int editTextLotOverviewRep = 2131428359;
			
			// aapt resource value: 0x7f0b03fe
			public const int editTextLotOverviewSSN = 2131428350;
			
			// aapt resource value: 0x7f0b0426
			public const int editTextLotOverviewShared = 2131428390;
			
			// aapt resource value: 0x7f0b042e
			public const int editTextLotOverviewSpecialInstruction = 2131428398;
			
			// aapt resource value: 0x7f0b0434
			public const int editTextLotOverviewStatus = 2131428404;
			
			// aapt resource value: 0x7f0b0436
			public const int editTextLotOverviewStorageStatus = 2131428406;
			
			// aapt resource value: 0x7f0b0420
			public const int editTextLotOverviewVIN = 2131428384;
			
			// aapt resource value: 0x7f0b0401
			public const int editTextLotOverviewWorkAddress = 2131428353;
			
			// aapt resource value: 0x7f0b0456
			public const int editTextLotStatusChange_City = 2131428438;
			
			// aapt resource value: 0x7f0b044a
			public const int editTextLotStatusChange_Notes = 2131428426;
			
			// aapt resource value: 0x7f0b0454
			public const int editTextLotStatusChange_PickupAddress = 2131428436;
			
			// aapt resource value: 0x7f0b0452
			public const int editTextLotStatusChange_PickupLocation = 2131428434;
			
			// aapt resource value: 0x7f0b0450
			public const int editTextLotStatusChange_PickupName = 2131428432;
			
			// aapt resource value: 0x7f0b045a
			public const int editTextLotStatusChange_Zip = 2131428442;
			
			// aapt resource value: 0x7f0b04d7
			public const int editTextPasswordReset1 = 2131428567;
			
			// aapt resource value: 0x7f0b04d8
			public const int editTextPasswordReset2 = 2131428568;
			
			// aapt resource value: 0x7f0b04ff
			public const int editTextPopupSingleEditText = 2131428607;
			
			// aapt resource value: 0x7f0b050d
			public const int editTextReactivateAssignmentReasonText = 2131428621;
			
			// aapt resource value: 0x7f0b0563
			public const int editTextSearchAssignmentIdentity = 2131428707;
			
			// aapt resource value: 0x7f0b0564
			public const int editTextSearchClientAccountNumber = 2131428708;
			
			// aapt resource value: 0x7f0b0566
			public const int editTextSearchDebtorLastName = 2131428710;
			
			// aapt resource value: 0x7f0b0565
			public const int editTextSearchLicenseNumber = 2131428709;
			
			// aapt resource value: 0x7f0b0562
			public const int editTextSearchVin = 2131428706;
			
			// aapt resource value: 0x7f0b059c
			public const int editTextUrgentNote = 2131428764;
			
			// aapt resource value: 0x7f0b05c9
			public const int editTextVolSurrenderDebtorEmail = 2131428809;
			
			// aapt resource value: 0x7f0b05c7
			public const int editTextVolSurrenderNotes = 2131428807;
			
			// aapt resource value: 0x7f0b03cb
			public const int editTextpopupFrontFees_Amount = 2131428299;
			
			// aapt resource value: 0x7f0b03ca
			public const int editTextpopupFrontFees_Name = 2131428298;
			
			// aapt resource value: 0x7f0b0064
			public const int edit_query = 2131427428;
			
			// aapt resource value: 0x7f0b02e7
			public const int edittextCRRepoFee = 2131428071;
			
			// aapt resource value: 0x7f0b02e5
			public const int edittextCRStorageFee = 2131428069;
			
			// aapt resource value: 0x7f0b002d
			public const int end = 2131427373;
			
			// aapt resource value: 0x7f0b04cc
			public const int end_padder = 2131428556;
			
			// aapt resource value: 0x7f0b02f5
			public const int equipment = 2131428085;
			
			// aapt resource value: 0x7f0b03bb
			public const int eula_rootview = 2131428283;
			
			// aapt resource value: 0x7f0b0044
			public const int expand_activities_button = 2131427396;
			
			// aapt resource value: 0x7f0b0058
			public const int expanded_menu = 2131427416;
			
			// aapt resource value: 0x7f0b02f1
			public const int exterior = 2131428081;
			
			// aapt resource value: 0x7f0b02ed
			public const int flatBedRequired = 2131428077;
			
			// aapt resource value: 0x7f0b0217
			public const int floorMatsID = 2131427863;
			
			// aapt resource value: 0x7f0b003e
			public const int forever = 2131427390;
			
			// aapt resource value: 0x7f0b03b7
			public const int galleryLoadScreen = 2131428279;
			
			// aapt resource value: 0x7f0b05a8
			public const int galleryViewAssetPhotos = 2131428776;
			
			// aapt resource value: 0x7f0b02f0
			public const int general = 2131428080;
			
			// aapt resource value: 0x7f0b047e
			public const int gridview = 2131428478;
			
			// aapt resource value: 0x7f0b022d
			public const int headDamage = 2131427885;
			
			// aapt resource value: 0x7f0b022c
			public const int headDent = 2131427884;
			
			// aapt resource value: 0x7f0b022b
			public const int headDing = 2131427883;
			
			// aapt resource value: 0x7f0b0229
			public const int headOK = 2131427881;
			
			// aapt resource value: 0x7f0b022a
			public const int headScratch = 2131427882;
			
			// aapt resource value: 0x7f0b03e9
			public const int holdassignment_rootview = 2131428329;
			
			// aapt resource value: 0x7f0b0004
			public const int home = 2131427332;
			
			// aapt resource value: 0x7f0b001f
			public const int homeAsUp = 2131427359;
			
			// aapt resource value: 0x7f0b0445
			public const int horizontalLayout1 = 2131428421;
			
			// aapt resource value: 0x7f0b008b
			public const int horizontalPager = 2131427467;
			
			// aapt resource value: 0x7f0b000f
			public const int hybrid = 2131427343;
			
			// aapt resource value: 0x7f0b0048
			public const int icon = 2131427400;
			
			// aapt resource value: 0x7f0b04cb
			public const int icon_group = 2131428555;
			
			// aapt resource value: 0x7f0b0016
			public const int icon_only = 2131427350;
			
			// aapt resource value: 0x7f0b0037
			public const int ifRoom = 2131427383;
			
			// aapt resource value: 0x7f0b052e
			public const int ignitionKeyCode = 2131428654;
			
			// aapt resource value: 0x7f0b0045
			public const int image = 2131427397;
			
			// aapt resource value: 0x7f0b0077
			public const int imageAssignmentPhotoAdditional = 2131427447;
			
			// aapt resource value: 0x7f0b0072
			public const int imageAssignmentPhotoExteriorFront = 2131427442;
			
			// aapt resource value: 0x7f0b0073
			public const int imageAssignmentPhotoExteriorLeft = 2131427443;
			
			// aapt resource value: 0x7f0b0075
			public const int imageAssignmentPhotoExteriorRear = 2131427445;
			
			// aapt resource value: 0x7f0b0074
			public const int imageAssignmentPhotoExteriorRight = 2131427444;
			
			// aapt resource value: 0x7f0b0076
			public const int imageAssignmentPhotoInterior = 2131427446;
			
			// aapt resource value: 0x7f0b04fe
			public const int imageButtonPhotoCaptureTakePhotos = 2131428606;
			
			// aapt resource value: 0x7f0b04fb
			public const int imageButtonPhotoCaptureUploadFromGallery = 2131428603;
			
			// aapt resource value: 0x7f0b01e9
			public const int imageItemAssignAdjusterViewUserTypeImage = 2131427817;
			
			// aapt resource value: 0x7f0b010d
			public const int imageItemAssignDebtorViewAssetTypeImage = 2131427597;
			
			// aapt resource value: 0x7f0b03b3
			public const int imageItemAssignDebtorViewDebtorTypeImage = 2131428275;
			
			// aapt resource value: 0x7f0b0591
			public const int imageItemAssignUpdateViewUpdateTypeImage = 2131428753;
			
			// aapt resource value: 0x7f0b0107
			public const int imageItemAssignViewAdjusterTypeImage = 2131427591;
			
			// aapt resource value: 0x7f0b0541
			public const int imageItemAssignViewRepresentativeTypeImage = 2131428673;
			
			// aapt resource value: 0x7f0b01f0
			public const int imageItemClientRequestUpdateNotificaiton = 2131427824;
			
			// aapt resource value: 0x7f0b03b1
			public const int imageItemCustomList = 2131428273;
			
			// aapt resource value: 0x7f0b03c1
			public const int imageItemFirstUpdateNotificaiton = 2131428289;
			
			// aapt resource value: 0x7f0b04b2
			public const int imageItemNewAssignmentNotificaiton = 2131428530;
			
			// aapt resource value: 0x7f0b04cd
			public const int imageItemOverdueAssignmentUpdateNotification = 2131428557;
			
			// aapt resource value: 0x7f0b04d9
			public const int imageItemPaycardItemImage = 2131428569;
			
			// aapt resource value: 0x7f0b0572
			public const int imageItemSearchListAssignPriority = 2131428722;
			
			// aapt resource value: 0x7f0b0573
			public const int imageItemSearchListAssignSharedPrimary = 2131428723;
			
			// aapt resource value: 0x7f0b0571
			public const int imageItemSearchListAssignStatus = 2131428721;
			
			// aapt resource value: 0x7f0b0570
			public const int imageItemSearchListAssignType = 2131428720;
			
			// aapt resource value: 0x7f0b059f
			public const int imageItemUrgentNoteNotification = 2131428767;
			
			// aapt resource value: 0x7f0b00d6
			public const int imageItemViewAddressTypeImage = 2131427542;
			
			// aapt resource value: 0x7f0b04f6
			public const int imageItemViewPhoneTypeImage = 2131428598;
			
			// aapt resource value: 0x7f0b058e
			public const int imageView1 = 2131428750;
			
			// aapt resource value: 0x7f0b058f
			public const int imageView2 = 2131428751;
			
			// aapt resource value: 0x7f0b017a
			public const int imageViewAssetFullRecoveryAgencyTab = 2131427706;
			
			// aapt resource value: 0x7f0b0177
			public const int imageViewAssetFullRecoveryAssetTab = 2131427703;
			
			// aapt resource value: 0x7f0b017b
			public const int imageViewAssetFullRecoveryNotesTab = 2131427707;
			
			// aapt resource value: 0x7f0b0179
			public const int imageViewAssetFullRecoveryRecAddressTab = 2131427705;
			
			// aapt resource value: 0x7f0b0178
			public const int imageViewAssetFullRecoveryStorageTab = 2131427704;
			
			// aapt resource value: 0x7f0b01a1
			public const int imageViewLeftSwipe = 2131427745;
			
			// aapt resource value: 0x7f0b045d
			public const int imageViewLotStatusChange_Cancel = 2131428445;
			
			// aapt resource value: 0x7f0b045c
			public const int imageViewLotStatusChange_Submit = 2131428444;
			
			// aapt resource value: 0x7f0b0490
			public const int imageViewNotificationsFirstUpdateIcon = 2131428496;
			
			// aapt resource value: 0x7f0b048b
			public const int imageViewNotificationsNewAssignmentsIcon = 2131428491;
			
			// aapt resource value: 0x7f0b049a
			public const int imageViewNotificationsOverdueAssignmentsIcon = 2131428506;
			
			// aapt resource value: 0x7f0b0495
			public const int imageViewNotificationsRequestedUpdatesIcon = 2131428501;
			
			// aapt resource value: 0x7f0b049f
			public const int imageViewNotificationsUrgentNotesIcon = 2131428511;
			
			// aapt resource value: 0x7f0b01a3
			public const int imageViewRightSwipe = 2131427747;
			
			// aapt resource value: 0x7f0b054b
			public const int imageViewRunListItemAddressType = 2131428683;
			
			// aapt resource value: 0x7f0b054d
			public const int imageViewRunListItemAssignmentStatus = 2131428685;
			
			// aapt resource value: 0x7f0b054c
			public const int imageViewRunListItemAssignmentType = 2131428684;
			
			// aapt resource value: 0x7f0b054e
			public const int imageViewRunListItemPriority = 2131428686;
			
			// aapt resource value: 0x7f0b00e6
			public const int imgAddressListResultsCreateRunList = 2131427558;
			
			// aapt resource value: 0x7f0b00e5
			public const int imgAddressListResultsDeleteRunList = 2131427557;
			
			// aapt resource value: 0x7f0b00e7
			public const int imgAddressListResultsMapAll = 2131427559;
			
			// aapt resource value: 0x7f0b00f0
			public const int imgAddressListSearchClear = 2131427568;
			
			// aapt resource value: 0x7f0b00f1
			public const int imgAddressListSearchSearch = 2131427569;
			
			// aapt resource value: 0x7f0b00ba
			public const int imgButtonAddPaycard = 2131427514;
			
			// aapt resource value: 0x7f0b056c
			public const int imgClear = 2131428716;
			
			// aapt resource value: 0x7f0b056e
			public const int imgQrcode = 2131428718;
			
			// aapt resource value: 0x7f0b056d
			public const int imgSearch = 2131428717;
			
			// aapt resource value: 0x7f0b04c7
			public const int info = 2131428551;
			
			// aapt resource value: 0x7f0b0079
			public const int inputChangeStatusReason = 2131427449;
			
			// aapt resource value: 0x7f0b0379
			public const int inputConditionReportNotes = 2131428217;
			
			// aapt resource value: 0x7f0b03f2
			public const int inputSelectedItemQuantity = 2131428338;
			
			// aapt resource value: 0x7f0b02d6
			public const int inputValueCRGeneralLicense = 2131428054;
			
			// aapt resource value: 0x7f0b02d8
			public const int inputValueCRGeneralState = 2131428056;
			
			// aapt resource value: 0x7f0b02dc
			public const int inputValueColor = 2131428060;
			
			// aapt resource value: 0x7f0b02da
			public const int inputValueCountry = 2131428058;
			
			// aapt resource value: 0x7f0b02de
			public const int inputValueExpirationMonth = 2131428062;
			
			// aapt resource value: 0x7f0b02df
			public const int inputValueExpirationYear = 2131428063;
			
			// aapt resource value: 0x7f0b02e3
			public const int inputValueMilleage = 2131428067;
			
			// aapt resource value: 0x7f0b02e1
			public const int inputValueOdometerType = 2131428065;
			
			// aapt resource value: 0x7f0b03d1
			public const int input_email = 2131428305;
			
			// aapt resource value: 0x7f0b03d3
			public const int input_message = 2131428307;
			
			// aapt resource value: 0x7f0b03d0
			public const int input_name = 2131428304;
			
			// aapt resource value: 0x7f0b03de
			public const int input_password = 2131428318;
			
			// aapt resource value: 0x7f0b03d2
			public const int input_subject = 2131428306;
			
			// aapt resource value: 0x7f0b02f3
			public const int interiorGlass = 2131428083;
			
			// aapt resource value: 0x7f0b02f9
			public const int interiorHead = 2131428089;
			
			// aapt resource value: 0x7f0b003f
			public const int italic = 2131427391;
			
			// aapt resource value: 0x7f0b03e5
			public const int label_author = 2131428325;
			
			// aapt resource value: 0x7f0b03e6
			public const int label_date = 2131428326;
			
			// aapt resource value: 0x7f0b03d8
			public const int label_last_updated = 2131428312;
			
			// aapt resource value: 0x7f0b03cd
			public const int label_message = 2131428301;
			
			// aapt resource value: 0x7f0b03e7
			public const int label_text = 2131428327;
			
			// aapt resource value: 0x7f0b03e1
			public const int label_title = 2131428321;
			
			// aapt resource value: 0x7f0b03e2
			public const int label_version = 2131428322;
			
			// aapt resource value: 0x7f0b0378
			public const int laserChkB = 2131428216;
			
			// aapt resource value: 0x7f0b0510
			public const int layout1 = 2131428624;
			
			// aapt resource value: 0x7f0b0536
			public const int layout10 = 2131428662;
			
			// aapt resource value: 0x7f0b0537
			public const int layout11 = 2131428663;
			
			// aapt resource value: 0x7f0b053a
			public const int layout12 = 2131428666;
			
			// aapt resource value: 0x7f0b053b
			public const int layout13 = 2131428667;
			
			// aapt resource value: 0x7f0b053c
			public const int layout14 = 2131428668;
			
			// aapt resource value: 0x7f0b0516
			public const int layout2 = 2131428630;
			
			// aapt resource value: 0x7f0b051b
			public const int layout3 = 2131428635;
			
			// aapt resource value: 0x7f0b051c
			public const int layout4 = 2131428636;
			
			// aapt resource value: 0x7f0b0524
			public const int layout6 = 2131428644;
			
			// aapt resource value: 0x7f0b052a
			public const int layout6C = 2131428650;
			
			// aapt resource value: 0x7f0b0523
			public const int layout6b = 2131428643;
			
			// aapt resource value: 0x7f0b0531
			public const int layout8 = 2131428657;
			
			// aapt resource value: 0x7f0b0532
			public const int layout9 = 2131428658;
			
			// aapt resource value: 0x7f0b050f
			public const int layoutA = 2131428623;
			
			// aapt resource value: 0x7f0b051a
			public const int layoutB = 2131428634;
			
			// aapt resource value: 0x7f0b0522
			public const int layoutC = 2131428642;
			
			// aapt resource value: 0x7f0b0530
			public const int layoutD = 2131428656;
			
			// aapt resource value: 0x7f0b0539
			public const int layoutE = 2131428665;
			
			// aapt resource value: 0x7f0b0540
			public const int layoutX = 2131428672;
			
			// aapt resource value: 0x7f0b02db
			public const int lblCRGeneralColor = 2131428059;
			
			// aapt resource value: 0x7f0b02d9
			public const int lblCRGeneralCountry = 2131428057;
			
			// aapt resource value: 0x7f0b02dd
			public const int lblCRGeneralExpirationDate = 2131428061;
			
			// aapt resource value: 0x7f0b02cd
			public const int lblCRGeneralKeys = 2131428045;
			
			// aapt resource value: 0x7f0b02d5
			public const int lblCRGeneralLicense = 2131428053;
			
			// aapt resource value: 0x7f0b02e2
			public const int lblCRGeneralMilleage = 2131428066;
			
			// aapt resource value: 0x7f0b02d3
			public const int lblCRGeneralModel = 2131428051;
			
			// aapt resource value: 0x7f0b02e0
			public const int lblCRGeneralOdometerType = 2131428064;
			
			// aapt resource value: 0x7f0b02cf
			public const int lblCRGeneralRuns = 2131428047;
			
			// aapt resource value: 0x7f0b02d7
			public const int lblCRGeneralState = 2131428055;
			
			// aapt resource value: 0x7f0b02d1
			public const int lblCRGeneralStyle = 2131428049;
			
			// aapt resource value: 0x7f0b02cb
			public const int lblCRGeneralVinSuccess = 2131428043;
			
			// aapt resource value: 0x7f0b02e6
			public const int lblCRRepoFee = 2131428070;
			
			// aapt resource value: 0x7f0b02e4
			public const int lblCRStorageFee = 2131428068;
			
			// aapt resource value: 0x7f0b040d
			public const int lblLotOverviewAccountBalance = 2131428365;
			
			// aapt resource value: 0x7f0b040b
			public const int lblLotOverviewAccountNumber = 2131428363;
			
			// aapt resource value: 0x7f0b0417
			public const int lblLotOverviewAdjuster = 2131428375;
			
			// aapt resource value: 0x7f0b041b
			public const int lblLotOverviewAsset = 2131428379;
			
			// aapt resource value: 0x7f0b0404
			public const int lblLotOverviewClient = 2131428356;
			
			// aapt resource value: 0x7f0b041d
			public const int lblLotOverviewColor = 2131428381;
			
			// aapt resource value: 0x7f0b0419
			public const int lblLotOverviewDaysPastView = 2131428377;
			
			// aapt resource value: 0x7f0b03fc
			public const int lblLotOverviewDebtor = 2131428348;
			
			// aapt resource value: 0x7f0b0429
			public const int lblLotOverviewDispatched = 2131428393;
			
			// aapt resource value: 0x7f0b0402
			public const int lblLotOverviewHomeAddress = 2131428354;
			
			// aapt resource value: 0x7f0b0437
			public const int lblLotOverviewInvoiceAmount = 2131428407;
			
			// aapt resource value: 0x7f0b042b
			public const int lblLotOverviewKeycodes = 2131428395;
			
			// aapt resource value: 0x7f0b0408
			public const int lblLotOverviewLegal = 2131428360;
			
			// aapt resource value: 0x7f0b0423
			public const int lblLotOverviewLicense = 2131428387;
			
			// aapt resource value: 0x7f0b0421
			public const int lblLotOverviewMileage = 2131428385;
			
			// aapt resource value: 0x7f0b0411
			public const int lblLotOverviewPastDueBalance = 2131428369;
			
			// aapt resource value: 0x7f0b0413
			public const int lblLotOverviewPastDueDate = 2131428371;
			
			// aapt resource value: 0x7f0b040f
			public const int lblLotOverviewPaymentAmount = 2131428367;
			
			// aapt resource value: 0x7f0b0427
			public const int lblLotOverviewRecieved = 2131428391;
			
			// aapt resource value: 0x7f0b042f
			public const int lblLotOverviewRecovered = 2131428399;
			
			// aapt resource value: 0x7f0b0431
			public const int lblLotOverviewRecoveredBy = 2131428401;
			
			// aapt resource value: 0x7f0b0415
			public const int lblLotOverviewRecoveryCompany1 = 2131428373;
			
			// aapt resource value: 0x7f0b0406
			public const int lblLotOverviewRep = 2131428358;
			
			// aapt resource value: 0x7f0b0425
			public const int lblLotOverviewShared = 2131428389;
			
			// aapt resource value: 0x7f0b042d
			public const int lblLotOverviewSpecialInstruction = 2131428397;
			
			// aapt resource value: 0x7f0b0433
			public const int lblLotOverviewStatus = 2131428403;
			
			// aapt resource value: 0x7f0b0435
			public const int lblLotOverviewStorageStatus = 2131428405;
			
			// aapt resource value: 0x7f0b041f
			public const int lblLotOverviewVin = 2131428383;
			
			// aapt resource value: 0x7f0b0400
			public const int lblLotOverviewWorkAddress = 2131428352;
			
			// aapt resource value: 0x7f0b034c
			public const int lblMechanicalInoperable = 2131428172;
			
			// aapt resource value: 0x7f0b034b
			public const int lblMechanicalRough = 2131428171;
			
			// aapt resource value: 0x7f0b034d
			public const int lblMechanicalUnknown = 2131428173;
			
			// aapt resource value: 0x7f0b020c
			public const int leatherChkB = 2131427852;
			
			// aapt resource value: 0x7f0b001b
			public const int light = 2131427355;
			
			// aapt resource value: 0x7f0b0009
			public const int line1 = 2131427337;
			
			// aapt resource value: 0x7f0b000a
			public const int line3 = 2131427338;
			
			// aapt resource value: 0x7f0b04ea
			public const int linear123 = 2131428586;
			
			// aapt resource value: 0x7f0b00e9
			public const int linearLayout1 = 2131427561;
			
			// aapt resource value: 0x7f0b0502
			public const int linearLayout10 = 2131428610;
			
			// aapt resource value: 0x7f0b00d5
			public const int linearLayout12 = 2131427541;
			
			// aapt resource value: 0x7f0b00d2
			public const int linearLayout12321 = 2131427538;
			
			// aapt resource value: 0x7f0b00e4
			public const int linearLayout2 = 2131427556;
			
			// aapt resource value: 0x7f0b01a0
			public const int linearLayout3 = 2131427744;
			
			// aapt resource value: 0x7f0b0446
			public const int linearLayout498751 = 2131428422;
			
			// aapt resource value: 0x7f0b01c9
			public const int linearLayoutAssignmentHeader1 = 2131427785;
			
			// aapt resource value: 0x7f0b01cc
			public const int linearLayoutAssignmentHeader2 = 2131427788;
			
			// aapt resource value: 0x7f0b01cf
			public const int linearLayoutAssignmentHeader3 = 2131427791;
			
			// aapt resource value: 0x7f0b01d2
			public const int linearLayoutAssignmentHeader4 = 2131427794;
			
			// aapt resource value: 0x7f0b00d4
			public const int linearLayoutCustomText = 2131427540;
			
			// aapt resource value: 0x7f0b04a3
			public const int linearLayoutmoreDebtorInfoContainer = 2131428515;
			
			// aapt resource value: 0x7f0b0488
			public const int linearlayout1 = 2131428488;
			
			// aapt resource value: 0x7f0b01e8
			public const int linearlayoutAssignmentUserParent = 2131427816;
			
			// aapt resource value: 0x7f0b00d3
			public const int linearlayoutButtonBackground = 2131427539;
			
			// aapt resource value: 0x7f0b01ef
			public const int linearlayoutImageBackground = 2131427823;
			
			// aapt resource value: 0x7f0b0508
			public const int linearlayoutcontainer = 2131428616;
			
			// aapt resource value: 0x7f0b045e
			public const int linearlayoutcount = 2131428446;
			
			// aapt resource value: 0x7f0b001c
			public const int listMode = 2131427356;
			
			// aapt resource value: 0x7f0b00a2
			public const int listPickItem = 2131427490;
			
			// aapt resource value: 0x7f0b00a4
			public const int listPickItemArrowDown = 2131427492;
			
			// aapt resource value: 0x7f0b00a3
			public const int listPickItemArrowUp = 2131427491;
			
			// aapt resource value: 0x7f0b009f
			public const int listSelectedPickItem = 2131427487;
			
			// aapt resource value: 0x7f0b00a1
			public const int listSelectedPickItemArrowDown = 2131427489;
			
			// aapt resource value: 0x7f0b00a0
			public const int listSelectedPickItemArrowUp = 2131427488;
			
			// aapt resource value: 0x7f0b059e
			public const int listViewAddUrgentNoteUserList = 2131428766;
			
			// aapt resource value: 0x7f0b00e0
			public const int listViewAddressListResultContainer = 2131427552;
			
			// aapt resource value: 0x7f0b01a2
			public const int listViewAddressesResultContainer = 2131427746;
			
			// aapt resource value: 0x7f0b01a6
			public const int listViewAdjusterResultContainer = 2131427750;
			
			// aapt resource value: 0x7f0b01a9
			public const int listViewAssetResultContainer = 2131427753;
			
			// aapt resource value: 0x7f0b01af
			public const int listViewDebtorResultContainer = 2131427759;
			
			// aapt resource value: 0x7f0b04e8
			public const int listViewPaycardLineItemContainer = 2131428584;
			
			// aapt resource value: 0x7f0b01e1
			public const int listViewPaycardResultSetContainer = 2131427809;
			
			// aapt resource value: 0x7f0b04f9
			public const int listViewPhoneNumberResultContainer = 2131428601;
			
			// aapt resource value: 0x7f0b0460
			public const int listViewRecNotInInventoryContainer = 2131428448;
			
			// aapt resource value: 0x7f0b01ac
			public const int listViewRepresentativeResultContainer = 2131427756;
			
			// aapt resource value: 0x7f0b0547
			public const int listViewRunListResultContainer = 2131428679;
			
			// aapt resource value: 0x7f0b056f
			public const int listViewSearchResultContainer = 2131428719;
			
			// aapt resource value: 0x7f0b01e7
			public const int listViewUpdatesResultSetContainer = 2131427815;
			
			// aapt resource value: 0x7f0b03e8
			public const int list_attachments = 2131428328;
			
			// aapt resource value: 0x7f0b03dc
			public const int list_feedback_messages = 2131428316;
			
			// aapt resource value: 0x7f0b0047
			public const int list_item = 2131427399;
			
			// aapt resource value: 0x7f0b03f4
			public const int lockscreen_rootview = 2131428340;
			
			// aapt resource value: 0x7f0b03f9
			public const int lockscreenpinonly_rootview = 2131428345;
			
			// aapt resource value: 0x7f0b03fb
			public const int login_rootview = 2131428347;
			
			// aapt resource value: 0x7f0b007e
			public const int lotCertificationBottomBox = 2131427454;
			
			// aapt resource value: 0x7f0b007f
			public const int lotCertificationList = 2131427455;
			
			// aapt resource value: 0x7f0b046d
			public const int lotNotInInventory_City = 2131428461;
			
			// aapt resource value: 0x7f0b0462
			public const int lotNotInInventory_ClientName = 2131428450;
			
			// aapt resource value: 0x7f0b0467
			public const int lotNotInInventory_Color = 2131428455;
			
			// aapt resource value: 0x7f0b0463
			public const int lotNotInInventory_DebtorName = 2131428451;
			
			// aapt resource value: 0x7f0b0471
			public const int lotNotInInventory_HasKeys = 2131428465;
			
			// aapt resource value: 0x7f0b0470
			public const int lotNotInInventory_HasProperty = 2131428464;
			
			// aapt resource value: 0x7f0b0466
			public const int lotNotInInventory_Make = 2131428454;
			
			// aapt resource value: 0x7f0b0468
			public const int lotNotInInventory_Miles = 2131428456;
			
			// aapt resource value: 0x7f0b0465
			public const int lotNotInInventory_PlateNum = 2131428453;
			
			// aapt resource value: 0x7f0b046b
			public const int lotNotInInventory_RecAddress1 = 2131428459;
			
			// aapt resource value: 0x7f0b046c
			public const int lotNotInInventory_RecAddress2 = 2131428460;
			
			// aapt resource value: 0x7f0b0469
			public const int lotNotInInventory_RecDate = 2131428457;
			
			// aapt resource value: 0x7f0b046a
			public const int lotNotInInventory_RecoveredBy = 2131428458;
			
			// aapt resource value: 0x7f0b0472
			public const int lotNotInInventory_Runs = 2131428466;
			
			// aapt resource value: 0x7f0b046e
			public const int lotNotInInventory_State = 2131428462;
			
			// aapt resource value: 0x7f0b0464
			public const int lotNotInInventory_VIN = 2131428452;
			
			// aapt resource value: 0x7f0b046f
			public const int lotNotInInventory_Zip = 2131428463;
			
			// aapt resource value: 0x7f0b0461
			public const int lotNotInInventory_assignnum = 2131428449;
			
			// aapt resource value: 0x7f0b045f
			public const int lotNotInInventory_count = 2131428447;
			
			// aapt resource value: 0x7f0b043a
			public const int lotOverviewItemValueClient = 2131428410;
			
			// aapt resource value: 0x7f0b043b
			public const int lotOverviewItemValueClientBranch = 2131428411;
			
			// aapt resource value: 0x7f0b043c
			public const int lotOverviewItemValueDebtor = 2131428412;
			
			// aapt resource value: 0x7f0b0439
			public const int lotOverviewItemValueId = 2131428409;
			
			// aapt resource value: 0x7f0b043f
			public const int lotOverviewItemValueMake = 2131428415;
			
			// aapt resource value: 0x7f0b0440
			public const int lotOverviewItemValueOpenDate = 2131428416;
			
			// aapt resource value: 0x7f0b0441
			public const int lotOverviewItemValueRecoveryDate = 2131428417;
			
			// aapt resource value: 0x7f0b0442
			public const int lotOverviewItemValueStatus = 2131428418;
			
			// aapt resource value: 0x7f0b043d
			public const int lotOverviewItemValueVin = 2131428413;
			
			// aapt resource value: 0x7f0b043e
			public const int lotOverviewItemValueYear = 2131428414;
			
			// aapt resource value: 0x7f0b0092
			public const int lotOverviewList = 2131427474;
			
			// aapt resource value: 0x7f0b008d
			public const int lotOverviewListFilterContainer = 2131427469;
			
			// aapt resource value: 0x7f0b007c
			public const int lotOverviewListSubheaderContainer = 2131427452;
			
			// aapt resource value: 0x7f0b0082
			public const int lotOverviewTopButtonConatiner = 2131427458;
			
			// aapt resource value: 0x7f0b0473
			public const int lprcouldsubmission_rootview = 2131428467;
			
			// aapt resource value: 0x7f0b0093
			public const int mainScrollViewContainer = 2131427475;
			
			// aapt resource value: 0x7f0b021b
			public const int manualTransChkB = 2131427867;
			
			// aapt resource value: 0x7f0b03cc
			public const int map = 2131428300;
			
			// aapt resource value: 0x7f0b02f4
			public const int mechanical = 2131428084;
			
			// aapt resource value: 0x7f0b04c0
			public const int media_actions = 2131428544;
			
			// aapt resource value: 0x7f0b047b
			public const int menu_rootview = 2131428475;
			
			// aapt resource value: 0x7f0b047c
			public const int menucustomlistview = 2131428476;
			
			// aapt resource value: 0x7f0b0071
			public const int menuheader = 2131427441;
			
			// aapt resource value: 0x7f0b047f
			public const int menuicon1 = 2131428479;
			
			// aapt resource value: 0x7f0b0480
			public const int menuicon2 = 2131428480;
			
			// aapt resource value: 0x7f0b0481
			public const int menuicon3 = 2131428481;
			
			// aapt resource value: 0x7f0b0482
			public const int menuicon4 = 2131428482;
			
			// aapt resource value: 0x7f0b0483
			public const int menuicon5 = 2131428483;
			
			// aapt resource value: 0x7f0b0484
			public const int menuicon6 = 2131428484;
			
			// aapt resource value: 0x7f0b0590
			public const int message = 2131428752;
			
			// aapt resource value: 0x7f0b002e
			public const int middle = 2131427374;
			
			// aapt resource value: 0x7f0b02b0
			public const int misMatched = 2131428016;
			
			// aapt resource value: 0x7f0b04a2
			public const int moredebtorinfo_rootview = 2131428514;
			
			// aapt resource value: 0x7f0b0025
			public const int multiply = 2131427365;
			
			// aapt resource value: 0x7f0b047d
			public const int mylocation = 2131428477;
			
			// aapt resource value: 0x7f0b0548
			public const int mymapAll = 2131428680;
			
			// aapt resource value: 0x7f0b021f
			public const int navigationSystemChkB = 2131427871;
			
			// aapt resource value: 0x7f0b0038
			public const int never = 2131427384;
			
			// aapt resource value: 0x7f0b04af
			public const int newassignmentlistnotificaitons_rootview = 2131428527;
			
			// aapt resource value: 0x7f0b0010
			public const int none = 2131427344;
			
			// aapt resource value: 0x7f0b037f
			public const int nope = 2131428223;
			
			// aapt resource value: 0x7f0b0011
			public const int normal = 2131427345;
			
			// aapt resource value: 0x7f0b02f6
			public const int notes = 2131428086;
			
			// aapt resource value: 0x7f0b04c9
			public const int notification_background = 2131428553;
			
			// aapt resource value: 0x7f0b04c3
			public const int notification_main_column = 2131428547;
			
			// aapt resource value: 0x7f0b04c2
			public const int notification_main_column_container = 2131428546;
			
			// aapt resource value: 0x7f0b0485
			public const int notifications_rootview = 2131428485;
			
			// aapt resource value: 0x7f0b02b3
			public const int notoriginalcolor = 2131428019;
			
			// aapt resource value: 0x7f0b02b2
			public const int oxidized = 2131428018;
			
			// aapt resource value: 0x7f0b004b
			public const int parentPanel = 2131427403;
			
			// aapt resource value: 0x7f0b01db
			public const int paycard = 2131427803;
			
			// aapt resource value: 0x7f0b04f3
			public const int paycardlineitemcontainer = 2131428595;
			
			// aapt resource value: 0x7f0b04e9
			public const int paycardoverview_rootview = 2131428585;
			
			// aapt resource value: 0x7f0b04f5
			public const int phoneNumberListContainer = 2131428597;
			
			// aapt resource value: 0x7f0b04f4
			public const int phonelistresults_rootview = 2131428596;
			
			// aapt resource value: 0x7f0b04fa
			public const int photocapture_rootview = 2131428602;
			
			// aapt resource value: 0x7f0b03f0
			public const int pickListItemName = 2131428336;
			
			// aapt resource value: 0x7f0b020b
			public const int powerLocksChkB = 2131427851;
			
			// aapt resource value: 0x7f0b0211
			public const int powerMirrorsChkB = 2131427857;
			
			// aapt resource value: 0x7f0b020f
			public const int powerSeatsChkB = 2131427855;
			
			// aapt resource value: 0x7f0b0216
			public const int powerSteeringChkB = 2131427862;
			
			// aapt resource value: 0x7f0b020d
			public const int powerWindowsChkB = 2131427853;
			
			// aapt resource value: 0x7f0b019f
			public const int progressBarAssignmentAddresses = 2131427743;
			
			// aapt resource value: 0x7f0b01a5
			public const int progressBarAssignmentAdjuster = 2131427749;
			
			// aapt resource value: 0x7f0b01a8
			public const int progressBarAssignmentAsset = 2131427752;
			
			// aapt resource value: 0x7f0b01ab
			public const int progressBarAssignmentClient = 2131427755;
			
			// aapt resource value: 0x7f0b01ae
			public const int progressBarAssignmentDebtor = 2131427758;
			
			// aapt resource value: 0x7f0b01e0
			public const int progressBarAssignmentPaycard = 2131427808;
			
			// aapt resource value: 0x7f0b01e3
			public const int progressBarAssignmentSpecialInstructions = 2131427811;
			
			// aapt resource value: 0x7f0b01e6
			public const int progressBarAssignmentUpdates = 2131427814;
			
			// aapt resource value: 0x7f0b01c2
			public const int progressBarDispatchAdjusters = 2131427778;
			
			// aapt resource value: 0x7f0b01c4
			public const int progressBarDispatchCSRs = 2131427780;
			
			// aapt resource value: 0x7f0b01c0
			public const int progressBarDispatchLocations = 2131427776;
			
			// aapt resource value: 0x7f0b0492
			public const int progressBarNotificationsFirstUpdateCountProg = 2131428498;
			
			// aapt resource value: 0x7f0b048d
			public const int progressBarNotificationsNewAssignmentsCountProg = 2131428493;
			
			// aapt resource value: 0x7f0b049c
			public const int progressBarNotificationsOverdueAssignmentsCountProg = 2131428508;
			
			// aapt resource value: 0x7f0b0497
			public const int progressBarNotificationsRequestedUpdatesCountProg = 2131428503;
			
			// aapt resource value: 0x7f0b04a1
			public const int progressBarNotificationsUrgentNotesCountProg = 2131428513;
			
			// aapt resource value: 0x7f0b0546
			public const int progressBarRunListCustomDropDown = 2131428678;
			
			// aapt resource value: 0x7f0b056b
			public const int progressBarSearchAdjuster = 2131428715;
			
			// aapt resource value: 0x7f0b03b8
			public const int progressBarSplashScreen = 2131428280;
			
			// aapt resource value: 0x7f0b0005
			public const int progress_circular = 2131427333;
			
			// aapt resource value: 0x7f0b0006
			public const int progress_horizontal = 2131427334;
			
			// aapt resource value: 0x7f0b0500
			public const int proximityupdate_rootview = 2131428608;
			
			// aapt resource value: 0x7f0b005b
			public const int radio = 2131427419;
			
			// aapt resource value: 0x7f0b0152
			public const int radioAssetRecoveryFullKeysNo = 2131427666;
			
			// aapt resource value: 0x7f0b0151
			public const int radioAssetRecoveryFullKeysYes = 2131427665;
			
			// aapt resource value: 0x7f0b0198
			public const int radioButtonAssetRecoveryFullPPDebtorRemoved = 2131427736;
			
			// aapt resource value: 0x7f0b0199
			public const int radioButtonAssetRecoveryFullPPNo = 2131427737;
			
			// aapt resource value: 0x7f0b019a
			public const int radioButtonAssetRecoveryFullPPUnknown = 2131427738;
			
			// aapt resource value: 0x7f0b0156
			public const int radioButtonAssetRecoveryFullRunsNo = 2131427670;
			
			// aapt resource value: 0x7f0b0157
			public const int radioButtonAssetRecoveryFullRunsUnknown = 2131427671;
			
			// aapt resource value: 0x7f0b0155
			public const int radioButtonAssetRecoveryFullRunsYes = 2131427669;
			
			// aapt resource value: 0x7f0b0150
			public const int radioGroupAssetRecoveryFullKeys = 2131427664;
			
			// aapt resource value: 0x7f0b0197
			public const int radioGroupAssetRecoveryFullPersonalPropertyInVehicle = 2131427735;
			
			// aapt resource value: 0x7f0b0154
			public const int radioGroupAssetRecoveryFullRunsStatus = 2131427668;
			
			// aapt resource value: 0x7f0b024c
			public const int rare = 2131427916;
			
			// aapt resource value: 0x7f0b0290
			public const int rareTableHead = 2131427984;
			
			// aapt resource value: 0x7f0b0509
			public const int reactivateassignment_rootview = 2131428617;
			
			// aapt resource value: 0x7f0b0212
			public const int rearAcChkB = 2131427858;
			
			// aapt resource value: 0x7f0b0215
			public const int rearDefrosterChkB = 2131427861;
			
			// aapt resource value: 0x7f0b00f5
			public const int relative123 = 2131427573;
			
			// aapt resource value: 0x7f0b059a
			public const int relative12358 = 2131428762;
			
			// aapt resource value: 0x7f0b0100
			public const int relativeLayout123 = 2131427584;
			
			// aapt resource value: 0x7f0b048e
			public const int relativeLayoutFirstUpdate = 2131428494;
			
			// aapt resource value: 0x7f0b0489
			public const int relativeLayoutNewAssignments = 2131428489;
			
			// aapt resource value: 0x7f0b0498
			public const int relativeLayoutOverdueAssignments = 2131428504;
			
			// aapt resource value: 0x7f0b0493
			public const int relativeLayoutRequestedUpdates = 2131428499;
			
			// aapt resource value: 0x7f0b049d
			public const int relativeLayoutUrgentNotes = 2131428509;
			
			// aapt resource value: 0x7f0b0520
			public const int repName = 2131428640;
			
			// aapt resource value: 0x7f0b0521
			public const int repPhoneNumber = 2131428641;
			
			// aapt resource value: 0x7f0b053f
			public const int repoOrder_btnAddUpdate = 2131428671;
			
			// aapt resource value: 0x7f0b053e
			public const int repoOrder_btnGoToAssignment = 2131428670;
			
			// aapt resource value: 0x7f0b0515
			public const int repoType = 2131428629;
			
			// aapt resource value: 0x7f0b024d
			public const int rightTableHead = 2131427917;
			
			// aapt resource value: 0x7f0b04c8
			public const int right_icon = 2131428552;
			
			// aapt resource value: 0x7f0b04c4
			public const int right_side = 2131428548;
			
			// aapt resource value: 0x7f0b0221
			public const int roofRackChkB = 2131427873;
			
			// aapt resource value: 0x7f0b00d1
			public const int rootview = 2131427537;
			
			// aapt resource value: 0x7f0b05a9
			public const int rootviewVoiceRecognition = 2131428777;
			
			// aapt resource value: 0x7f0b0549
			public const int rootview_runlistitem = 2131428681;
			
			// aapt resource value: 0x7f0b05a7
			public const int rootview_viewassetphotos = 2131428775;
			
			// aapt resource value: 0x7f0b0544
			public const int runlist_rootview = 2131428676;
			
			// aapt resource value: 0x7f0b0223
			public const int runningBoardsChkB = 2131427875;
			
			// aapt resource value: 0x7f0b0012
			public const int satellite = 2131427346;
			
			// aapt resource value: 0x7f0b02b1
			public const int scratched = 2131428017;
			
			// aapt resource value: 0x7f0b0026
			public const int screen = 2131427366;
			
			// aapt resource value: 0x7f0b0051
			public const int scrollIndicatorDown = 2131427409;
			
			// aapt resource value: 0x7f0b004d
			public const int scrollIndicatorUp = 2131427405;
			
			// aapt resource value: 0x7f0b004e
			public const int scrollView = 2131427406;
			
			// aapt resource value: 0x7f0b0102
			public const int scrollView1 = 2131427586;
			
			// aapt resource value: 0x7f0b015b
			public const int scrollViewAssetRecoveryFull_AssetTab = 2131427675;
			
			// aapt resource value: 0x7f0b0501
			public const int scrollViewgoaEntryContainer = 2131428609;
			
			// aapt resource value: 0x7f0b01d4
			public const int scroll_headerButtons = 2131427796;
			
			// aapt resource value: 0x7f0b0486
			public const int scrollview1 = 2131428486;
			
			// aapt resource value: 0x7f0b00a9
			public const int scrollview123 = 2131427497;
			
			// aapt resource value: 0x7f0b0066
			public const int search_badge = 2131427430;
			
			// aapt resource value: 0x7f0b0065
			public const int search_bar = 2131427429;
			
			// aapt resource value: 0x7f0b0067
			public const int search_button = 2131427431;
			
			// aapt resource value: 0x7f0b006c
			public const int search_close_btn = 2131427436;
			
			// aapt resource value: 0x7f0b0068
			public const int search_edit_frame = 2131427432;
			
			// aapt resource value: 0x7f0b006e
			public const int search_go_btn = 2131427438;
			
			// aapt resource value: 0x7f0b0069
			public const int search_mag_icon = 2131427433;
			
			// aapt resource value: 0x7f0b006a
			public const int search_plate = 2131427434;
			
			// aapt resource value: 0x7f0b0561
			public const int search_rootview = 2131428705;
			
			// aapt resource value: 0x7f0b006b
			public const int search_src_text = 2131427435;
			
			// aapt resource value: 0x7f0b006f
			public const int search_voice_btn = 2131427439;
			
			// aapt resource value: 0x7f0b04b1
			public const int searchlistcontainer = 2131428529;
			
			// aapt resource value: 0x7f0b0583
			public const int searchresults_rootview = 2131428739;
			
			// aapt resource value: 0x7f0b0070
			public const int select_dialog_listview = 2131427440;
			
			// aapt resource value: 0x7f0b005a
			public const int shortcut = 2131427418;
			
			// aapt resource value: 0x7f0b0020
			public const int showCustom = 2131427360;
			
			// aapt resource value: 0x7f0b0021
			public const int showHome = 2131427361;
			
			// aapt resource value: 0x7f0b0022
			public const int showTitle = 2131427362;
			
			// aapt resource value: 0x7f0b058b
			public const int signatureView = 2131428747;
			
			// aapt resource value: 0x7f0b0585
			public const int signature_canvas = 2131428741;
			
			// aapt resource value: 0x7f0b0587
			public const int signature_line = 2131428743;
			
			// aapt resource value: 0x7f0b0588
			public const int signature_prompt = 2131428744;
			
			// aapt resource value: 0x7f0b058a
			public const int signaturecapture_rootview = 2131428746;
			
			// aapt resource value: 0x7f0b004a
			public const int spacer = 2131427402;
			
			// aapt resource value: 0x7f0b01d5
			public const int specialInstructions = 2131427797;
			
			// aapt resource value: 0x7f0b00ae
			public const int spinnerAddDebtorAddressAddressStatus = 2131427502;
			
			// aapt resource value: 0x7f0b00ad
			public const int spinnerAddDebtorAddressAddressType = 2131427501;
			
			// aapt resource value: 0x7f0b00b6
			public const int spinnerAddDebtorAddressCountry = 2131427510;
			
			// aapt resource value: 0x7f0b00b7
			public const int spinnerAddDebtorAddressObtainedFrom = 2131427511;
			
			// aapt resource value: 0x7f0b00b3
			public const int spinnerAddDebtorAddressState = 2131427507;
			
			// aapt resource value: 0x7f0b00cd
			public const int spinnerAddPaycardLineItemAdjustedFeeAuthorizedBy = 2131427533;
			
			// aapt resource value: 0x7f0b00c2
			public const int spinnerAddPaycardLineItemServiceType = 2131427522;
			
			// aapt resource value: 0x7f0b00bb
			public const int spinnerAddPaycardPayToUser = 2131427515;
			
			// aapt resource value: 0x7f0b00fa
			public const int spinnerAddUpdateAddress = 2131427578;
			
			// aapt resource value: 0x7f0b00f8
			public const int spinnerAddUpdateType = 2131427576;
			
			// aapt resource value: 0x7f0b00ef
			public const int spinnerAddressListSearchAddressSource = 2131427567;
			
			// aapt resource value: 0x7f0b00ed
			public const int spinnerAddressListSearchAddressType = 2131427565;
			
			// aapt resource value: 0x7f0b00ee
			public const int spinnerAddressListSearchAssignmentType = 2131427566;
			
			// aapt resource value: 0x7f0b00ec
			public const int spinnerAddressListSearchState = 2131427564;
			
			// aapt resource value: 0x7f0b04fd
			public const int spinnerAssetPhotoType = 2131428605;
			
			// aapt resource value: 0x7f0b0180
			public const int spinnerAssetRecoveryFullAgency_Agency = 2131427712;
			
			// aapt resource value: 0x7f0b0189
			public const int spinnerAssetRecoveryFullAgency_AgencyState = 2131427721;
			
			// aapt resource value: 0x7f0b0153
			public const int spinnerAssetRecoveryFullAsset_KeyStatus = 2131427667;
			
			// aapt resource value: 0x7f0b014c
			public const int spinnerAssetRecoveryFullAsset_LicenseCountry = 2131427660;
			
			// aapt resource value: 0x7f0b014b
			public const int spinnerAssetRecoveryFullAsset_LicenseState = 2131427659;
			
			// aapt resource value: 0x7f0b0158
			public const int spinnerAssetRecoveryFullAsset_OdometerType = 2131427672;
			
			// aapt resource value: 0x7f0b0142
			public const int spinnerAssetRecoveryFullAsset_Style = 2131427650;
			
			// aapt resource value: 0x7f0b018c
			public const int spinnerAssetRecoveryFullRecAddress_RecoveryAddress = 2131427724;
			
			// aapt resource value: 0x7f0b0193
			public const int spinnerAssetRecoveryFullRecAddress_Source = 2131427731;
			
			// aapt resource value: 0x7f0b0190
			public const int spinnerAssetRecoveryFullRecAddress_State = 2131427728;
			
			// aapt resource value: 0x7f0b016e
			public const int spinnerAssetRecoveryFullRecoveredBy = 2131427694;
			
			// aapt resource value: 0x7f0b0194
			public const int spinnerAssetRecoveryFullStorage_StorageLocation = 2131427732;
			
			// aapt resource value: 0x7f0b0195
			public const int spinnerAssetRecoveryFullStorage_TowDollyUsed = 2131427733;
			
			// aapt resource value: 0x7f0b0121
			public const int spinnerAssetRecoveryKeys = 2131427617;
			
			// aapt resource value: 0x7f0b0129
			public const int spinnerAssetRecoveryOdometerType = 2131427625;
			
			// aapt resource value: 0x7f0b013a
			public const int spinnerAssetRecoveryPersonalProperty = 2131427642;
			
			// aapt resource value: 0x7f0b012e
			public const int spinnerAssetRecoveryPoliceAgencyState = 2131427630;
			
			// aapt resource value: 0x7f0b00c4
			public const int spinnerAssetRecoveryRecoveredBy = 2131427524;
			
			// aapt resource value: 0x7f0b011f
			public const int spinnerAssetRecoveryRecoveryAddress = 2131427615;
			
			// aapt resource value: 0x7f0b013c
			public const int spinnerAssetRecoverySource = 2131427644;
			
			// aapt resource value: 0x7f0b011d
			public const int spinnerAssetRecoveryStorageLot = 2131427613;
			
			// aapt resource value: 0x7f0b0120
			public const int spinnerAssetRecoveryVehicleStyle = 2131427616;
			
			// aapt resource value: 0x7f0b02ce
			public const int spinnerCRGeneralKeys = 2131428046;
			
			// aapt resource value: 0x7f0b0078
			public const int spinnerChangeLotAssignmentStatus = 2131427448;
			
			// aapt resource value: 0x7f0b02ef
			public const int spinnerConditionReportAssetType = 2131428079;
			
			// aapt resource value: 0x7f0b03ac
			public const int spinnerConditionReportFlatbed = 2131428268;
			
			// aapt resource value: 0x7f0b02d2
			public const int spinnerConditionReportFullBodyStyle = 2131428050;
			
			// aapt resource value: 0x7f0b03aa
			public const int spinnerConditionReportKeys = 2131428266;
			
			// aapt resource value: 0x7f0b03a8
			public const int spinnerConditionReportLicensePlateState = 2131428264;
			
			// aapt resource value: 0x7f0b02ec
			public const int spinnerConditionReportOverallCondition = 2131428076;
			
			// aapt resource value: 0x7f0b03ab
			public const int spinnerConditionReportRuns = 2131428267;
			
			// aapt resource value: 0x7f0b01c1
			public const int spinnerDispatchAdjusters = 2131427777;
			
			// aapt resource value: 0x7f0b01c3
			public const int spinnerDispatchCSRs = 2131427779;
			
			// aapt resource value: 0x7f0b01bf
			public const int spinnerDispatchLocations = 2131427775;
			
			// aapt resource value: 0x7f0b0372
			public const int spinnerDriveType = 2131428210;
			
			// aapt resource value: 0x7f0b0475
			public const int spinnerLPRCloudSubmissionPlateState = 2131428469;
			
			// aapt resource value: 0x7f0b008e
			public const int spinnerLotOverviewListLocation = 2131427470;
			
			// aapt resource value: 0x7f0b008f
			public const int spinnerLotOverviewListLot = 2131427471;
			
			// aapt resource value: 0x7f0b0090
			public const int spinnerLotOverviewListStatus = 2131427472;
			
			// aapt resource value: 0x7f0b0448
			public const int spinnerLotStatusChange_LotStatusSelection = 2131428424;
			
			// aapt resource value: 0x7f0b0458
			public const int spinnerLotStatusChange_State = 2131428440;
			
			// aapt resource value: 0x7f0b0505
			public const int spinnerMacro = 2131428613;
			
			// aapt resource value: 0x7f0b04b0
			public const int spinnerNewAssignmentNotificationsListType = 2131428528;
			
			// aapt resource value: 0x7f0b0096
			public const int spinnerPropertyStatus = 2131427478;
			
			// aapt resource value: 0x7f0b0373
			public const int spinnerRoofType = 2131428211;
			
			// aapt resource value: 0x7f0b0545
			public const int spinnerRunListCustomRunLists = 2131428677;
			
			// aapt resource value: 0x7f0b02d0
			public const int spinnerRunStatus = 2131428048;
			
			// aapt resource value: 0x7f0b0567
			public const int spinnerSearchAssignmentStatus = 2131428711;
			
			// aapt resource value: 0x7f0b0568
			public const int spinnerSearchAssignmentType = 2131428712;
			
			// aapt resource value: 0x7f0b0569
			public const int spinnerSearchBranchLocation = 2131428713;
			
			// aapt resource value: 0x7f0b056a
			public const int spinnerSearchUsers = 2131428714;
			
			// aapt resource value: 0x7f0b0371
			public const int spinnerSizeEngine = 2131428209;
			
			// aapt resource value: 0x7f0b0098
			public const int spinnerStorageLocation = 2131427480;
			
			// aapt resource value: 0x7f0b00f9
			public const int spinnerUpdateMacros = 2131427577;
			
			// aapt resource value: 0x7f0b03a2
			public const int spinnerWheelCoverCondition = 2131428258;
			
			// aapt resource value: 0x7f0b03a3
			public const int spinnerWheelType = 2131428259;
			
			// aapt resource value: 0x7f0b058d
			public const int splash_rootview = 2131428749;
			
			// aapt resource value: 0x7f0b0007
			public const int split_action_bar = 2131427335;
			
			// aapt resource value: 0x7f0b0027
			public const int src_atop = 2131427367;
			
			// aapt resource value: 0x7f0b0028
			public const int src_in = 2131427368;
			
			// aapt resource value: 0x7f0b0029
			public const int src_over = 2131427369;
			
			// aapt resource value: 0x7f0b0017
			public const int standard = 2131427351;
			
			// aapt resource value: 0x7f0b04bf
			public const int status_bar_latest_event_content = 2131428543;
			
			// aapt resource value: 0x7f0b005c
			public const int submenuarrow = 2131427420;
			
			// aapt resource value: 0x7f0b006d
			public const int submit_area = 2131427437;
			
			// aapt resource value: 0x7f0b001d
			public const int tabMode = 2131427357;
			
			// aapt resource value: 0x7f0b0228
			public const int tableHead = 2131427880;
			
			// aapt resource value: 0x7f0b0226
			public const int tableRow1 = 2131427878;
			
			// aapt resource value: 0x7f0b000b
			public const int tag_transition_group = 2131427339;
			
			// aapt resource value: 0x7f0b0375
			public const int tenCutChkB = 2131428213;
			
			// aapt resource value: 0x7f0b0013
			public const int terrain = 2131427347;
			
			// aapt resource value: 0x7f0b000c
			public const int text = 2131427340;
			
			// aapt resource value: 0x7f0b000d
			public const int text2 = 2131427341;
			
			// aapt resource value: 0x7f0b00d9
			public const int textAddressAssignmentIdentity = 2131427545;
			
			// aapt resource value: 0x7f0b00da
			public const int textAddressStreet = 2131427546;
			
			// aapt resource value: 0x7f0b03b2
			public const int textMenuItemTitle = 2131428274;
			
			// aapt resource value: 0x7f0b0050
			public const int textSpacerNoButtons = 2131427408;
			
			// aapt resource value: 0x7f0b004f
			public const int textSpacerNoTitle = 2131427407;
			
			// aapt resource value: 0x7f0b03b9
			public const int textSplashScreenLoading = 2131428281;
			
			// aapt resource value: 0x7f0b01de
			public const int textView1 = 2131427806;
			
			// aapt resource value: 0x7f0b04ad
			public const int textView10 = 2131428525;
			
			// aapt resource value: 0x7f0b04ae
			public const int textView11 = 2131428526;
			
			// aapt resource value: 0x7f0b04a5
			public const int textView2 = 2131428517;
			
			// aapt resource value: 0x7f0b04a6
			public const int textView3 = 2131428518;
			
			// aapt resource value: 0x7f0b04a7
			public const int textView4 = 2131428519;
			
			// aapt resource value: 0x7f0b04a8
			public const int textView5 = 2131428520;
			
			// aapt resource value: 0x7f0b04a9
			public const int textView6 = 2131428521;
			
			// aapt resource value: 0x7f0b04aa
			public const int textView7 = 2131428522;
			
			// aapt resource value: 0x7f0b04ab
			public const int textView8 = 2131428523;
			
			// aapt resource value: 0x7f0b04ac
			public const int textView9 = 2131428524;
			
			// aapt resource value: 0x7f0b00cb
			public const int textViewAddPaycardLineItemAdjustedFeeLabel = 2131427531;
			
			// aapt resource value: 0x7f0b00c7
			public const int textViewAddPaycardLineItemFreeQuantityLabel = 2131427527;
			
			// aapt resource value: 0x7f0b00ce
			public const int textViewAddPaycardLineItemNotesLabel = 2131427534;
			
			// aapt resource value: 0x7f0b00c5
			public const int textViewAddPaycardLineItemQuantityLabel = 2131427525;
			
			// aapt resource value: 0x7f0b00c9
			public const int textViewAddPaycardLineItemStandardFeeLabel = 2131427529;
			
			// aapt resource value: 0x7f0b00c0
			public const int textViewAddPaycardLineItemTotal = 2131427520;
			
			// aapt resource value: 0x7f0b00bf
			public const int textViewAddPaycardLineItemTotalLabel = 2131427519;
			
			// aapt resource value: 0x7f0b00fb
			public const int textViewAddUpdateLabelNotes = 2131427579;
			
			// aapt resource value: 0x7f0b00db
			public const int textViewAddressCityState = 2131427547;
			
			// aapt resource value: 0x7f0b00e2
			public const int textViewAddressListActiveAddressesLabel = 2131427554;
			
			// aapt resource value: 0x7f0b00d8
			public const int textViewAddressType = 2131427544;
			
			// aapt resource value: 0x7f0b03bd
			public const int textViewAgreementsViewLabelByClickingHere = 2131428285;
			
			// aapt resource value: 0x7f0b03bc
			public const int textViewAgreementsViewName = 2131428284;
			
			// aapt resource value: 0x7f0b057b
			public const int textViewAssetInfo = 2131428731;
			
			// aapt resource value: 0x7f0b0132
			public const int textViewAssetNotificationDateLabel = 2131427634;
			
			// aapt resource value: 0x7f0b013b
			public const int textViewAssetRecoveryAddressSourceLabel = 2131427643;
			
			// aapt resource value: 0x7f0b0117
			public const int textViewAssetRecoveryDateLabel = 2131427607;
			
			// aapt resource value: 0x7f0b0137
			public const int textViewAssetRecoveryDeliveryInstructionsLabel = 2131427639;
			
			// aapt resource value: 0x7f0b013d
			public const int textViewAssetRecoveryFullAsset_Asset = 2131427645;
			
			// aapt resource value: 0x7f0b0144
			public const int textViewAssetRecoveryFullAsset_DMVInfoLabel = 2131427652;
			
			// aapt resource value: 0x7f0b0140
			public const int textViewAssetRecoveryFullAsset_Make = 2131427648;
			
			// aapt resource value: 0x7f0b0141
			public const int textViewAssetRecoveryFullAsset_Model = 2131427649;
			
			// aapt resource value: 0x7f0b0148
			public const int textViewAssetRecoveryFullAsset_ModelNumber = 2131427656;
			
			// aapt resource value: 0x7f0b0146
			public const int textViewAssetRecoveryFullAsset_RepoFeesLabel = 2131427654;
			
			// aapt resource value: 0x7f0b014f
			public const int textViewAssetRecoveryFullAsset_SerialNumber = 2131427663;
			
			// aapt resource value: 0x7f0b013e
			public const int textViewAssetRecoveryFullAsset_VIN = 2131427646;
			
			// aapt resource value: 0x7f0b013f
			public const int textViewAssetRecoveryFullAsset_Year = 2131427647;
			
			// aapt resource value: 0x7f0b016a
			public const int textViewAssetRecoveryFullAssignNum = 2131427690;
			
			// aapt resource value: 0x7f0b0169
			public const int textViewAssetRecoveryFullAssignNumLabel = 2131427689;
			
			// aapt resource value: 0x7f0b0176
			public const int textViewAssetRecoveryFullClientCompany = 2131427702;
			
			// aapt resource value: 0x7f0b0167
			public const int textViewAssetRecoveryFullCreatedBy = 2131427687;
			
			// aapt resource value: 0x7f0b0166
			public const int textViewAssetRecoveryFullCreatedByLabel = 2131427686;
			
			// aapt resource value: 0x7f0b0165
			public const int textViewAssetRecoveryFullIsRecovered = 2131427685;
			
			// aapt resource value: 0x7f0b0168
			public const int textViewAssetRecoveryFullMenuBarHeader = 2131427688;
			
			// aapt resource value: 0x7f0b017e
			public const int textViewAssetRecoveryFullNotes_DeliveryInstructionsNoteLabel = 2131427710;
			
			// aapt resource value: 0x7f0b018b
			public const int textViewAssetRecoveryFullRecAddress_RecoveryAddressLabel = 2131427723;
			
			// aapt resource value: 0x7f0b016d
			public const int textViewAssetRecoveryFullRecoveredByLabel = 2131427693;
			
			// aapt resource value: 0x7f0b0175
			public const int textViewAssetRecoveryFullRecoveryClientLabel = 2131427701;
			
			// aapt resource value: 0x7f0b0174
			public const int textViewAssetRecoveryFullRecoveryCompany = 2131427700;
			
			// aapt resource value: 0x7f0b0173
			public const int textViewAssetRecoveryFullRecoveryCompanyLabel = 2131427699;
			
			// aapt resource value: 0x7f0b0172
			public const int textViewAssetRecoveryFullRecoveryDebtor = 2131427698;
			
			// aapt resource value: 0x7f0b0171
			public const int textViewAssetRecoveryFullRecoveryDebtorLabel = 2131427697;
			
			// aapt resource value: 0x7f0b0170
			public const int textViewAssetRecoveryFullRecoveryType = 2131427696;
			
			// aapt resource value: 0x7f0b016f
			public const int textViewAssetRecoveryFullRecoveryTypeLabel = 2131427695;
			
			// aapt resource value: 0x7f0b0123
			public const int textViewAssetRecoveryLicenseExperationMonthLabel = 2131427619;
			
			// aapt resource value: 0x7f0b0126
			public const int textViewAssetRecoveryLicenseExperationYearLabel = 2131427622;
			
			// aapt resource value: 0x7f0b0135
			public const int textViewAssetRecoveryNotificationTimeLabel = 2131427637;
			
			// aapt resource value: 0x7f0b0139
			public const int textViewAssetRecoveryPersonalPropertyStatusLabel = 2131427641;
			
			// aapt resource value: 0x7f0b0116
			public const int textViewAssetRecoveryRecoveredByLabel = 2131427606;
			
			// aapt resource value: 0x7f0b011e
			public const int textViewAssetRecoveryRecoveryAddressLabel = 2131427614;
			
			// aapt resource value: 0x7f0b011c
			public const int textViewAssetRecoveryStorageLotLabel = 2131427612;
			
			// aapt resource value: 0x7f0b011a
			public const int textViewAssetRecoveryTimeLabel = 2131427610;
			
			// aapt resource value: 0x7f0b00de
			public const int textViewAssignAddressRunLists = 2131427550;
			
			// aapt resource value: 0x7f0b00dd
			public const int textViewAssignAddressStatus = 2131427549;
			
			// aapt resource value: 0x7f0b00dc
			public const int textViewAssignAddressZip = 2131427548;
			
			// aapt resource value: 0x7f0b01ec
			public const int textViewAssignAdjusterViewUserBranch = 2131427820;
			
			// aapt resource value: 0x7f0b01ed
			public const int textViewAssignAdjusterViewUserBranchLocation = 2131427821;
			
			// aapt resource value: 0x7f0b01eb
			public const int textViewAssignAdjusterViewUserName = 2131427819;
			
			// aapt resource value: 0x7f0b01ea
			public const int textViewAssignAdjusterViewUserType = 2131427818;
			
			// aapt resource value: 0x7f0b0112
			public const int textViewAssignAssetViewAssetColor = 2131427602;
			
			// aapt resource value: 0x7f0b010f
			public const int textViewAssignAssetViewAssetLicenseNumber = 2131427599;
			
			// aapt resource value: 0x7f0b0110
			public const int textViewAssignAssetViewAssetMake = 2131427600;
			
			// aapt resource value: 0x7f0b0111
			public const int textViewAssignAssetViewAssetModel = 2131427601;
			
			// aapt resource value: 0x7f0b010e
			public const int textViewAssignAssetViewAssetVIN = 2131427598;
			
			// aapt resource value: 0x7f0b03b4
			public const int textViewAssignDebtorViewDebtorName = 2131428276;
			
			// aapt resource value: 0x7f0b03b5
			public const int textViewAssignDebtorViewDebtorType = 2131428277;
			
			// aapt resource value: 0x7f0b0594
			public const int textViewAssignUpdateViewUpdateInsertDate = 2131428756;
			
			// aapt resource value: 0x7f0b0595
			public const int textViewAssignUpdateViewUpdateInsertID = 2131428757;
			
			// aapt resource value: 0x7f0b0592
			public const int textViewAssignUpdateViewUpdateItem = 2131428754;
			
			// aapt resource value: 0x7f0b0596
			public const int textViewAssignUpdateViewUpdateParagraph = 2131428758;
			
			// aapt resource value: 0x7f0b0593
			public const int textViewAssignUpdateViewUpdateType = 2131428755;
			
			// aapt resource value: 0x7f0b010a
			public const int textViewAssignViewAdjusterCompany = 2131427594;
			
			// aapt resource value: 0x7f0b0108
			public const int textViewAssignViewAdjusterName = 2131427592;
			
			// aapt resource value: 0x7f0b0109
			public const int textViewAssignViewAdjusterType = 2131427593;
			
			// aapt resource value: 0x7f0b0542
			public const int textViewAssignViewRepresentativeName = 2131428674;
			
			// aapt resource value: 0x7f0b0543
			public const int textViewAssignViewRepresentativeType = 2131428675;
			
			// aapt resource value: 0x7f0b01e4
			public const int textViewAssignmentDetailSpecialInstructions_Text = 2131427812;
			
			// aapt resource value: 0x7f0b01ca
			public const int textViewAssignmentHeaderAssignNum = 2131427786;
			
			// aapt resource value: 0x7f0b01d3
			public const int textViewAssignmentHeaderAssignmentPrimary = 2131427795;
			
			// aapt resource value: 0x7f0b01d1
			public const int textViewAssignmentHeaderAssignmentStatus = 2131427793;
			
			// aapt resource value: 0x7f0b01d0
			public const int textViewAssignmentHeaderAssignmentType = 2131427792;
			
			// aapt resource value: 0x7f0b01ce
			public const int textViewAssignmentHeaderBranchName = 2131427790;
			
			// aapt resource value: 0x7f0b01cd
			public const int textViewAssignmentHeaderClientAccountNum = 2131427789;
			
			// aapt resource value: 0x7f0b01cb
			public const int textViewAssignmentHeaderLocation = 2131427787;
			
			// aapt resource value: 0x7f0b0574
			public const int textViewAssignmentIdentity = 2131428724;
			
			// aapt resource value: 0x7f0b0576
			public const int textViewAssignmentStatus = 2131428726;
			
			// aapt resource value: 0x7f0b0575
			public const int textViewAssignmentType = 2131428725;
			
			// aapt resource value: 0x7f0b0577
			public const int textViewClientName = 2131428727;
			
			// aapt resource value: 0x7f0b01f3
			public const int textViewClientRequestUpdateNotificaitonAsset = 2131427827;
			
			// aapt resource value: 0x7f0b01f1
			public const int textViewClientRequestUpdateNotificaitonAssignIdentity = 2131427825;
			
			// aapt resource value: 0x7f0b01f2
			public const int textViewClientRequestUpdateNotificaitonAssignType = 2131427826;
			
			// aapt resource value: 0x7f0b01f5
			public const int textViewClientRequestUpdateNotificaitonClient = 2131427829;
			
			// aapt resource value: 0x7f0b01f4
			public const int textViewClientRequestUpdateNotificaitonDebtor = 2131427828;
			
			// aapt resource value: 0x7f0b01f9
			public const int textViewCloseAssignmentReasonLabel = 2131427833;
			
			// aapt resource value: 0x7f0b01f8
			public const int textViewCloseAssignmentWarning = 2131427832;
			
			// aapt resource value: 0x7f0b057c
			public const int textViewColor = 2131428732;
			
			// aapt resource value: 0x7f0b0599
			public const int textViewCreateUrgentNoteLabelNotes = 2131428761;
			
			// aapt resource value: 0x7f0b0578
			public const int textViewDateRecieved = 2131428728;
			
			// aapt resource value: 0x7f0b057a
			public const int textViewDebtor = 2131428730;
			
			// aapt resource value: 0x7f0b01be
			public const int textViewDispatchCurrentBalance = 2131427774;
			
			// aapt resource value: 0x7f0b01bd
			public const int textViewDispatchCurrentBalanceLabel = 2131427773;
			
			// aapt resource value: 0x7f0b03ba
			public const int textViewDropDownItem = 2131428282;
			
			// aapt resource value: 0x7f0b03c2
			public const int textViewFirstUpdateNotificaitonAssignIdentity = 2131428290;
			
			// aapt resource value: 0x7f0b03c3
			public const int textViewFirstUpdateNotificaitonAssignType = 2131428291;
			
			// aapt resource value: 0x7f0b03c6
			public const int textViewFirstUpdateNotificaitonCity = 2131428294;
			
			// aapt resource value: 0x7f0b03c8
			public const int textViewFirstUpdateNotificaitonClient = 2131428296;
			
			// aapt resource value: 0x7f0b03c5
			public const int textViewFirstUpdateNotificaitonDebtor = 2131428293;
			
			// aapt resource value: 0x7f0b03c4
			public const int textViewFirstUpdateNotificaitonOpenDate = 2131428292;
			
			// aapt resource value: 0x7f0b03c7
			public const int textViewFirstUpdateNotificaitonZip = 2131428295;
			
			// aapt resource value: 0x7f0b03ec
			public const int textViewHoldAssignmentReasonLabel = 2131428332;
			
			// aapt resource value: 0x7f0b03eb
			public const int textViewHoldAssignmentWarning = 2131428331;
			
			// aapt resource value: 0x7f0b01e2
			public const int textViewLabelAssignmentAdditionalInfo = 2131427810;
			
			// aapt resource value: 0x7f0b019e
			public const int textViewLabelAssignmentAddresses = 2131427742;
			
			// aapt resource value: 0x7f0b01a4
			public const int textViewLabelAssignmentAdjuster = 2131427748;
			
			// aapt resource value: 0x7f0b01a7
			public const int textViewLabelAssignmentAsset = 2131427751;
			
			// aapt resource value: 0x7f0b01aa
			public const int textViewLabelAssignmentClient = 2131427754;
			
			// aapt resource value: 0x7f0b01ad
			public const int textViewLabelAssignmentDebtor = 2131427757;
			
			// aapt resource value: 0x7f0b01dd
			public const int textViewLabelAssignmentLoan = 2131427805;
			
			// aapt resource value: 0x7f0b01df
			public const int textViewLabelAssignmentPaycard = 2131427807;
			
			// aapt resource value: 0x7f0b01e5
			public const int textViewLabelAssignmentUpdates = 2131427813;
			
			// aapt resource value: 0x7f0b03f8
			public const int textViewLockScreenBanner = 2131428344;
			
			// aapt resource value: 0x7f0b0103
			public const int textViewLockScreenInstructions = 2131427587;
			
			// aapt resource value: 0x7f0b01fc
			public const int textViewLotLocationName = 2131427836;
			
			// aapt resource value: 0x7f0b0455
			public const int textViewLotStatusChange_CityLabel = 2131428437;
			
			// aapt resource value: 0x7f0b044d
			public const int textViewLotStatusChange_DeliverInfoLabel = 2131428429;
			
			// aapt resource value: 0x7f0b044b
			public const int textViewLotStatusChange_DeliveryPickupDateLabel = 2131428427;
			
			// aapt resource value: 0x7f0b0449
			public const int textViewLotStatusChange_EnterNotesLabel = 2131428425;
			
			// aapt resource value: 0x7f0b0447
			public const int textViewLotStatusChange_EnterStatusLabel = 2131428423;
			
			// aapt resource value: 0x7f0b0451
			public const int textViewLotStatusChange_PickUpLocationLabel = 2131428433;
			
			// aapt resource value: 0x7f0b0453
			public const int textViewLotStatusChange_PickupAddressLabel = 2131428435;
			
			// aapt resource value: 0x7f0b0457
			public const int textViewLotStatusChange_StateLabel = 2131428439;
			
			// aapt resource value: 0x7f0b045b
			public const int textViewLotStatusChange_Zip = 2131428443;
			
			// aapt resource value: 0x7f0b0459
			public const int textViewLotStatusChange_ZipLabel = 2131428441;
			
			// aapt resource value: 0x7f0b044f
			public const int textViewLotStatusChange_txtPickupNameLabel = 2131428431;
			
			// aapt resource value: 0x7f0b02ee
			public const int textViewMenuBarHeader = 2131428078;
			
			// aapt resource value: 0x7f0b04a4
			public const int textViewMoreDebtorInfoDebtorName = 2131428516;
			
			// aapt resource value: 0x7f0b04b3
			public const int textViewNewAssignmentNotificaitonAssignIdentity = 2131428531;
			
			// aapt resource value: 0x7f0b04b4
			public const int textViewNewAssignmentNotificaitonAssignType = 2131428532;
			
			// aapt resource value: 0x7f0b04b7
			public const int textViewNewAssignmentNotificaitonCity = 2131428535;
			
			// aapt resource value: 0x7f0b04b9
			public const int textViewNewAssignmentNotificaitonClient = 2131428537;
			
			// aapt resource value: 0x7f0b04b6
			public const int textViewNewAssignmentNotificaitonDebtor = 2131428534;
			
			// aapt resource value: 0x7f0b04b5
			public const int textViewNewAssignmentNotificaitonOpenDate = 2131428533;
			
			// aapt resource value: 0x7f0b04b8
			public const int textViewNewAssignmentNotificaitonZip = 2131428536;
			
			// aapt resource value: 0x7f0b0491
			public const int textViewNotificationsFirstUpdateCountText = 2131428497;
			
			// aapt resource value: 0x7f0b048c
			public const int textViewNotificationsNewAssignmentsCountText = 2131428492;
			
			// aapt resource value: 0x7f0b049b
			public const int textViewNotificationsOverdueAssignmentsCountText = 2131428507;
			
			// aapt resource value: 0x7f0b0496
			public const int textViewNotificationsRequestedUpdatesCountText = 2131428502;
			
			// aapt resource value: 0x7f0b04a0
			public const int textViewNotificationsUrgentNotesCountText = 2131428512;
			
			// aapt resource value: 0x7f0b04ce
			public const int textViewOverdueAssignmentUpdateNotificaitonAssignIdentity = 2131428558;
			
			// aapt resource value: 0x7f0b04cf
			public const int textViewOverdueAssignmentUpdateNotificaitonAssignType = 2131428559;
			
			// aapt resource value: 0x7f0b04d6
			public const int textViewOverdueAssignmentUpdateNotificaitonClient = 2131428566;
			
			// aapt resource value: 0x7f0b04d5
			public const int textViewOverdueAssignmentUpdateNotificaitonDaysOverdue = 2131428565;
			
			// aapt resource value: 0x7f0b04d2
			public const int textViewOverdueAssignmentUpdateNotificaitonDebtor = 2131428562;
			
			// aapt resource value: 0x7f0b04d0
			public const int textViewOverdueAssignmentUpdateNotificaitonMake = 2131428560;
			
			// aapt resource value: 0x7f0b04d1
			public const int textViewOverdueAssignmentUpdateNotificaitonModel = 2131428561;
			
			// aapt resource value: 0x7f0b04d3
			public const int textViewOverdueAssignmentUpdateNotificaitonOpenDate = 2131428563;
			
			// aapt resource value: 0x7f0b04d4
			public const int textViewOverdueAssignmentUpdateNotificaitonUpdateDate = 2131428564;
			
			// aapt resource value: 0x7f0b04dc
			public const int textViewPaycardAmount = 2131428572;
			
			// aapt resource value: 0x7f0b04df
			public const int textViewPaycardApprovedBy = 2131428575;
			
			// aapt resource value: 0x7f0b04de
			public const int textViewPaycardApprovedDate = 2131428574;
			
			// aapt resource value: 0x7f0b04e3
			public const int textViewPaycardLineItemAdjustedFee = 2131428579;
			
			// aapt resource value: 0x7f0b04e5
			public const int textViewPaycardLineItemAuthorization = 2131428581;
			
			// aapt resource value: 0x7f0b04e6
			public const int textViewPaycardLineItemAuthorizationDate = 2131428582;
			
			// aapt resource value: 0x7f0b04e4
			public const int textViewPaycardLineItemExtended = 2131428580;
			
			// aapt resource value: 0x7f0b04e7
			public const int textViewPaycardLineItemNote = 2131428583;
			
			// aapt resource value: 0x7f0b04e1
			public const int textViewPaycardLineItemQTY = 2131428577;
			
			// aapt resource value: 0x7f0b04e0
			public const int textViewPaycardLineItemService = 2131428576;
			
			// aapt resource value: 0x7f0b04e2
			public const int textViewPaycardLineItemStandardFee = 2131428578;
			
			// aapt resource value: 0x7f0b04da
			public const int textViewPaycardNumber = 2131428570;
			
			// aapt resource value: 0x7f0b04ed
			public const int textViewPaycardOverviewAmount = 2131428589;
			
			// aapt resource value: 0x7f0b04f0
			public const int textViewPaycardOverviewApprovedBy = 2131428592;
			
			// aapt resource value: 0x7f0b04ef
			public const int textViewPaycardOverviewApprovedDate = 2131428591;
			
			// aapt resource value: 0x7f0b04eb
			public const int textViewPaycardOverviewPaycardNumber = 2131428587;
			
			// aapt resource value: 0x7f0b04ec
			public const int textViewPaycardOverviewPaycardTo = 2131428588;
			
			// aapt resource value: 0x7f0b04ee
			public const int textViewPaycardOverviewSubmittedBy = 2131428590;
			
			// aapt resource value: 0x7f0b04dd
			public const int textViewPaycardSubmittedBy = 2131428573;
			
			// aapt resource value: 0x7f0b04db
			public const int textViewPaycardTo = 2131428571;
			
			// aapt resource value: 0x7f0b04f8
			public const int textViewPhoneNumber = 2131428600;
			
			// aapt resource value: 0x7f0b04f7
			public const int textViewPhoneType = 2131428599;
			
			// aapt resource value: 0x7f0b04fc
			public const int textViewPhotoCaptureInfo = 2131428604;
			
			// aapt resource value: 0x7f0b057e
			public const int textViewPlateNum = 2131428734;
			
			// aapt resource value: 0x7f0b050c
			public const int textViewReactivateAssignmentReasonLabel = 2131428620;
			
			// aapt resource value: 0x7f0b050b
			public const int textViewReactivateAssignmentWarning = 2131428619;
			
			// aapt resource value: 0x7f0b0551
			public const int textViewRunLastName = 2131428689;
			
			// aapt resource value: 0x7f0b055a
			public const int textViewRunListAddress1 = 2131428698;
			
			// aapt resource value: 0x7f0b055b
			public const int textViewRunListAddress2 = 2131428699;
			
			// aapt resource value: 0x7f0b0552
			public const int textViewRunListAddressType = 2131428690;
			
			// aapt resource value: 0x7f0b0550
			public const int textViewRunListAssignNumber = 2131428688;
			
			// aapt resource value: 0x7f0b0553
			public const int textViewRunListAssignmentStatus = 2131428691;
			
			// aapt resource value: 0x7f0b0554
			public const int textViewRunListAssignmentType = 2131428692;
			
			// aapt resource value: 0x7f0b055c
			public const int textViewRunListCityStateZip = 2131428700;
			
			// aapt resource value: 0x7f0b0558
			public const int textViewRunListColor = 2131428696;
			
			// aapt resource value: 0x7f0b055d
			public const int textViewRunListComments = 2131428701;
			
			// aapt resource value: 0x7f0b0556
			public const int textViewRunListMake = 2131428694;
			
			// aapt resource value: 0x7f0b0557
			public const int textViewRunListModel = 2131428695;
			
			// aapt resource value: 0x7f0b055e
			public const int textViewRunListNote = 2131428702;
			
			// aapt resource value: 0x7f0b0559
			public const int textViewRunListPlate = 2131428697;
			
			// aapt resource value: 0x7f0b054f
			public const int textViewRunListSequence = 2131428687;
			
			// aapt resource value: 0x7f0b0555
			public const int textViewRunListVIN = 2131428693;
			
			// aapt resource value: 0x7f0b057f
			public const int textViewSearchResultsPrimaryDebtorAddress = 2131428735;
			
			// aapt resource value: 0x7f0b0580
			public const int textViewSearchResultsPrimaryDebtorCityState = 2131428736;
			
			// aapt resource value: 0x7f0b0581
			public const int textViewSearchResultsPrimaryDebtorZip = 2131428737;
			
			// aapt resource value: 0x7f0b0582
			public const int textViewSearchResultsSpecialInstructions = 2131428738;
			
			// aapt resource value: 0x7f0b0579
			public const int textViewStatusDate = 2131428729;
			
			// aapt resource value: 0x7f0b05a0
			public const int textViewUrgentNoteNotificationAssignIdentity = 2131428768;
			
			// aapt resource value: 0x7f0b05a1
			public const int textViewUrgentNoteNotificationClient = 2131428769;
			
			// aapt resource value: 0x7f0b05a2
			public const int textViewUrgentNoteNotificationFrom = 2131428770;
			
			// aapt resource value: 0x7f0b05a5
			public const int textViewUrgentNoteNotificationLastUpdateDate = 2131428773;
			
			// aapt resource value: 0x7f0b05a6
			public const int textViewUrgentNoteNotificationNote = 2131428774;
			
			// aapt resource value: 0x7f0b05a4
			public const int textViewUrgentNoteNotificationOpenDate = 2131428772;
			
			// aapt resource value: 0x7f0b05a3
			public const int textViewUrgentNoteNotificationTo = 2131428771;
			
			// aapt resource value: 0x7f0b057d
			public const int textViewVIN = 2131428733;
			
			// aapt resource value: 0x7f0b05bd
			public const int textViewVolSurrenderAccountLabel = 2131428797;
			
			// aapt resource value: 0x7f0b05be
			public const int textViewVolSurrenderAccountNumber = 2131428798;
			
			// aapt resource value: 0x7f0b05c4
			public const int textViewVolSurrenderAssetLabel = 2131428804;
			
			// aapt resource value: 0x7f0b05c5
			public const int textViewVolSurrenderAssetYearMakeModel = 2131428805;
			
			// aapt resource value: 0x7f0b05b7
			public const int textViewVolSurrenderClientAddress = 2131428791;
			
			// aapt resource value: 0x7f0b05b8
			public const int textViewVolSurrenderClientCityAndStateAndZip = 2131428792;
			
			// aapt resource value: 0x7f0b05b5
			public const int textViewVolSurrenderClientLabel = 2131428789;
			
			// aapt resource value: 0x7f0b05b6
			public const int textViewVolSurrenderClientName = 2131428790;
			
			// aapt resource value: 0x7f0b05bf
			public const int textViewVolSurrenderClientRepresentativeLabel = 2131428799;
			
			// aapt resource value: 0x7f0b05c0
			public const int textViewVolSurrenderClientRepresentativeName = 2131428800;
			
			// aapt resource value: 0x7f0b05c1
			public const int textViewVolSurrenderClientRepresentativePhone = 2131428801;
			
			// aapt resource value: 0x7f0b05bb
			public const int textViewVolSurrenderDebtorAddress = 2131428795;
			
			// aapt resource value: 0x7f0b05bc
			public const int textViewVolSurrenderDebtorCityAndStateAndZip = 2131428796;
			
			// aapt resource value: 0x7f0b05c8
			public const int textViewVolSurrenderDebtorEmailLabel = 2131428808;
			
			// aapt resource value: 0x7f0b05b9
			public const int textViewVolSurrenderDebtorLabel = 2131428793;
			
			// aapt resource value: 0x7f0b05ba
			public const int textViewVolSurrenderDebtorName = 2131428794;
			
			// aapt resource value: 0x7f0b05c6
			public const int textViewVolSurrenderNotesLabel = 2131428806;
			
			// aapt resource value: 0x7f0b05b1
			public const int textViewVolSurrenderRecoveryCompanyAddress = 2131428785;
			
			// aapt resource value: 0x7f0b05b3
			public const int textViewVolSurrenderRecoveryCompanyBusinessPhone = 2131428787;
			
			// aapt resource value: 0x7f0b05b2
			public const int textViewVolSurrenderRecoveryCompanyCityAndStateAndZip = 2131428786;
			
			// aapt resource value: 0x7f0b05b4
			public const int textViewVolSurrenderRecoveryCompanyFaxPhone = 2131428788;
			
			// aapt resource value: 0x7f0b05af
			public const int textViewVolSurrenderRecoveryCompanyLabel = 2131428783;
			
			// aapt resource value: 0x7f0b05b0
			public const int textViewVolSurrenderRecoveryCompanyName = 2131428784;
			
			// aapt resource value: 0x7f0b05ad
			public const int textViewVolSurrenderTitleLabel = 2131428781;
			
			// aapt resource value: 0x7f0b05c3
			public const int textViewVolSurrenderVIN = 2131428803;
			
			// aapt resource value: 0x7f0b05c2
			public const int textViewVolSurrenderVINLabel = 2131428802;
			
			// aapt resource value: 0x7f0b03c9
			public const int textViewpopupFrontFees_NameLabel = 2131428297;
			
			// aapt resource value: 0x7f0b03dd
			public const int text_headline = 2131428317;
			
			// aapt resource value: 0x7f0b0504
			public const int textviewDistance = 2131428612;
			
			// aapt resource value: 0x7f0b0503
			public const int textviewDistanceLabel = 2131428611;
			
			// aapt resource value: 0x7f0b055f
			public const int textviewLastUpdateDate = 2131428703;
			
			// aapt resource value: 0x7f0b0560
			public const int textviewLastUpdateName = 2131428704;
			
			// aapt resource value: 0x7f0b00d7
			public const int textviewRunCount = 2131427543;
			
			// aapt resource value: 0x7f0b05aa
			public const int textviewVoiceRecognitionResult = 2131428778;
			
			// aapt resource value: 0x7f0b0213
			public const int tiltSteeringChkB = 2131427859;
			
			// aapt resource value: 0x7f0b04c5
			public const int time = 2131428549;
			
			// aapt resource value: 0x7f0b037b
			public const int timeHead = 2131428219;
			
			// aapt resource value: 0x7f0b02f2
			public const int timesWeel = 2131428082;
			
			// aapt resource value: 0x7f0b000e
			public const int title = 2131427342;
			
			// aapt resource value: 0x7f0b0057
			public const int titleDividerNoCustom = 2131427415;
			
			// aapt resource value: 0x7f0b0055
			public const int title_template = 2131427413;
			
			// aapt resource value: 0x7f0b003b
			public const int top = 2131427387;
			
			// aapt resource value: 0x7f0b0054
			public const int topPanel = 2131427412;
			
			// aapt resource value: 0x7f0b0219
			public const int towHitchChkB = 2131427865;
			
			// aapt resource value: 0x7f0b0094
			public const int txtAssignmentID = 2131427476;
			
			// aapt resource value: 0x7f0b0095
			public const int txtAssignmentVin = 2131427477;
			
			// aapt resource value: 0x7f0b0097
			public const int txtContainerLocation = 2131427479;
			
			// aapt resource value: 0x7f0b009c
			public const int txtCustomItem = 2131427484;
			
			// aapt resource value: 0x7f0b007d
			public const int txtLotCertificationSubHeading = 2131427453;
			
			// aapt resource value: 0x7f0b0087
			public const int txtLotOverviewAssignmentNumber = 2131427463;
			
			// aapt resource value: 0x7f0b008a
			public const int txtLotOverviewStatus = 2131427466;
			
			// aapt resource value: 0x7f0b0089
			public const int txtLotOverviewType = 2131427465;
			
			// aapt resource value: 0x7f0b0088
			public const int txtLotOverviewVIN = 2131427464;
			
			// aapt resource value: 0x7f0b009b
			public const int txtNote = 2131427483;
			
			// aapt resource value: 0x7f0b009a
			public const int txtNumberOfContainer = 2131427482;
			
			// aapt resource value: 0x7f0b0224
			public const int txtOtherEquipment = 2131427876;
			
			// aapt resource value: 0x7f0b0099
			public const int txtStorageDate = 2131427481;
			
			// aapt resource value: 0x7f0b02c0
			public const int txtValueAsset = 2131428032;
			
			// aapt resource value: 0x7f0b02b5
			public const int txtValueAssignment = 2131428021;
			
			// aapt resource value: 0x7f0b02bc
			public const int txtValueAssignmentType = 2131428028;
			
			// aapt resource value: 0x7f0b02d4
			public const int txtValueCRGeneralModel = 2131428052;
			
			// aapt resource value: 0x7f0b02bd
			public const int txtValueClient = 2131428029;
			
			// aapt resource value: 0x7f0b02b9
			public const int txtValueClientAccountNumber = 2131428025;
			
			// aapt resource value: 0x7f0b02be
			public const int txtValueClientRepresentative = 2131428030;
			
			// aapt resource value: 0x7f0b02c5
			public const int txtValueCreatedBy = 2131428037;
			
			// aapt resource value: 0x7f0b02bb
			public const int txtValueDebtor = 2131428027;
			
			// aapt resource value: 0x7f0b02ba
			public const int txtValueDeliveryInstruction = 2131428026;
			
			// aapt resource value: 0x7f0b02c9
			public const int txtValueGps = 2131428041;
			
			// aapt resource value: 0x7f0b02c4
			public const int txtValueKeyCode = 2131428036;
			
			// aapt resource value: 0x7f0b02bf
			public const int txtValueLawEnforcement = 2131428031;
			
			// aapt resource value: 0x7f0b02c7
			public const int txtValueMake = 2131428039;
			
			// aapt resource value: 0x7f0b02c8
			public const int txtValueModel = 2131428040;
			
			// aapt resource value: 0x7f0b02c3
			public const int txtValueModelHash = 2131428035;
			
			// aapt resource value: 0x7f0b02ca
			public const int txtValueNote = 2131428042;
			
			// aapt resource value: 0x7f0b02b8
			public const int txtValueRecoveryAddress = 2131428024;
			
			// aapt resource value: 0x7f0b02b6
			public const int txtValueRecoveryCompany = 2131428022;
			
			// aapt resource value: 0x7f0b02c2
			public const int txtValueSerial = 2131428034;
			
			// aapt resource value: 0x7f0b02b7
			public const int txtValueStorageLocation = 2131428023;
			
			// aapt resource value: 0x7f0b02c1
			public const int txtValueVin = 2131428033;
			
			// aapt resource value: 0x7f0b02c6
			public const int txtValueYear = 2131428038;
			
			// aapt resource value: 0x7f0b002a
			public const int uniform = 2131427370;
			
			// aapt resource value: 0x7f0b0008
			public const int up = 2131427336;
			
			// aapt resource value: 0x7f0b01dc
			public const int updates = 2131427804;
			
			// aapt resource value: 0x7f0b0597
			public const int urgentnotecreate_rootview = 2131428759;
			
			// aapt resource value: 0x7f0b0023
			public const int useLogo = 2131427363;
			
			// aapt resource value: 0x7f0b0374
			public const int vatChkB = 2131428212;
			
			// aapt resource value: 0x7f0b015e
			public const int viewAssetRecovery_Asset = 2131427678;
			
			// aapt resource value: 0x7f0b0162
			public const int viewAssetRecovery_Notes = 2131427682;
			
			// aapt resource value: 0x7f0b0161
			public const int viewAssetRecovery_PoliceAgency = 2131427681;
			
			// aapt resource value: 0x7f0b0160
			public const int viewAssetRecovery_RecAddress = 2131427680;
			
			// aapt resource value: 0x7f0b015f
			public const int viewAssetRecovery_Storage = 2131427679;
			
			// aapt resource value: 0x7f0b03e0
			public const int view_header = 2131428320;
			
			// aapt resource value: 0x7f0b020a
			public const int vinylChkB = 2131427850;
			
			// aapt resource value: 0x7f0b05ac
			public const int volsurrender_rootview = 2131428780;
			
			// aapt resource value: 0x7f0b03e4
			public const int web_update_details = 2131428324;
			
			// aapt resource value: 0x7f0b0018
			public const int wide = 2131427352;
			
			// aapt resource value: 0x7f0b0039
			public const int withText = 2131427385;
			
			// aapt resource value: 0x7f0b002b
			public const int wrap_content = 2131427371;
			
			// aapt resource value: 0x7f0b03d4
			public const int wrapper_attachments = 2131428308;
			
			// aapt resource value: 0x7f0b03cf
			public const int wrapper_feedback = 2131428303;
			
			// aapt resource value: 0x7f0b03ce
			public const int wrapper_feedback_scroll = 2131428302;
			
			// aapt resource value: 0x7f0b03d7
			public const int wrapper_messages = 2131428311;
			
			// aapt resource value: 0x7f0b03d9
			public const int wrapper_messages_buttons = 2131428313;
		}
	}
}
#pragma warning restore 1591
