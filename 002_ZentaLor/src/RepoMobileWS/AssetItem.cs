namespace ZentaLor.RepoMobileWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AssetItem {
        
        /// <remarks/>
        public string AssetID;
        
        /// <remarks/>
        public int OCID;
        
        /// <remarks/>
        public int ORID;
        
        /// <remarks/>
        public int OLID;
        
        /// <remarks/>
        public string AssignmentID;
        
        /// <remarks/>
        public int AssetTypeID;
        
        /// <remarks/>
        public string VIN;
        
        /// <remarks/>
        public bool VINSuccess;
        
        /// <remarks/>
        public string SerialNumber;
        
        /// <remarks/>
        public string Make;
        
        /// <remarks/>
        public string Model;
        
        /// <remarks/>
        public string ModelNumber;
        
        /// <remarks/>
        public string BodyType;
        
        /// <remarks/>
        public int AssetYear;
        
        /// <remarks/>
        public string Color;
        
        /// <remarks/>
        public int LicenseStateID;
        
        /// <remarks/>
        public int LicenseCountryID;
        
        /// <remarks/>
        public string LicenseNumber;
        
        /// <remarks/>
        public string LicenseTabNumber;
        
        /// <remarks/>
        public string LicenseExpiration;
        
        /// <remarks/>
        public string Note;
        
        /// <remarks/>
        public string DoorKeyCode;
        
        /// <remarks/>
        public string TrunkKeyCode;
        
        /// <remarks/>
        public string IgnitionKeyCode;
        
        /// <remarks/>
        public string TransponderNumber;
        
        /// <remarks/>
        public int OdometerTypeID;
        
        /// <remarks/>
        public int OdometerMileage;
        
        /// <remarks/>
        public int AssetStatusID;
        
        /// <remarks/>
        public bool LotComplete;
        
        /// <remarks/>
        public int LotDispositionStatus;
        
        /// <remarks/>
        public string LotDispositionDate;
        
        /// <remarks/>
        public string LotDispositionNote;
        
        /// <remarks/>
        public int LotLocationID;
        
        /// <remarks/>
        public string LotArrivalDate;
        
        /// <remarks/>
        public string ScheduledDelivery;
        
        /// <remarks/>
        public bool Keys;
        
        /// <remarks/>
        public string Runs;
        
        /// <remarks/>
        public bool Drivable;
        
        /// <remarks/>
        public bool Towable;
        
        /// <remarks/>
        public string PropertyInVehicle;
        
        /// <remarks/>
        public bool Primary;
        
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
        public short ConcurrencyID;
        
        /// <remarks/>
        public string msrepl_tran_version;
        
        /// <remarks/>
        public string KeycodeRequestedLogin;
        
        /// <remarks/>
        public string KeycodeRequestedDate;
        
        /// <remarks/>
        public int KeycodeRequestedStatusID;
        
        /// <remarks/>
        public bool Flatbed;
        
        /// <remarks/>
        public bool GatewayCalled;
        
        /// <remarks/>
        public int GatewayType;
        
        /// <remarks/>
        public string AssetDeliveryCompletedBy;
        
        /// <remarks/>
        public string RedemptionCompletedBy;
        
        /// <remarks/>
        public int KeyStatusID;
        
        /// <remarks/>
        public bool FlatTire;
        
        /// <remarks/>
        public string AssetTypeName;
        
        /// <remarks/>
        public string AssetStatusName;
        
        /// <remarks/>
        public string OdometerTypeName;
        
        /// <remarks/>
        public string LicenseStateName;
        
        /// <remarks/>
        public string LicenseStateCode;
        
        /// <remarks/>
        public string LotStateName;
        
        /// <remarks/>
        public string LotStateCode;
        
        /// <remarks/>
        public string LotLocationName;
        
        /// <remarks/>
        public string LotAddress1;
        
        /// <remarks/>
        public string LotAddress2;
        
        /// <remarks/>
        public string LotCity;
        
        /// <remarks/>
        public string LotZipcode;
        
        /// <remarks/>
        public string LotLatitude;
        
        /// <remarks/>
        public string LotLongitude;
        
        /// <remarks/>
        public string LotCounty;
        
        /// <remarks/>
        public string BusinessPhoneAreaCode;
        
        /// <remarks/>
        public string BusinessPhone;
        
        /// <remarks/>
        public string KeyStatusName;
    }
}
