#pragma warning disable 1591

namespace ZentaLor.RepoMobileWS {
    using System;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml;
    
    
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DebtorItem {
        
        /// <remarks/>
        public string DebtorID;

        /// <remarks/>
        public int OCID;

        /// <remarks/>
        public int ORID;

        /// <remarks/>
        public int OLID;

        /// <remarks/>
        public string AssignmentID;

        /// <remarks/>
        public string SSN;

        /// <remarks/>
        public string EncSSN;

        /// <remarks/>
        public string Birthdate;

        /// <remarks/>
        public string EncBirthdate;

        /// <remarks/>
        public string DriversLicenseNumber;

        /// <remarks/>
        public string EncDriversLicenseNumber;

        /// <remarks/>
        public int DriversLicenseStateID;

        /// <remarks/>
        public int DriversLicenseCountryID;

        /// <remarks/>
        public int DebtorTypeID;

        /// <remarks/>
        public string FirstName;

        /// <remarks/>
        public string MiddleName;

        /// <remarks/>
        public string FullName;

        /// <remarks/>
        public string LastSyncDate;

        /// <remarks/>
        public string InsertID;

        /// <remarks/>
        public string InsertDate;

        /// <remarks/>
        public string LastUpdateID;

        /// <remarks/>
        public string LastUpdateDate;

        /// <remarks/>
        public string ConcurrencyID;

        /// <remarks/>
        public bool GatewayCalled;

        /// <remarks/>
        public int GatewayType;

        /// <remarks/>
        public string DebtorTypeName;

        /// <remarks/>
        public string CountryName;

        /// <remarks/>
        public string StateName;

        /// <remarks/>
        public string LastName;
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AssignmentItem {
        
        /// <remarks/>
        public int ParentCompanyRestrictionType;

        /// <remarks/>
        public int CompanyRestrictionType;

        /// <remarks/>
        public int ClosePending;

        /// <remarks/>
        public int ClientHold;

        /// <remarks/>
        public int RecoveredPending;

        /// <remarks/>
        public string Primary;

        /// <remarks/>
        public string AssignmentID;

        /// <remarks/>
        public int OCID;

        /// <remarks/>
        public int ORID;

        /// <remarks/>
        public int OLID;

        /// <remarks/>
        public int AssignmentIdentity;

        /// <remarks/>
        public string ClientAccountNumber;

        /// <remarks/>
        public int ClientCompanyID;

        /// <remarks/>
        public int ClientLocationID;

        /// <remarks/>
        public string LegalOwnerName;

        /// <remarks/>
        public string LegalOwnerAccountNumber;

        /// <remarks/>
        public string AssignmentDate;

        /// <remarks/>
        public int AssignmentStatusID;

        /// <remarks/>
        public string AssignmentStatusDate;

        /// <remarks/>
        public int AssignmentTypeID;

        /// <remarks/>
        public bool DispatchedFlag;

        /// <remarks/>
        public string DispatchedDate;

        /// <remarks/>
        public string DataEntryStart;

        /// <remarks/>
        public string DataEntryComplete;

        /// <remarks/>
        public bool PhotosRequiredFlag;

        /// <remarks/>
        public string AcceptedBy;

        /// <remarks/>
        public string AcceptedDate;

        /// <remarks/>
        public string AssignmentUpdateDate;

        /// <remarks/>
        public bool DeleteFlag;

        /// <remarks/>
        public string InsertID;

        /// <remarks/>
        public string InsertDate;

        /// <remarks/>
        public string LastUpdateID;

        /// <remarks/>
        public string LastUpdateDate;

        /// <remarks/>
        public short ConcurrencyID;

        /// <remarks/>
        public bool AuthorityNotifiedFlag;

        /// <remarks/>
        public int PaycardQuantity;

        /// <remarks/>
        public int InvoiceQuantity;

        /// <remarks/>
        public bool HotFlag;

        /// <remarks/>
        public string SpecialInstructions;

        /// <remarks/>
        public string LoanNumber;

        /// <remarks/>
        public string PastDueDate;

        /// <remarks/>
        public string LastPaymentDate;

        /// <remarks/>
        public int DaysPastDue;

        /// <remarks/>
        public decimal Payment;

        /// <remarks/>
        public decimal PastDueBalance;

        /// <remarks/>
        public decimal LoanBalance;

        /// <remarks/>
        public string AuthorizedBy;

        /// <remarks/>
        public string AuthorizedByDate;

        /// <remarks/>
        public bool PositiveResolution;

        /// <remarks/>
        public bool VoidFlag;

        /// <remarks/>
        public bool AssignmentSharedFlag;

        /// <remarks/>
        public bool Tinyint1;

        /// <remarks/>
        public bool Tinyint2;

        /// <remarks/>
        public int int1;

        /// <remarks/>
        public int int2;

        /// <remarks/>
        public string Varchar1;

        /// <remarks/>
        public string Varchar2;

        /// <remarks/>
        public string Date1;

        /// <remarks/>
        public string Date2;

        /// <remarks/>
        public string EncClientAccountNumber;

        /// <remarks/>
        public int GatewayType;

        /// <remarks/>
        public bool GatewayCalled;

        /// <remarks/>
        public bool ClientRequestUpdate;

        /// <remarks/>
        public int PendingStatusChange;

        /// <remarks/>
        public int IRepoClientCompanyID;

        /// <remarks/>
        public int IRepoClientLocationID;

        /// <remarks/>
        public string AssignmentStatus;

        /// <remarks/>
        public string AssignmentType;

        /// <remarks/>
        public int VendorCompanyTypeID;

        /// <remarks/>
        public string VendorCompanyName;

        /// <remarks/>
        public string VendorLocationName;

        /// <remarks/>
        public int LenderCompanyTypeID;

        /// <remarks/>
        public string LenderCompanyLocationName;

        /// <remarks/>
        public string LenderCompanyName;
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class LoginResponse {
        
        /// <remarks/>
        public string UserEmail;

        /// <remarks/>
        public string UserName;

        /// <remarks/>
        public string UserLoginID;

        /// <remarks/>
        public int IsRegistedForPush;

        /// <remarks/>
        public string SQL;

        /// <remarks/>
        public string NinjaUserPin;

        /// <remarks/>
        public int CalmetecAdmin;

        /// <remarks/>
        public int UserID;

        /// <remarks/>
        public int StatusCode;

        /// <remarks/>
        public string StatusMessage;

        /// <remarks/>
        public string AllowedRights;

        /// <remarks/>
        public string LoginToken;

        /// <remarks/>
        public int CompanyID;

        /// <remarks/>
        public int LocationID;

        /// <remarks/>
        public int UserTypeID;

        /// <remarks/>
        public int CompanyTypeID;

        /// <remarks/>
        public UserTypeItem[] RPMUserTypeItem;

        /// <remarks/>
        public CompanyTypeItem[] RPMCompanyTypeItem;

        /// <remarks/>
        public TimeZoneItem[] RPMTimeZoneItem;

        /// <remarks/>
        public int AgreementID;

        /// <remarks/>
        public bool RequireAgreement;

        /// <remarks/>
        public string AgreementURL;
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class LotRecoveredNotInInventoryItem {
        
        /// <remarks/>
        public string AssetID;

        /// <remarks/>
        public int AssignmentIdentity;

        /// <remarks/>
        public int Year;

        /// <remarks/>
        public string AssignmentID;

        /// <remarks/>
        public string ClientName;

        /// <remarks/>
        public string DebtorName;

        /// <remarks/>
        public string Vin;

        /// <remarks/>
        public string PlateNumber;

        /// <remarks/>
        public string Make;

        /// <remarks/>
        public string Model;

        /// <remarks/>
        public string Color;

        /// <remarks/>
        public string RecoveryDate;

        /// <remarks/>
        public string RecoveredBy;

        /// <remarks/>
        public int Miles;

        /// <remarks/>
        public string RecoveryAddress1;

        /// <remarks/>
        public string RecoveryAddress2;

        /// <remarks/>
        public string RecoveryState;

        /// <remarks/>
        public string RecoveryCity;

        /// <remarks/>
        public string RecoveryZip;

        /// <remarks/>
        public string HasPersonalProperty;

        /// <remarks/>
        public string HasKeys;

        /// <remarks/>
        public string Runs;
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class RunSheetItem {
        
        /// <remarks/>
        public string AssignmentID;

        /// <remarks/>
        public int AssignmentIdentity;

        /// <remarks/>
        public string VendorName;

        /// <remarks/>
        public string VendorAddress1;

        /// <remarks/>
        public string VendorAddress2;

        /// <remarks/>
        public string VendorCity;

        /// <remarks/>
        public string VendorState;

        /// <remarks/>
        public string VendorPhoneAreaCode;

        /// <remarks/>
        public string VendorPhoneNumber;

        /// <remarks/>
        public string VendorFaxAreaCode;

        /// <remarks/>
        public string VendorFaxNumber;

        /// <remarks/>
        public string AssignmentType;

        /// <remarks/>
        public string ClientAccountNumber;

        /// <remarks/>
        public string AssignmentDateReceived;

        /// <remarks/>
        public string PrimaryAdjusterName;

        /// <remarks/>
        public UserPhoneNumberItem[] PrimaryAdjusterPhoneNumbers;

        /// <remarks/>
        public string ClientName;

        /// <remarks/>
        public string ClientAddress1;

        /// <remarks/>
        public string ClientAddress2;

        /// <remarks/>
        public string ClientCity;

        /// <remarks/>
        public string ClientState;

        /// <remarks/>
        public string ClientPhoneAreaCode;

        /// <remarks/>
        public string ClientPhoneNumber;

        /// <remarks/>
        public string ClientFaxAreaCode;

        /// <remarks/>
        public string ClientFaxNumber;

        /// <remarks/>
        public string PrimaryRepresentativeName;

        /// <remarks/>
        public UserPhoneNumberItem[] PrimaryRepresentativePhoneNumbers;

        /// <remarks/>
        public int AssetYear;

        /// <remarks/>
        public string Assetmake;

        /// <remarks/>
        public string AssetModel;

        /// <remarks/>
        public string AssetColor;

        /// <remarks/>
        public string VIN;

        /// <remarks/>
        public string LicensePlateNumber;

        /// <remarks/>
        public string AssetLicenseState;

        /// <remarks/>
        public string AssetBodyType;

        /// <remarks/>
        public string DebtorName;

        /// <remarks/>
        public DebtorPhoneNumberItem[] DebtorPhoneNumbers;

        /// <remarks/>
        public DebtorAddressItem[] DebtorAddresses;

        /// <remarks/>
        public string SpecialInstructions;

        /// <remarks/>
        public string DeliveryInstructions;

        /// <remarks/>
        public string DriveTrain;

        /// <remarks/>
        public string VendorZipCode;

        /// <remarks/>
        public string ClientZipCode;

        /// <remarks/>
        public string DoorKeyCode;

        /// <remarks/>
        public string TrunkKeyCode;

        /// <remarks/>
        public string IgnitionKeyCode;
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class LotDispositionStatusChange_Request {
        
        /// <remarks/>
        public string DeliverZipCode;

        /// <remarks/>
        public string DeliverLocation;

        /// <remarks/>
        public string DeliverAddress1;

        /// <remarks/>
        public string DeliverAddress2;

        /// <remarks/>
        public string DeliverCity;

        /// <remarks/>
        public int DeliverState;

        /// <remarks/>
        public string AssetDeliveryCompleteing;

        /// <remarks/>
        public string AssetDeliveryInstructionsConfirmed;

        /// <remarks/>
        public string ScheduleDeliveryDate;

        /// <remarks/>
        public string DeliverName;

        /// <remarks/>
        public string AssignmentID;

        /// <remarks/>
        public string AssetID;

        /// <remarks/>
        public int NewLotDispositionStatus;

        /// <remarks/>
        public string HoldReason;

        /// <remarks/>
        public string Note;
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class NotificationAgencyItem {
        
        /// <remarks/>
        public int lOCID;

        /// <remarks/>
        public int lOLID;

        /// <remarks/>
        public int CountryID;

        /// <remarks/>
        public int StateID;

        /// <remarks/>
        public string AreaCode;

        /// <remarks/>
        public string PhoneNumber;

        /// <remarks/>
        public string County;

        /// <remarks/>
        public string AgencyID;

        /// <remarks/>
        public string AgencyName;

        /// <remarks/>
        public string AgencyContact;

        /// <remarks/>
        public string Address1;

        /// <remarks/>
        public string Address2;

        /// <remarks/>
        public string City;

        /// <remarks/>
        public string ZipCode;
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AssetVoluntarySurrenderItem {

        /// <remarks/>
        public string AssetYearMakeModel;

        /// <remarks/>
        public string VIN;

        /// <remarks/>
        public string ClientRepPhoneNumber;

        /// <remarks/>
        public string ClientRepresentativeName;

        /// <remarks/>
        public string AccountNumber;

        /// <remarks/>
        public string DebtorCityStateZip;

        /// <remarks/>
        public string DebtorAddress;

        /// <remarks/>
        public string DebtorName;

        /// <remarks/>
        public string ClientCityStateZip;

        /// <remarks/>
        public string ClientAddress;

        /// <remarks/>
        public string ClientName;

        /// <remarks/>
        public string RecoveryCompanyFaxPhone;

        /// <remarks/>
        public string RecoveryCompanyBusinessPhone;

        /// <remarks/>
        public string RecoveryCompanyCityStateZip;

        /// <remarks/>
        public string RecoveryCompanyAddress;

        /// <remarks/>
        public string RecoveryCompanyName;

        /// <remarks/>
        public string AssignmentID;

        /// <remarks/>
        public string DebtorEmail;

        /// <remarks/>
        public string AssetVoluntarySurrenderID;

        /// <remarks/>
        public int lOCID;

        /// <remarks/>
        public int lORID;

        /// <remarks/>
        public int lOLID;

        /// <remarks/>
        public string AssetID;

        /// <remarks/>
        public string VSCFormComplete;

        /// <remarks/>
        public string VSCNote;

        /// <remarks/>
        public string VSCLegalStatement;

        /// <remarks/>
        public string VSCDebtor;

        /// <remarks/>
        public string VSCDebtorDate;

        /// <remarks/>
        public string VSCOther;

        /// <remarks/>
        public string VSCOtherDate;

        /// <remarks/>
        public string VSCWitness;

        /// <remarks/>
        public string VSCWitnessDate;
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServiceFeeItem {

        /// <remarks/>
        public string EffectiveDate;

        /// <remarks/>
        public decimal ServiceFee;

        /// <remarks/>
        public int ServiceFreeQty;

        /// <remarks/>
        public string ServiceUnitName;

        /// <remarks/>
        public int ServiceUnitID;

        /// <remarks/>
        public string PaycardServiceTypeName;

        /// <remarks/>
        public int PaycardServiceTypeID;

        /// <remarks/>
        public int AdjusterID;

        /// <remarks/>
        public int PaycardServiceFeeID;

        /// <remarks/>
        public int OCID;

        /// <remarks/>
        public int ORID;

        /// <remarks/>
        public int OLID;
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PaycardLineItemWS {
        
        /// <remarks/>
        public string PaycardLineItemID;

        /// <remarks/>
        public int OCID;

        /// <remarks/>
        public int ORID;

        /// <remarks/>
        public int OLID;

        /// <remarks/>
        public string PaycardID;

        /// <remarks/>
        public string PaycardServiceTypeName;

        /// <remarks/>
        public int ServiceQty;

        /// <remarks/>
        public string ServiceUnit;

        /// <remarks/>
        public decimal ServiceFee;

        /// <remarks/>
        public string ServiceTotal;

        /// <remarks/>
        public int ServiceFreeQty;

        /// <remarks/>
        public int AdjustedFee;

        /// <remarks/>
        public string ServiceParagraph;

        /// <remarks/>
        public decimal AdjustedServiceFee;

        /// <remarks/>
        public string AuthorizedByUserName;

        /// <remarks/>
        public string AuthorizedDate;
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PaycardItem {
        
        /// <remarks/>
        public string FullNameUserTo;

        /// <remarks/>
        public string FullNameApprovedBy;

        /// <remarks/>
        public string FullNameSubmittedBy;

        /// <remarks/>
        public string PaycardID;

        /// <remarks/>
        public int OCID;

        /// <remarks/>
        public int ORID;

        /// <remarks/>
        public int OLID;

        /// <remarks/>
        public string AssignmentID;

        /// <remarks/>
        public int PaycardTag;

        /// <remarks/>
        public string PaycardNumber;

        /// <remarks/>
        public string PaycardClientCode;

        /// <remarks/>
        public decimal PaycardAmount;

        /// <remarks/>
        public int PaycardToCompanyID;

        /// <remarks/>
        public int PaycardToLocation;

        /// <remarks/>
        public int PaycardToUserID;

        /// <remarks/>
        public int PaycardStatusID;

        /// <remarks/>
        public string PaycardParagraph;

        /// <remarks/>
        public int Submitted;

        /// <remarks/>
        public string SubmittedID;

        /// <remarks/>
        public string SubmittedDate;

        /// <remarks/>
        public string ApprovedID;

        /// <remarks/>
        public string ApprovedDate;

        /// <remarks/>
        public string MailedDate;

        /// <remarks/>
        public string FaxedDate;

        /// <remarks/>
        public string EmailedDate;

        /// <remarks/>
        public string EDTDate;

        /// <remarks/>
        public string PaymentReceivedDate;

        /// <remarks/>
        public decimal PaymentAmount;

        /// <remarks/>
        public string PaymentReceiptID;
    }
}

#pragma warning restore 1591
