#pragma warning disable 1591

namespace ZentaLor.RepoMobileWS {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AcceptAssignment_Request {
        
        public int AdjustersBranchLocationID;
        
        public int AdjusterUserID;
        
        public string AssignmentID;
        
        public int CSRAdjusterUserID;
        
        public int InvoiceServiceFeeWarningAccepted;
        
        public int TransferredAssignmentsReturnToNewWarning;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Action_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AddressList_Request {
        
        public int AddressSource;
        
        public int AddressType;
        
        public int AssignmentIdentity;
        
        public int AssignmentType;
        
        public string City;
        
        public int State;
        
        public string ZipCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ArchiveTypeItem {
        
        public int ArchiveTypeID;
        
        public string ArchiveTypeName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Asset_Request {
        
        public string AssetID;
        
        public string AssignmentID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Assignment_Request {
        
        public string AssignmentID;
        
        public int OCID;
        
        public int OLID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AssignmentAdjuster_Request {
        
        public string AssignmentID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AssignmentRepresentative_Request {
        
        public string AssignmentID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AssignmentStatusItem {
        
        public int AssignmentStatusID;
        
        public string AssignmentStatusName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AssignmentTypeItem {
        
        public int AssignmentTypeID;
        
        public string AssignmentTypeName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AssignmentUpdates_Request {
        
        public string AssignmentID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BodyTypeItem {
        
        public int BodyTypeID;
        
        public string BodyTypeName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BranchLocationItem {
        
        public int BranchLocationID;
        
        public string BranchLocationName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CloseAssignment_Request {
        
        public string AssignmentID;
        
        public string CloseReason;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Company_Request {
        
        public int CompanyID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CompanyLocationInfoItem {
        
        public string CompanyLocationAddress1;
        
        public string CompanyLocationAddress2;
        
        public string CompanyLocationCity;
        
        public int CompanyLocationID;
        
        public string CompanyLocationName;
        
        public int CompanyLocationStateID;
        
        public string CompanyLocationZip;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CompanyTypeItem {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ConditionReportCarTruckNewSave_Request {
        
        public string AssetID;
        
        public string AssignmentID;
        
        public string BodyType;
        
        public string Color;
        
        public string CRAccessoryNote;
        
        public int CRBodyConditionFBumperMID;
        
        public int CRBodyConditionFBumperPID;
        
        public int CRBodyConditionFSplashPanMID;
        
        public int CRBodyConditionFSplashPanPID;
        
        public int CRBodyConditionGrillMID;
        
        public int CRBodyConditionGrillPID;
        
        public int CRBodyConditionHeadLightsMID;
        
        public int CRBodyConditionHeadLightsPID;
        
        public int CRBodyConditionHoodMID;
        
        public int CRBodyConditionHoodPID;
        
        public int CRBodyConditionLFDoorMID;
        
        public int CRBodyConditionLFDoorPID;
        
        public int CRBodyConditionLFFenderMID;
        
        public int CRBodyConditionLFFenderPID;
        
        public int CRBodyConditionLRDoorMID;
        
        public int CRBodyConditionLRDoorPID;
        
        public int CRBodyConditionLRFenderMID;
        
        public int CRBodyConditionLRFenderPID;
        
        public int CRBodyConditionPaintID;
        
        public int CRBodyConditionPUMID;
        
        public int CRBodyConditionPUPID;
        
        public int CRBodyConditionRBumperMID;
        
        public int CRBodyConditionRBumperPID;
        
        public int CRBodyConditionRearDoorsMID;
        
        public int CRBodyConditionRearDoorsPID;
        
        public int CRBodyConditionRFDoorMID;
        
        public int CRBodyConditionRFDoorPID;
        
        public int CRBodyConditionRFFenderMID;
        
        public int CRBodyConditionRFFenderPID;
        
        public int CRBodyConditionRRDoorMID;
        
        public int CRBodyConditionRRDoorPID;
        
        public int CRBodyConditionRRFenderMID;
        
        public int CRBodyConditionRRFenderPID;
        
        public int CRBodyConditionRSplashPanMID;
        
        public int CRBodyConditionRSplashPanPID;
        
        public int CRBodyConditionTailGateMID;
        
        public int CRBodyConditionTailGatePID;
        
        public int CRBodyConditionTailLightsMID;
        
        public int CRBodyConditionTailLightsPID;
        
        public int CRBodyConditionTopMID;
        
        public int CRBodyConditionTopPID;
        
        public int CRBodyConditionTrunkLidMID;
        
        public int CRBodyConditionTrunkLidPID;
        
        public string CRConditionNote;
        
        public byte CRDamage;
        
        public int CRDual;
        
        public int CREngineID;
        
        public string CREngineSize;
        
        public byte CREquipmentAC;
        
        public int CREquipmentAfterMarketRims;
        
        public byte CREquipmentAfterMarketStereo;
        
        public int CREquipmentAfterMarketTires;
        
        public byte CREquipmentAMFM;
        
        public byte CREquipmentAMFMCass;
        
        public byte CREquipmentAMFMCD;
        
        public int CREquipmentAmpSpeakers;
        
        public byte CREquipmentAutoTrans;
        
        public byte CREquipmentCDChanger;
        
        public byte CREquipmentCloth;
        
        public byte CREquipmentCruise;
        
        public byte CREquipmentDVD;
        
        public int CREquipmentFloorMats;
        
        public byte CREquipmentLeather;
        
        public byte CREquipmentManualTrans;
        
        public int CREquipmentMoonRoof;
        
        public byte CREquipmentNavigationalSystem;
        
        public byte CREquipmentPowerLocks;
        
        public byte CREquipmentPowerMirrors;
        
        public byte CREquipmentPowerSeats;
        
        public byte CREquipmentPowerWindows;
        
        public byte CREquipmentRearAir;
        
        public byte CREquipmentRoofRack;
        
        public byte CREquipmentRunningBoards;
        
        public int CREquipmentSunRoof;
        
        public byte CREquipmentTilt;
        
        public byte CREquipmentTowHitch;
        
        public string CRFormComplete;
        
        public int CRGeneralConditionID;
        
        public int CRGeneralMechanicalID;
        
        public int CRGlassConditionLFID;
        
        public int CRGlassConditionLRID;
        
        public int CRGlassConditionLSideID;
        
        public int CRGlassConditionRearID;
        
        public int CRGlassConditionRFID;
        
        public int CRGlassConditionRRID;
        
        public int CRGlassConditionRSideID;
        
        public int CRGlassConditionWindshieldID;
        
        public int CRJack;
        
        public int CRKeysTypeID;
        
        public int CRMechanicalConditionBatteryID;
        
        public int CRMechanicalConditionBEnd;
        
        public int CRMechanicalConditionBrakesID;
        
        public int CRMechanicalConditionClutchID;
        
        public int CRMechanicalConditionEngineID;
        
        public int CRMechanicalConditionEngineIntact;
        
        public int CRMechanicalConditionFEnd;
        
        public int CRMechanicalConditionTransmissionID;
        
        public int CRPersonalProperty;
        
        public int CRRimsConditionLFID;
        
        public int CRRimsConditionLRID;
        
        public int CRRimsConditionRFID;
        
        public int CRRimsConditionRRID;
        
        public int CRTireConditionLFID;
        
        public int CRTireConditionLRID;
        
        public int CRTireConditionRFID;
        
        public int CRTireConditionRRID;
        
        public int CRTireConditionSpareID;
        
        public int CRTypeID;
        
        public int CRUpholsteryConditionDoorPanelsID;
        
        public int CRUpholsteryConditionFseatsID;
        
        public int CRUpholsteryConditionHeadlinerID;
        
        public int CRUpholsteryConditionInstPanelID;
        
        public int CRUpholsteryConditionMatCarpetID;
        
        public int CRUpholsteryConditionRseatsID;
        
        public byte Driveable;
        
        public byte FlatBed;
        
        public byte Keys;
        
        public string LicencseNumber;
        
        public int LicenseCountryID;
        
        public string LicenseExpiration;
        
        public int LicenseStateID;
        
        public int OdometerMilage;
        
        public int OdometerTypeID;
        
        public short Runs;
        
        public int SupplimentItem1;
        
        public int SupplimentItem10;
        
        public int SupplimentItem11;
        
        public int SupplimentItem12;
        
        public int SupplimentItem13;
        
        public int SupplimentItem14;
        
        public int SupplimentItem15;
        
        public int SupplimentItem16;
        
        public int SupplimentItem17;
        
        public int SupplimentItem18;
        
        public int SupplimentItem19;
        
        public int SupplimentItem2;
        
        public int SupplimentItem20;
        
        public int SupplimentItem21;
        
        public int SupplimentItem22;
        
        public int SupplimentItem23;
        
        public int SupplimentItem24;
        
        public int SupplimentItem25;
        
        public int SupplimentItem26;
        
        public int SupplimentItem27;
        
        public int SupplimentItem28;
        
        public int SupplimentItem29;
        
        public int SupplimentItem3;
        
        public int SupplimentItem30;
        
        public string SupplimentItem31;
        
        public string SupplimentItem32;
        
        public string SupplimentItem33;
        
        public string SupplimentItem34;
        
        public string SupplimentItem35;
        
        public int SupplimentItem4;
        
        public decimal SupplimentItem43;
        
        public decimal SupplimentItem44;
        
        public int SupplimentItem5;
        
        public int SupplimentItem6;
        
        public int SupplimentItem7;
        
        public int SupplimentItem8;
        
        public int SupplimentItem9;
        
        public byte Towable;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ConditionReportItem {
        
        public string BodyType;
        
        public string Color;
        
        public int CRBodyConditionFBumperMID;
        
        public int CRBodyConditionFSplashPanMID;
        
        public int CRBodyConditionGrillMID;
        
        public int CRBodyConditionHeadLightsMID;
        
        public int CRBodyConditionHoodMID;
        
        public int CRBodyConditionLFDoorMID;
        
        public int CRBodyConditionLFFenderMID;
        
        public int CRBodyConditionLRDoorMID;
        
        public int CRBodyConditionLRFenderMID;
        
        public int CRBodyConditionPUMID;
        
        public int CRBodyConditionRBumperMID;
        
        public int CRBodyConditionRearDoorsMID;
        
        public int CRBodyConditionRFDoorMID;
        
        public int CRBodyConditionRFFenderMID;
        
        public int CRBodyConditionRRDoorMID;
        
        public int CRBodyConditionRRFenderMID;
        
        public int CRBodyConditionRSplashPanMID;
        
        public int CRBodyConditionTailGateMID;
        
        public int CRBodyConditionTailLightsMID;
        
        public int CRBodyConditionTopMID;
        
        public int CRBodyConditionTrunkLidMID;
        
        public string CRConditionNote;
        
        public byte CRDamage;
        
        public string CreatedBy;
        
        public string CREngineSize;
        
        public byte CREquipmentAC;
        
        public byte CREquipmentAfterMarketStereo;
        
        public byte CREquipmentAMFM;
        
        public byte CREquipmentAMFMCass;
        
        public byte CREquipmentAMFMCD;
        
        public byte CREquipmentAutoTrans;
        
        public byte CREquipmentCDChanger;
        
        public byte CREquipmentCloth;
        
        public byte CREquipmentCruise;
        
        public byte CREquipmentDVD;
        
        public int CREquipmentFloorMats;
        
        public byte CREquipmentLeather;
        
        public byte CREquipmentManualTrans;
        
        public byte CREquipmentNavigationalSystem;
        
        public byte CREquipmentPowerLocks;
        
        public byte CREquipmentPowerMirrors;
        
        public byte CREquipmentPowerSeats;
        
        public byte CREquipmentPowerWindows;
        
        public byte CREquipmentRearAir;
        
        public byte CREquipmentRoofRack;
        
        public byte CREquipmentRunningBoards;
        
        public byte CREquipmentTilt;
        
        public byte CREquipmentTowHitch;
        
        public int CRGeneralConditionID;
        
        public int CRGlassConditionLFID;
        
        public int CRGlassConditionLRID;
        
        public int CRGlassConditionRearID;
        
        public int CRGlassConditionRFID;
        
        public int CRGlassConditionRRID;
        
        public int CRGlassConditionWindshieldID;
        
        public int CRMechanicalConditionBatteryID;
        
        public int CRMechanicalConditionBrakesID;
        
        public int CRMechanicalConditionClutchID;
        
        public int CRMechanicalConditionEngineID;
        
        public int CRMechanicalConditionTransmissionID;
        
        public int CRTireConditionLFID;
        
        public int CRTireConditionLRID;
        
        public int CRTireConditionRFID;
        
        public int CRTireConditionRRID;
        
        public int CRTireConditionSpareID;
        
        public int CRUpholsteryConditionDoorPanelsID;
        
        public int CRUpholsteryConditionFseatsID;
        
        public int CRUpholsteryConditionHeadlinerID;
        
        public int CRUpholsteryConditionInstPanelID;
        
        public int CRUpholsteryConditionMatCarpetID;
        
        public int CRUpholsteryConditionRseatsID;
        
        public byte Driveable;
        
        public byte FlatBed;
        
        public byte Keys;
        
        public string LicencseNumber;
        
        public int LicenseCountryID;
        
        public string LicenseExpiration;
        
        public int LicenseStateID;
        
        public int OdometerMilage;
        
        public int OdometerTypeID;
        
        public short Runs;
        
        public int SupplimentItem10;
        
        public int SupplimentItem11;
        
        public int SupplimentItem12;
        
        public int SupplimentItem13;
        
        public int SupplimentItem14;
        
        public int SupplimentItem15;
        
        public int SupplimentItem16;
        
        public int SupplimentItem17;
        
        public int SupplimentItem18;
        
        public int SupplimentItem19;
        
        public int SupplimentItem20;
        
        public int SupplimentItem21;
        
        public int SupplimentItem22;
        
        public int SupplimentItem23;
        
        public int SupplimentItem24;
        
        public int SupplimentItem25;
        
        public int SupplimentItem27;
        
        public int SupplimentItem28;
        
        public int SupplimentItem3;
        
        public int SupplimentItem30;
        
        public int SupplimentItem4;
        
        public decimal SupplimentItem43;
        
        public decimal SupplimentItem44;
        
        public int SupplimentItem5;
        
        public int SupplimentItem6;
        
        public int SupplimentItem7;
        
        public int SupplimentItem8;
        
        public int SupplimentItem9;
        
        public byte Towable;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CurrentBalance {
        
        [System.Xml.Serialization.XmlElementAttribute("CurrentBalance")]
        public decimal CurrentBalance1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CustomRunListItem {
        
        public string CustomRunListID;
        
        public string CustomRunListName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Debtor_Request {
        
        public string AssignmentID;
        
        public int DebtorType;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DebtorAddresses_Request {
        
        public string AddressType;
        
        public string AssignmentID;
        
        public string DebtorID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DebtorPhoneNumber_Request {
        
        public string DebtorID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ExistingPersonalPropertyItem {
        
        public int LocationID;
        
        public int PPContainers;
        
        public string PPNote;
        
        public int PPStatusID;
        
        public string PPStorageDate;
        
        public string StorageLocation;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FirstUpdateNotifications_Request {
        
        public int CountOnly;
        
        public int FindAssignmentAccessLevel;
        
        public int UsersID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Get_AssetDelivery_Report_Response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Get_AssetRecoveryInformation_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public AssetRecoveryItem AssetRecoveryItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Get_ConditionReport_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public ConditionReportItem RPMConditionReportItem;
        
        public ConditionReportItem SYRELINConditionReportItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Get_ExistingPropertyItem_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public ExistingPersonalPropertyItem[] ExistingPersonalProperty;
        
        public PersonalPropertyReportItem[] PersonalPropertyItems;
        
        public int PPCompleted;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Get_LotDispositionStatuses_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public LotDispositionItem[] RPMLotDispositionItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Get_NotificationAgency_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public NotificationAgencyItem[] RPMNotificaitonAgencies;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Get_RecoveredNotInInventory_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public LotRecoveredNotInInventoryItem[] RecoveredNotInInventoryItems;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Get_RedemptionOrder_Report_Response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Get_ServiceFees_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public ServiceFeeItem[] ServiceFees;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetAsset_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public AssetItem[] RPMAssetItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetAssignment_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public AssignmentItem[] RPMAssignmentItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetAssignmentAdjusters_Response {
        
        public int StatusCode;
        
        public AssignmentAdjusterItem[] RPMAssignmentAdjusterItems;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetAssignmentRepresentative_Response {
        
        public int StatusCode;
        
        public AssignmentRepresentativeItem[] RPMAssignmentRepresentativeItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetAssignmentUpdates_Response {
        
        public int StatusCode;
        
        public AssignmentUpdateItem[] RPMAssignmentUpdates;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetBranchLocations_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public BranchLocationItem[] RPMBranchLocations;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCompany_Response {
        
        public int StatusCode;
        
        public CompanyItem[] RPMCompanyItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCompanyLocationInfo_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public CompanyLocationInfoItem[] CompanyLocationInfoItems;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCompanyLotLocationInfo_Response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCurrentBalance_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public CurrentBalance[] CurrentBalance;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCustomRunLists_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public CustomRunListItem[] RPMCustomRunLists;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetDebtor_Response {
        
        public int StatusCode;
        
        public DebtorItem[] RPMDebtorItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetDebtorAddresses_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public DebtorAddressItem[] RPMDebtorAddressItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetDebtorPhoneNumbers_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public DebtorPhoneNumberItem[] RPMDebtorPhoneNumberItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetFirstUpdateNotifications_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public SearchItem[] FirstUpdateNotificationItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetImage_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public ImageItem[] ImageItemArray;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetLotAddresses_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public LotAddressItem[] RPMLotAddresses;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetLotAssignmentDetailInfo_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public decimal AccountBalance;
        
        public string AdjusterName;
        
        public string AssetID;
        
        public string AssetInfo;
        
        public string AssignmentID;
        
        public int AssignmentIdentity;
        
        public string AssignmentType;
        
        public string Client;
        
        public string ClientAccountNumber;
        
        public string Color;
        
        public string DaysPastDue;
        
        public string Debtor;
        
        public string Dispatched;
        
        public string HomeAddress;
        
        public decimal InvoiceAmount;
        
        public string KeyCodesDoor;
        
        public string KeyCodesIgnition;
        
        public string KeyCodesTrunk;
        
        public string LegalOwner;
        
        public string License;
        
        public int LotStatus;
        
        public string LotStatusName;
        
        public string Milage;
        
        public string Model;
        
        public decimal PastDueBalance;
        
        public string PastDueDate;
        
        public decimal PaymentAmount;
        
        public System.DateTime ReceivedDate;
        
        public string RecoveredBy;
        
        public string RecoveryCompany;
        
        public string RelatedAssignments;
        
        public string Representative;
        
        public string SerialNumber;
        
        public string SpecialInstructions;
        
        public string Status;
        
        public string VIN;
        
        public string WorkAddress;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetLotOverviewData_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public LotOverviewDataItem[] LotOverViewDataItems;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetMenuItems_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public MenuItem[] RPMMenuItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetNewAssignmentNotifications_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public SearchItem[] NewAssignmentNotificaitonItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetOverdueAssignmentNotificaitons_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public OverdueAssignmentNotificationItem[] OverdueAssignmentNotificationItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetPaycardLineItem_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public PaycardLineItemWS[] PaycardLineItems;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetPaycards_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public PaycardItem[] Paycards;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetRequestedUpdateNotifications_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public SearchItem[] RequestedUpdateNotificaitonItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetRunList_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public RunListItem[] RPMRunListItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetRunSheet_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public RunSheetItem[] RunSheetItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetSearchResults_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public SearchItem[] RPMSearchItem;
        
        public string SQL;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetUpdateMacros_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public MacroItem[] MacroItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetUrgentNoteNotifications_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public UrgentNoteItem[] UrgentNoteNotificaitonItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetUserList_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public UserInfo[] Users;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetUserPhoneNumbers_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public UserPhoneNumberItem[] RPMUserPhoneNumberItems;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetValidAddressTypes_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public ValidAddressTypeItem[] RPMValidAddressTypeItems;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetValidAssignmentStatuses_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public AssignmentStatusItem[] RPMValidAssignmentStatuses;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetValidAssignmentTypes_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public AssignmentTypeItem[] RPMValidAssignmentTypes;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetValidBodyType_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public BodyTypeItem[] ValidBodyTypes;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetValidKeysStatus_Response {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetValidOdometerType_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public OdometerTypeItem[] ValidOdometerTypes;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetValidPersonalPropertyStatuses_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public PersonalPropertyStatusItem[] RPMPersonalPropertyStatuses;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetValidRecoveryAddressSource_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public RecoveryAddressSourceItem[] RPMValidRecoveryAddressSourceItems;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetValidStates_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public ValidStateItem[] ValidStateItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GetValidUpdateTypes_Response {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public ValidUpdateTypeItem[] RPMValidUpdateTypeItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class HoldAssignment_Request {
        
        public string AssignmentID;
        
        public string HoldReason;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ImageItem {
        
        public byte[] ArchiveData;
        
        public string ArchiveTypeID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LotAddress_Request {
        
        public bool AllCompanyLots;
        
        public int AssetLotLocationID;
        
        public int CompanyID;
        
        public int CompanyLocationID;
        
        public int CompanyRestrictionType;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LotDispositionItem {
        
        public int LotStatusID;
        
        public string LotStatusName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LotOverviewDataItem {
        
        public int AssignmentIdentity;
        
        public string ClientBranchName;
        
        public string ClientName;
        
        public string DebtorName;
        
        public string LotArrivalDate;
        
        public string Make;
        
        public string RecoveryDate;
        
        public string StatusName;
        
        public string VIN;
        
        public string Year;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LotOverviewInformation_Request {
        
        public int LotLocationID;
        
        public int OLID;
        
        public int StatusID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MacroItem {
        
        public int MacroID;
        
        public string MacroText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MenuItem {
        
        public int MenuItemID;
        
        public string Name;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class NewAssignmentNotifications_Request {
        
        public int CountOnly;
        
        public int FindAssignmentAccessLevel;
        
        public int NewAssignmentListType;
        
        public int TimeZoneOffSet;
        
        public int UsersID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OdometerTypeItem {
        
        public int OdometerTypeID;
        
        public string OdometerTypeName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OverdueAssignmentsNotifications_Request {
        
        public int CountOnly;
        
        public int FindAssignmentAccessLevel;
        
        public int TimeZoneOffSet;
        
        public System.DateTime UsersCurrentDate;
        
        public int UsersID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PersonalPropertyItem {
        
        public string PersonalPropertyTypeName;
        
        public int QuantityDefault;
        
        public int ValidPersonalPropertyTypeID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PersonalPropertyPickListResponseMessage {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public PersonalPropertyItem[] PersonalPropertyPickList;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PersonalPropertyReportItem {
        
        public string PersonalPropertyTypeName;
        
        public int Quantity;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PersonalPropertyStatusItem {
        
        public int PersonalPropertyStatusID;
        
        public string PersonalPropertyStatusName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PushNotificationRegistration_Request {
        
        public string DeviceID;
        
        public int DeviceMake;
        
        public string RegistrationID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ReactivateAssignment_Request {
        
        public string AssignmentID;
        
        public string ReactivateNote;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RecoveryAddressSourceItem {
        
        public int RecoveryAddressSourceID;
        
        public string RecoveryAddressSourceName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RejectAssignment_Request {
        
        public string AssignmentID;
        
        public string RejectReason;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RequestedUpdatesNotifications_Request {
        
        public int CountOnly;
        
        public int FindAssignmentAccessLevel;
        
        public int UsersID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RunList_Request {
        
        public string BranchLocationID;
        
        public string CustomRunListID;
        
        public string CustomRunListName;
        
        public string DebtorAddressID;
        
        public int UsersID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SearchRequest {
        
        public string AssignmentIdentity;
        
        public string AssignmentStatusID;
        
        public int AssignmentTypeID;
        
        public string BranchLocationID;
        
        public string ClientAccountNumber;
        
        public string DebtorLastName;
        
        public int FindAssignmentAccessLevel;
        
        public string LicenseNumber;
        
        public int Priority;
        
        public int UsersID;
        
        public string VIN;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TimeZoneItem {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UrgentNote_Request {
        
        public string AssignmentID;
        
        public int MakePrivate;
        
        public UrgentNoteItem UrgentNote;
        
        public UserInfo[] UrgentNoteUsers;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UrgentNoteItem {
        
        public int AssignmentIdentity;
        
        public string AssignmentNotificationID;
        
        public string ClientCompanyName;
        
        public string FullNameFrom;
        
        public string FullNameTo;
        
        public string InsertDate;
        
        public string LastUpdateDate;
        
        public string Note;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UrgentNoteNotifications_Request {
        
        public int CountOnly;
        
        public int FindAssignmentAccessLevel;
        
        public int UsersID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UserInfo {
        
        public int UsersID;
        
        public string UsersName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UserLocationItem {
        
        public float Heading;
        
        public string Latitude;
        
        public string Longitude;
        
        public float Speed;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UserPhoneNumberItem {
        
        public string AreaCode;
        
        public string PhoneNumber;
        
        public int PhoneNumberTypeID;
        
        public string PhoneNumberTypeName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UserTypeItem {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ValidAddressTypeItem {
        
        public int AddressTypeID;
        
        public string AddressTypeName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ValidAttachmentTypesResponseMessage {
        
        public int StatusCode;
        
        public string StatusMessage;
        
        public ArchiveTypeItem[] ValidAttachmentType;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ValidStateItem {
        
        public int StateID;
        
        public string StateName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ValidUpdateTypeItem {
        
        public int UpdateTypeID;
        
        public string UpdateTypeName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum StatusCodes {
        
        Successful = 0,
        
        Exception = 1,
        
        InvalidSession = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DeviceMenuItemIDs {
        
        Search = 900001,
        
        QRScan = 900002,
        
        RepoIntelMobile = 900003,
        
        LotOverview = 900021,
        
        LPRCloud = 900022,
        
        RunList = 900026,
        
        DispatchList = 900035,
        
        PriorityAssignmentList = 900036,
        
        Notifications = 900037,
        
        AddressListSearch = 900045,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum AssignmentAddressObtaindFromCode {
        
        ClientRep = 1,
        
        OfficeInvestigator = 2,
        
        FieldInvestigator = 3,
        
        CreditBureau = 4,
        
        References = 5,
        
        INFORMANT = 6,
        
        _DATAENTRY = 7,
        
        LPR = 8,
    }
    
    // The app uses the next three as int case labels and int operands, so they are int constants, not enums.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public partial class FindAssignmentAccessLevelEnum {
        
        public const int Admin = 1;
        
        public const int Mgr = 2;
        
        public const int AgentSelf = 3;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public partial class ConditionReportGeneralEntryType {
        
        public const int Poor = 1;
        
        public const int Fair = 2;
        
        public const int Average = 4;
        
        public const int Good = 8;
        
        public const int Excellent = 16;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public partial class ConditionReportMechanicalElementType {
        
        public const int None = -1;
        
        public const int Excellent = 1;
        
        public const int Good = 2;
        
        public const int Fair = 4;
        
        public const int Poor = 8;
    }
}

#pragma warning restore 1591
