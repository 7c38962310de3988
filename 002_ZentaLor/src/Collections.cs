/*
 * Groups the numeric codes the app uses as nested enums, referred to as Collections.Name. The
 * adapters cast AssetType and AddressType members to int and compare them with the type IDs on
 * list items, so these numbers must match the IDs those items carry. Every member has an explicit
 * value, so the order of declaration never changes a number, and reordering or inserting lines is
 * harmless as long as no value is edited. Many enums use All = 10000, a value outside the range of
 * their other members.
 */
using System;

namespace ZentaLor
{
	class Collections
	{
		/// <summary>
		/// The class holds only nested enums, so an instance carries no state.
		/// </summary>
		public Collections()
		{
		}
		/// <summary>
		/// Request codes for activities started for a result.  These should be unique within the application.
		/// </summary>
		public enum ActivityForResultRequestCode
		{
			/// <summary>
			/// Both codes are at least 100, and any new request code has to differ from these two.
			/// </summary>
			VoiceRecognition = 100,
			SignatureCapture = 101,
		}
		/// <summary>
		/// Home to RunAddress fill 1 to 14 with no gaps. DebtorAddressListAdapter gives its own
		/// icons to Home, Relative, Work, Spouse, aFriend, DRNHit, Neighbor and Other, and every
		/// other value gets the same icon as Other.
		/// </summary>
		public enum AddressType
		{
			All = 10000,
			Home = 1,
			Work = 2,
			Other = 3,
			Neighbor = 4,
			Relative = 5,
			aFriend = 6,
			Spouse = 7,
			ThirdParty = 8,
			HomeHistory = 9,
			DRNHit = 10,
			OutsourceAddress = 11,
			VendorAdded = 12,
			Garaging = 13,
			RunAddress = 14
		}
		/// <summary>
		/// Values 1 to 20 have no gaps. AssetListAdapter maps 14 of them to drawables; WaterCraft,
		/// SemiTractorTrailer, BoatTrailer, BoatMotor, SlideOn and HorseTrailer fall to its default
		/// icon.
		/// </summary>
		public enum AssetType
		{
			All = 10000,
			AutomobileCar = 1,
			MotorcycleStreet = 2,
			Boat = 3,
			ATV = 4,
			AutomobileLightTruckSUV = 5,
			MotorcycleDirt = 6,
			MobileHome = 7,
			WaterCraft = 8,
			TravelTrailer = 9,
			Motorhome = 10,
			SemiTractorTrailer = 11,
			Airplane = 12,
			Snowmobile = 13,
			HeavyEquipment = 14,
			BoatTrailer = 15,
			BoatMotor = 16,
			SlideOn = 17,
			HorseTrailer = 18,
			Motorcycle = 19,
			Other = 20,
		}
		/// <summary>
		/// No is 0, so default(AssignmentPriority) and an unset field both read as No.
		/// </summary>
		public enum AssignmentPriority
		{
			Yes = 1,
			No = 0
		}
		/// <summary>
		/// Incomplete is 0 and is the default value. AllActive (-200) and All (10000) lie outside
		/// both the 0 to 15 block and the 101 to 102 block, and 16 to 100 are not defined.
		/// </summary>
		public enum AssignmentStatus
		{
			All = 10000,
			AllActive = -200,
			Incomplete = 0,
			Dispatch = 1,
			aNew = 2,
			Active = 3,
			Hold = 4,
			Suspend = 5,
			Recovered = 6,
			Closed = 7,
			History = 8,
			Rejected = 9,
			Review = 10,
			Help = 11,
			Void = 12,
			SkipPending = 13,
			SkipApproved = 14,
			SkipUnassigned = 15,
			Unaccepted = 101,
            PrePlacement = 102
		}
		/// <summary>
		/// Values run 1 to 28 and then 30 to 35; 29 is not defined, and 0 is not a named member.
		/// </summary>
		public enum AssignmentType
		{
			All = 10000,
			InvoluntaryRecovery = 1,
			VoluntaryRecovery = 2,
			FieldVisit = 3,
			Collection = 4,
			Impound = 5,
			Skip = 6,
			LeaseReturn = 7,
			VolTransport = 8,
			ImpoundRepossession = 9,
			PreEmployment = 10,
			BasicBackground = 11,
			FullBackground = 12,
			SiteVisitFullBackground = 13,
			BasicSkipTrace = 14,
			ProcessService = 15,
			JudgmentCollections = 16,
			Surveillance = 17,
			Subrosa = 18,
			ConditionReportPictures = 19,
			VolReservation = 20,
			Storage = 21,
			SkipToLocate = 22,
			SkipToRepo = 23,
			PropertyInspection = 24,
			BankruptcyInvoluntary = 25,
			BankruptcyVoluntary = 26,
			Replevin = 27,
			LPRAssignment = 28,
            Unknown = 30,
            Military = 31,
            Deceased = 32,
            DischargeBankruptcy = 33,
            LiftOfStay = 34,
            DismissedBankruptcy = 35
		}
		/// <summary>
		/// Photo = 2 is declared after ConditionReport = 3, so declaration order is not numeric
		/// order. The values 25 and 33 are not defined.
		/// </summary>
		public enum AttachmentType
		{
			All = 10000,
			Assignment = 1,
			ConditionReport = 3,
			DeliveryReport = 4,
			PersonalPropertyReport = 5,
			Photo = 2,
			VoluntarySurrenderReport = 6,
			RecoveryReport = 7,
			CollateralStorageReport = 8,
			RedemptionReport = 9,
			MVR = 10,
			Misc = 11,
			Closed = 12,
			Hold = 13,
			Release = 14,
			CreditBureau = 15,
			ImpoundDocuments = 16,
			MaporDirections = 17,
			Receipt = 18,
			OriginalAssignmentDocs = 19,
			RecoveryDocs = 20,
			FeeRequest = 21,
			LegalDocs = 22,
			NewAddress = 23,
			DebtorRelease = 24,
			PPRedemptionReport = 26,
			KeyCode = 27,
			SignedAssetDelivery = 28,
			SignedPersonalProperty = 29,
			SignedConditionReport = 30,
			SignedRedemptionOrder = 31,
			BidForm = 32,
			FirstUpdate = 34,
			KeyReceipt = 35,
			Acknowledgment = 36,
			ReleaseForm = 37,
			AssignmentTypeChanged = 38,
			PriosCR = 39,
			PriosPersonalProp = 40,
			PriosInvoice = 41,
			PreviousNotes = 42,
			Title = 43,
			PriosAD = 44,
			PriosRO = 45
		}
		/// <summary>
		/// Values skip 4, 17 and 20 to 26, so a cast from one of those integers gives an unnamed
		/// value.
		/// </summary>
		public enum CompanyRestrictionType
		{
			All = 10000,
			CitiOnline = 1,
			PAR = 2,
			DesertSchools = 3,
			WellsFargo = 5,
			USAAOnline = 6,
			SCUSA = 7,
			AZFCU = 8,
			MDavis = 9,
			PAR_SCUSA = 10,
			Millennium = 11,
			CFS = 12,
			Ally = 13,
			Toyota = 14,
			CarMax = 15,
			SunTrust = 16,
			Exeter = 18,
			Crescent = 19,
			CLA = 27,
			Genco = 28,
			GenericOnlineClient = 29,
			SpringLeaf = 30            
		}
		/// <summary>
		/// Values 1 to 11 have no gaps, plus the usual All = 10000.
		/// </summary>
		public enum CompanyType
		{
			All = 10000,
			Recovery = 1,
			Client = 2,
			Administration = 3,
			Auction = 4,
			Transport = 5,
			IRepoClient = 6,
			iRepoConnector = 7,
			Agent = 8,
			NonIRepoUser = 9,
			PARVendor = 10,
			PARClient = 11
		}
		/// <summary>
		/// Values 1 to 19 have no gaps; 0 is not named, so default(DebtorType) matches no member.
		/// </summary>
		public enum DebtorType
		{
			All = 10000,
			Debtor = 1,
			CoSigner = 2,
			Reference = 3,
			Relative = 4,
			aFriend = 5,
			ThirdParty = 6,
			Other = 7,
			Parent = 8,
			GrandParent = 9,
			Spouse = 10,
			Attorney = 11,
			Emergency = 12,
			Insurance = 13,
			Landlord = 14,
			Neighbor = 15,
			Warranty = 16,
			Employer = 17,
			IVR = 18,
            ReverseLookUp = 19
		}
		/// <summary>
		/// It has no All member and no zero; the three levels run 1 to 3.
		/// </summary>
		public enum FindAssignmentAccessLevel
		{
			Company = 1,
			Branch = 2,
			User = 3
		}
        /// <summary>
        /// Values run 1 to 187, with 52 and 143 to 146 not defined. The member names carry the
        /// exact spelling used elsewhere, so renaming a member changes code that refers to it but
        /// not the stored number.
        /// </summary>
        public enum InvoiceServiceType
		{
			All = 10000,
			Storage = 1,
			FieldVisit = 2,
			Towing = 3,
			VoluntaryRepossession = 4,
			Locksmith = 5,
			AdvancedFundsFee = 6,
			Transport = 7,
			AdvancedFunds = 8,
			InvoluntaryRepossession = 9,
			BidandSellFee = 10,
			Investigations = 11,
			AuctionDelivery = 12,
			Outsource = 13,
			Photos = 14,
			Impounds = 15,
			LeaseReturns = 16,
			FuelSurcharge = 17,
			StakeOut = 18,
			HeavyEquipment = 19,
			Misc = 20,
			Labor = 21,
			Close = 22,
			Resolution = 23,
			Postage = 24,
			Mileage = 25,
			Keys = 26,
			Inventory = 27,
			Tax = 28,
			Redemption = 29,
			ProcessService = 30,
			JudgementCollections = 31,
			BasicCollections = 32,
			PreRenter = 33,
			PreEmployment = 34,
			CreditMemo = 35,
			PersonalPropertyRedemption = 36,
			VehicleStorageDebtor = 37,
			PersonalPropertyStorageFee = 38,
			BasicBackgroundCheck = 39,
			FullBackgroundCheck = 40,
			SiteVisitFullBackgroundCheck = 41,
			FieldInspection = 42,
			FlatBedFee = 43,
			KeysSpecialty = 44,
			CollateralRedemption = 45,
			CollateralStorageDebtor = 46,
			CollateralAdminFee = 47,
			SemperianInvoluntaryRecovery = 48,
			Area2ChargeSBCnty = 49,
			Area3ChargeSLOCnty = 50,
			GateFeeVehReleaseat4pm = 51,
			DollyTowwithPermission = 53,
			DigitalPictures = 54,
			AdminFee = 55,
			InvolOversizeUnit = 56,
			VolOversizeUnit = 57,
			StorageOversizeUnit = 58,
			DollyTow = 59,
			InvolFuelSurcharge = 60,
			VolFuelSurcharge = 61,
			ImpoundwoPoliceRelease = 62,
			ImpoundwithPoliceRelease = 63,
			ImpoundBailoutLienFees = 64,
			LienPaidPayout = 65,
			SemiTruckInvol = 66,
			SemiTruckVol = 67,
			SemiTrailerInvol = 68,
			SemiTrailerVol = 69,
			BusCoachInvol = 70,
			BusCoachVol = 71,
			SemiTruckTrailerInvol = 72,
			SemiTruckandTrailerVol = 73,
			MidSizedEquipmentInvol = 74,
			MidSizedEquipmentVol = 75,
			SmallEquipmentInvol = 76,
			SmallEquipmentVol = 77,
			SprinterVansInvol = 78,
			SprinterVansVol = 79,
			PaidOff = 80,
			Bankruptcy = 81,
			LocateDebtoTurnIn = 82,
			Hours = 83,
			StorageClient = 84,
			ResolutionClose = 85,
			Delivery = 86,
			StorageDebtor = 87,
			FuelSurchargeInvoluntary = 88,
			FuelSurchargeVoluntary = 89,
			Flooring = 90,
			AdditionalLocation = 91,
			VoluntaryRecoveryZone2 = 92,
			VoluntaryRecoveryZone3 = 93,
			VoluntaryRecoveryZone4 = 94,
			InvoluntaryRecoveryZone2 = 95,
			InvoluntaryRecoveryZone3 = 96,
			InvoluntaryRecoveryZone4 = 97,
			VehicleDetailing = 98,
			ConditionReport = 99,
			WashandVacuum = 100,
			BaseSkipTracing = 101,
			SkipTracing = 102,
			FieldInvestigation = 103,
			CalifPoliceRelease = 104,
			Locate = 105,
			PoliceImpound = 106,
			Batteries = 107,
			Fuel = 108,
			PaidCurrent = 109,
			PositiveResolution = 110,
			GPSFee = 111,
			FieldVisitNoResolution = 112,
			FieldvisitContact = 113,
			FieldVisitPositiveResolution = 114,
			InvoluntaryImpound = 115,
			VoluntaryImpound = 116,
			ReservationFee = 117,
			ReservationClose = 118,
			SkipRepossession = 119,
			SkipRepossessionImpound = 120,
			SkipLocateCustomer = 121,
			SkipLocateCollateral = 122,
			SkipCure = 123,
			SkipClose = 124,
			Detail = 125,
			AuctionAdminFee = 126,
			GrossSaleAmount = 127,
			ServiceRepairs = 128,
			Bonus = 129,
			SpecialHandling = 130,
			CreditmemoKeysLocksmith = 131,
			CreditmemoInvoluntary = 132,
			CreditmemoVoluntary = 133,
			CreditmemoFuelMileage = 134,
			CreditmemoCloseResolution = 135,
			CreditmemoStorageRedemption = 136,
			WellsImpounds = 137,
			TripCharge = 138,
			SpecialServices = 139,
			Research = 140,
			Tolls = 141,
			BranchDropOff = 142,
			BailiffTime = 147,
			Helper = 148,
			handlingFee = 149,
			GoodsandServiceFederalTax = 150,
			KeyswithCode = 151,
			TribalRepossession = 152,
			TribalTransport51to100miles = 153,
			TribalTransportover101miles = 154,
			KeyswithoutCode = 155,
			LenderNotice0_50miles = 156,
			LenderNoticeover51miles = 157,
			TribalResolution = 158,
			CustomerContact = 159,
			LenderNotice21days = 160,
			LenderNotice48to72hours = 161,
			TribalFieldVisit = 162,
			FieldVisittoVol = 163,
			FieldVisittoInvol = 164,
			LegaFees = 165,
			VehicleTurnIn = 166,
			iRepoFee = 167,
			ApprovedAreaCloseFee = 168,
			ApprovedAreaInvolFee = 169,
			ApprovedAreaVolFee = 170,
			Local_LessThan75mi_InvolRepoFee = 171,
			Local_LessThan75mi_VolRepoFee = 172,
			OOT_GreaterThan75mi_InvolRepoFee = 173,
			OOT_GreaterThan75mi_VolRepoFee = 174,
			InvoluntaryRepoAlaska = 175,
			InvoluntaryRepoHawaii = 176,
			KeysTransponder = 177,
			KeysGMCStandard = 178,
			KeysVATSPATS = 179,
			LAFilingofOfficalFee = 180,
			LARecorderofMortgageFee = 181,
			StorageAfter15FreeDays = 182,
			StoragetoDebtor = 183,
			VoluntaryRepoAlaska = 184,
			VoluntaryRepoHawaii = 185,
			AdvanceforImpoundFees = 186,
			StorageAfter10FreeDays = 187
		}
        /// <summary>
        /// Values 1 to 13 have no gaps; the trailing comma after Voided is allowed by C#.
        /// </summary>
        public enum InvoiceStatus
        {
            All = 10000,
            NewInvoice = 1,
            Submitted = 2,
            Approved = 3,
            Complete = 4,
            ClientNew = 5,
            ClientDeclined = 6,
            ClientHold = 7,
            ClientApproved = 8,
            ClientRush = 9,
            ClientManager = 10,
            ClientPreApproved = 11,
            ClientReadyForPayment = 12,
            Voided = 13,
        }
		/// <summary>
		/// All is 0 here instead of 10000, so default(LotDispositionStatus) equals All.
		/// RecoveredNotInInventory = 99999 sits far above the 1 to 7 block.
		/// </summary>
		public enum LotDispositionStatus
		{
			All = 0,
			NewInventory = 1,
			Deliver = 2,
			Pickup = 3,
			Hold = 4,
			Redeem = 5,
			Complete = 6,
			Closed = 7,
			RecoveredNotInInventory = 99999
		}
        /// <summary>
        /// Values 1 to 3; 0 is not a member.
        /// </summary>
        public enum MobileDeviceMake
        {
            Apple = 1,
            Android = 2,
            WindowsPhone = 3
        }
		/// <summary>
		/// Values run 1 to 16, with 5 not defined.
		/// </summary>
		public enum NoteType
		{
			All = 10000,
			StatusRequest = 1,
			FeeRequest = 2,
			FeeApproval = 3,
			InformationRequest = 4,
			PostCompletion = 6,
			RepNote = 7,
			PARNote = 8,
			AssignmentTypeChange = 9,
            ARCollections = 10,
            RepNoteAddInfo = 11,
            RepNoteUpdateReq =12,
            RepNoteOther = 13,
            RepNoteNeedsRepReview = 14,
            RepNoteBatch = 15,
            RepNoteNoticeOfPossibleRedemption = 16
		}
		/// <summary>
		/// The four members use the same numbers as the first four InvoiceStatus members (1 to 4),
		/// but the enums are distinct types, so moving a value between them needs a cast.
		/// </summary>
		public enum PaycardStatus
		{
			NewPaycard = 1,
			Submitted = 2,
			Approved = 3,
			Complete = 4
		}
		/// <summary>
		/// Values run 800001 to 800013, with 800007 not defined. This range does not overlap
		/// PermissionID's 900000 range.
		/// </summary>
		public enum PermissionGroup
		{
			MainMenu = 800001,
			DebtorActions = 800002,
			AssetActions = 800003,
			AdjusterActions = 800004,
			RepActions = 800005,
			AssignmentActions = 800006,
			FindAssignmentActions = 800008,
			RunListActions = 800009,
			DebtorAddressListActions = 800010,
			NotificationsMenu = 800011,
			AddressListActions = 800012,
			DispatchListActions = 800013
		}
		/// <summary>
		/// Values run 900001 to 900065; 900006 to 900008, 900011, 900031 and 900058 are not
		/// defined.
		/// </summary>
		public enum PermissionID
		{
			FindAssignment = 900001,
			QRScan = 900002,
			RepoIntelMobile = 900003,
			PhoneList = 900004,
			AddressList = 900005,
			AddUpdate = 900009,
			AddAddress = 900010,
			PhotoCapture = 900012,
			MoreAssetInfo = 900013,
			CallAdjuster = 900014,
			CallRepresentative = 900015,
			ViewPhotos = 900016,
			CloseAssignment = 900017,
			HoldAssignment = 900018,
			ReactivateAssignment = 900019,
			DispatchTransfer = 900020,
			LotOverview = 900021,
			LPRCloud = 900022,
			FindAssignmentUserLevel = 900023,
			FindAssignmentBranchLevel = 900024,
			FindAssignmentAll = 900025,
			RunList = 900026,
			AddToRunList = 900027,
			DeleteCustomRunList = 900028,
			AddCustomRunList = 900029,
			RemoveAddressFromRunList = 900030,
			MapAddress = 900032,
			MoreRunlistInfo = 900033,
			MapDebtorAddress = 900034,
			DispatchAssignmentList = 900035,
			PriorityAssignmentList = 900036,
			Notifications = 900037,
			NotificationsNewAssignments = 900038,
			NotificationsFirstUpdate = 900039,
			NotificationsRequestedUpdates = 900040,
			NotificationsOverdueAssignments = 900041,
			NotificationsUrgentNotes = 900042,
			AssetRecovery = 900043,
			Conditionreport = 900044,
			AddressListMenu = 900045,
			AddressListInvalidateAddress = 900046,
			AddressListAddtoRunList = 900047,
			AddressListMapAddress = 900048,
			AddressListRemovefromRunList = 900049,
			AssignmentActionAddUrgentNote = 900050,
			DispatchListGoToAssignment = 900051,
			AddressListGoToAssignment = 900052,
			RunListGoToAssignment = 900053,
			DispatchListDispatchAssignment = 900054,
			PaycardAddPaycard = 900055,
			VoluntarySurrender = 900056,
			PersonalProperty = 900057,
			RunListActionsInvalidateAddress = 900059,
			DebtorAddressListInvalidateAddress = 900060,
            RunListActionsAddUpdate = 900061,
            AssetActionsSendToInventory = 900062,
            DebtorAddressListProximityUpdate = 900063,
            AddressListProximityUpdate = 900064,
            RunListActionsProximityUpdate = 900065
		}
        /// <summary>
        /// Values 1 to 7 plus All = 10000; a3rdParty is 7.
        /// </summary>
        public enum PhoneNumberType
        {
            All = 10000,
            Work = 1,
            Home = 2,
            Mobile = 3,
            Fax = 4,
            Alternate = 5,
            Other = 6,
            a3rdParty = 7
        }
        /// <summary>
        /// Values 1 to 3; 0 is not named, so an unset value matches no status.
        /// </summary>
        public enum PushNotificationSendStatus
        {
            Queued = 1,
            Sent = 2,
            Errored = 3
        }
        /// <summary>
        /// Only two members, 1 and 2; the trailing comma is legal C#.
        /// </summary>
        public enum PushNotificationType
        {
            UserGenerated = 1,
            NewAssignment = 2,            
        }
        /// <summary>
        /// defines wither a user has registered for push notifications
        /// </summary>
        public enum RegisterdForPushNotifications
        {
            /// <summary>
            /// No is 1 and Yes is 2, so 0, the default, is neither. This differs from
            /// AssignmentPriority, where No is 0.
            /// </summary>
            No = 1,
            Yes = 2
        }
		/// <summary>
		/// Its only member is -10000000, which a float holds exactly because its magnitude is below
		/// 2 to the 24th; default(StandardFloat) is 0, not Empty.
		/// </summary>
		public enum StandardFloat
		{
			Empty = -10000000
		}
		/// <summary>
		/// Values run 1 to 29, with 8 and 23 not defined.
		/// </summary>
		public enum UpdateType
		{
			AddressUpdate = 1,
			StatusUpdate = 2,
			LotInventoryUpdate = 3,
			InvestigationUpdate = 4,
			RepUpdate = 5,
			NewInfoUpdate = 6,
			WebSiteUpdate = 7,
			BridgeLinkUpdate = 9,
			DispatchNote = 10,
			ScheduledTask = 11,
			DebtorUpdate = 12,
			ImpoundUpdate = 13,
			PriorityUpdate = 14,
			AssignmentUpdate = 15,
			FirstUpdate = 16,
			DuplicateAssignmentUpdate = 17,
			LenderNotification = 18,
			AgentUpdate = 19,
			OutsourceUpdate = 20,
			ChildAssignmentUpdate = 21,
			KeyCodeRequestUpdate = 22,
			DMVInfo = 24,
			AgentInstructions = 25,
			OutsourcedToVendor = 26,
			OutsourcedAssignmentRecovered = 27,
			OutsourcedAssignmentClosed = 28,
			OutsourcedAssignmentLotLocationChange = 29
		}
		/// <summary>
		/// Values 1 to 20 have no gaps, plus All = 10000.
		/// </summary>
		public enum UserType
		{
			All = 10000,
			Adjuster = 1,
			Manager = 2,
			Administration = 3,
			Executive = 4,
			Representative = 5,
			DataEntry = 6,
			Clerical = 7,
			Associate = 8,
			RecoveryCoordinator = 9,
			Sales = 10,
			AsstManager = 11,
			Outsource = 12,
			Limited = 13,
			SkipTracer = 14,
			AccountsPayable = 15,
			Spotter = 16,
			Investigator = 17,
			CSR = 18,
			GlobalDataEntry = 19,
			xDefault = 20
		}
		/// <summary>
		/// Success is 0, so default(WebServiceResponseStatus) and an unassigned field both read as
		/// Success.
		/// </summary>
		public enum WebServiceResponseStatus
		{
			Success = 0,
			Failure = 1,
			Truncated = 2,
			InvalidSession = 3,
			PasswordExpired = 4
		}
	}
}
