#pragma warning disable 1591

namespace ZentaLor.RepoMobileWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public void GetValidPersonalPropertyStatusesAsync(string pstrUserToken, bool isRecovered, object userState) {
            if ((this.GetValidPersonalPropertyStatusesOperationCompleted == null)) {
                this.GetValidPersonalPropertyStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetValidPersonalPropertyStatusesOperationCompleted);
            }
            this.InvokeAsync("GetValidPersonalPropertyStatuses", new object[] {
                        pstrUserToken,
                        isRecovered}, this.GetValidPersonalPropertyStatusesOperationCompleted, userState);
        }
        
        private void OnGetValidPersonalPropertyStatusesOperationCompleted(object arg) {
            if ((this.GetValidPersonalPropertyStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetValidPersonalPropertyStatusesCompleted(this, new GetValidPersonalPropertyStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetValidRecoveryAddressSourceItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public GetValidRecoveryAddressSource_Response GetValidRecoveryAddressSourceItems(string pstrUserToken) {
            object[] results = this.Invoke("GetValidRecoveryAddressSourceItems", new object[] {
                        pstrUserToken});
            return ((GetValidRecoveryAddressSource_Response)(results[0]));
        }

        public void GetValidRecoveryAddressSourceItemsAsync(string pstrUserToken) {
            this.GetValidRecoveryAddressSourceItemsAsync(pstrUserToken, null);
        }
        
        public void GetValidRecoveryAddressSourceItemsAsync(string pstrUserToken, object userState) {
            if ((this.GetValidRecoveryAddressSourceItemsOperationCompleted == null)) {
                this.GetValidRecoveryAddressSourceItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetValidRecoveryAddressSourceItemsOperationCompleted);
            }
            this.InvokeAsync("GetValidRecoveryAddressSourceItems", new object[] {
                        pstrUserToken}, this.GetValidRecoveryAddressSourceItemsOperationCompleted, userState);
        }
        
        private void OnGetValidRecoveryAddressSourceItemsOperationCompleted(object arg) {
            if ((this.GetValidRecoveryAddressSourceItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetValidRecoveryAddressSourceItemsCompleted(this, new GetValidRecoveryAddressSourceItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class AssetRecoveryItem {
        
        public string FrontMoneyPaidTo;

        public decimal FrontMoneyFee;

        public string RecoveredByAgentName;

        public string RecoveryParagraph;
        
        public string ChildPropertyInVehicle;

        public string PropertyInVehicle;

        public int VinSuccsess;

        public int RecoveryAddressSource;
        
        public string DMVInfo;

        public string RecoveringAgencyName;

        public string RecoveryAgentName;
        
        public int TowDollyUsed;
        
        public string Longitude;
        
        public string Latitude;
        
        public int Runs;
        
        public int HasKeys;
        
        public int LicenseStateID;
        
        public int LicenseCountryID;
        
        public string LicensePlateNumber;
        
        public string Color;
        
        public int ConfirmedRecoveryAddress;
        
        public int RecoveryNotePrivate;
        
        public int FrontMoneyFees;
        
        public int NYMV327WarningStatus;
        
        public int VolSurrenderWarningAccepted;
        
        public decimal RepoFees;
        
        public string RecoveryNotificationPhoneNumber;
        
        public string LicenseExpirationYear;

        public string LicenseExpirationMonth;
        
        public int KeysStatus;
        
        public string BodyType;
        
        public int OdometerTypeID;
        
        public string DeliveryInstructions;
        
        public string RecoveryNotificationNote;
        
        public int RecoveryNotificationStateID;

        public string RecoveryNotificationZipCode;

        public string RecoveryNotificationCity;

        public string RecoveryNotificaitonAddress2;

        public string RecoveryNotificaitonAddress1;
        
        public string PoliceAgency;
        
        public int TimeZoneOffset;
        
        public int CompanyLotID;
        
        public int Mileage;
        
        public string RecoveryStateCode;
        
        public string AssignmentID;
        
        public string AssetID;
        
        public int RecoveryUsersID;
        
        public string RecoveryAddress1;
        
        public string RecoveryAddress2;
        
        public string RecoveryCity;
        
        public string RecoveryZipCode;
        
        public string RecoveryLongitude;
        
        public string RecoveryLatitude;
        
        public string RecoveryCounty;
        
        public int RecoveryStateID;
        
        public int RecoveryCountryID;
        
        public string RecoveryDate;
        
        public string RecoveryNotificationDate;
        
        public string CompletedRecoveryDate;
        
        public int AssignmentStatusID;
        
        public int PersonalPropertyStatusID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class LotAddressItem {
        
        public int CompanyID;
        
        public int CompanyLocationID;
        
        public int CompanyLotLocationID;
        
        public string CompanyName;
        
        public string LocationName;
        
        public string LotLocationName;
        
        public string LotAddress1;
        
        public string LotAddress2;
        
        public string LotCity;
        
        public string StateCode;
        
        public string LotZipCode;
        
        public string BusinessPhoneAreaCode;
        
        public string BusinessPhone;
        
        public string LotBusinessPhoneAreaCode;
        
        public string LotBusinessPhone;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class OverdueAssignmentNotificationItem {

        public string teststr;

        public string LastUpdateDate;

        public string BranchLocationName;

        public bool DeleteFlag;

        public string AssignmentStatusDate;

        public int AssignmentUsersPrimary;

        public int Priority;

        public int CompanyTypeID;

        public string VIN;

        public string FirstName;

        public string LastName;

        public int AssignmentIdentity;

        public string CompanyName;

        public string LocationName;

        public string ClientAccountNumber;

        public int AssignmentTypeID;

        public int AssignmentStatusID;

        public int AssetYear;

        public string Make;

        public string Model;

        public string LicenseNumber;

        public string ModelNumber;

        public string SerialNumber;

        public string InsertDate;

        public string AssignmentID;

        public int OCID;

        public int OLID;

        public string FullName;

        public int ClientCompanyID;

        public int ClientLocationID;

        public int DebtorTypeID;

        public bool Primary;

        public int RecoveryUsersID;

        public string RecoveryDate;
        
        public string EncClientAccountNumber;
        
        public decimal LoanBalance;
        
        public string AssignmentTypeName;
        
        public string AssignmentStatusName;
        
        public int intDaysOverDue;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class SearchItem {

        public string AssetColor;

        public string SpecialInstructions;
        
        public string PrimaryDebtorAddressState;
        
        public string PrimaryDebtorHomeAddress1;
        
        public string PrimaryDebtorHomeAddress2;
        
        public string PrimaryDebtorAddressCity;
        
        public string PrimaryDebtorAddressZip;
        
        public int ClosePending;
        
        public int ClientHold;
        
        public int RecoveredPending;
        
        public string BranchLocationName;
        
        public bool DeleteFlag;
        
        public string AssignmentStatusDate;
        
        public int AssignmentUsersPrimary;
        
        public int Priority;
        
        public int CompanyTypeID;
        
        public string VIN;
        
        public string FirstName;
        
        public string LastName;
        
        public int AssignmentIdentity;
        
        public string CompanyName;
        
        public string LocationName;
        
        public string ClientAccountNumber;
        
        public int AssignmentTypeID;
        
        public int AssignmentStatusID;
        
        public int AssetYear;
        
        public string Make;
        
        public string Model;
        
        public string LicenseNumber;
        
        public string ModelNumber;
        
        public string SerialNumber;
        
        public string InsertDate;
        
        public string AssignmentID;
        
        public int OCID;
        
        public int OLID;
        
        public string FullName;
        
        public int ClientCompanyID;
        
        public int ClientLocationID;
        
        public int DebtorTypeID;
        
        public int Primary;
        
        public int RecoveryUsersID;
        
        public string RecoveryDate;
        
        public string EncClientAccountNumber;
        
        public decimal LoanBalance;
        
        public string AssignmentTypeName;
        
        public string AssignmentStatusName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class LPRCloudItem {
        
        public string LPRSubmissionID;
        
        public int OCID;
        
        public int ORID;
        
        public int OLID;
        
        public string VIN;
        
        public string PlateNumber;
        
        public string Make;
        
        public string Model;
        
        public int PlateState;
        
        public int LPRCloudStatusID;
        
        public string Latitude;
        
        public string Longitude;
        
        public string InsertID;
        
        public string InsertDate;
        
        public string LastUpdateID;
        
        public string LastUpdateDate;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class RunListItem {
        
        public string LicensePlateNumber;
        
        public string LicenseStateCode;
        
        public string LicenseStateName;
        
        public string DebtorID;
        
        public string Latitude;
        
        public string Longitude;
        
        public string AssignmentStatusName;
        
        public int AssignmentStatusID;
        
        public string RunListID;
        
        public int UsersID;
        
        public int OCID;
        
        public int OLID;
        
        public string DebtorAddressID;
        
        public string RunDate;
        
        public int AssignmentIdentity;
        
        public string LastName;
        
        public string Address1;
        
        public string City;
        
        public string Comments;
        
        public string ZipCode;
        
        public int AddressTypeID;
        
        public int AssignmentTypeID;
        
        public string AssignmentTypeName;
        
        public string AssignmentID;
        
        public int AssetVisible;
        
        public int DebtorAddressDisabled;
        
        public int Priority;
        
        public string LastTierStartDate;
        
        public string HoursTillTransfer;
        
        public string HoursInTier;
        
        public string CustomRunListID;
        
        public int LPRFlag;
        
        public string AddressTypeName;
        
        public int Sequence;
        
        public string ClientLocationName;

        public string ClientCompanyName;

        public string VIN;

        public string Make;

        public string Model;

        public string Year;

        public string Color;

        public int StateID;

        public string StateName;

        public string StateCode;

        public int LicenseStateID;

        public string KeyStatusName;

        public string Note;
        
        public string DoorKeyCode;

        public string TrunkKeyCode;

        public string IgnitionKeyCode;

        public int Keys;

        public int Primary;
        
        public string Runs;

        public AssignmentUpdateItem[] RunListUpdates;
        
        public string UpdateMessage;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class AssignmentUpdateItem {
        
        public int isProximityUpdate;

        public string UsersLatitude;

        public string UsersLongitude;

        public string DistanceFromLocation;

        public string AssignmentID;

        public int OCID;

        public int OLID;

        public string AssignmentUpdateID;

        public int UpdateTypeID;

        public bool MakePrivate;
        
        public string UpdateParagraph;
        
        public string Item;
        
        public int TaskFromUserId;
        
        public string TaskDueDate;
        
        public bool TaskComplete;
        
        public string TaskCompletedDate;
        
        public int TaskCompletedby;
        
        public string LastSyncDate;
        
        public string InsertID;
        
        public string LastUpdateID;
        
        public int UpdateStatusID;
        
        public string InsertDate;
        
        public string UpdateTypeName;
        
        public string DebtorAddressID;
        
        public string LastUpdateDate;
        
        public bool MadeContact;
        
        public int StateID;
        
        public string StateName;
        
        public string Address1;
        
        public string Address2;
        
        public string City;
        
        public string ZipCode;
    }
}

#pragma warning restore 1591
