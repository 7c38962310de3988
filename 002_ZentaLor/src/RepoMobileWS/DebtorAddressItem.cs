namespace ZentaLor.RepoMobileWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DebtorAddressItem {
        
        /// <remarks/>
        public string AssignmentIdentity;
        
        /// <remarks/>
        public string AssignmentID;
        
        /// <remarks/>
        public string CurrentRunLists;
        
        /// <remarks/>
        public string AddressStatusName;
        
        /// <remarks/>
        public string AddressSourceName;
        
        /// <remarks/>
        public string AddressTypeName;
        
        /// <remarks/>
        public string DebtorAddressID;
        
        /// <remarks/>
        public int OCID;
        
        /// <remarks/>
        public int ORID;
        
        /// <remarks/>
        public int OLID;
        
        /// <remarks/>
        public string DebtorID;
        
        /// <remarks/>
        public int AddressTypeID;
        
        /// <remarks/>
        public string CompanyName;
        
        /// <remarks/>
        public string Address1;
        
        /// <remarks/>
        public string Address2;
        
        /// <remarks/>
        public string City;
        
        /// <remarks/>
        public int StateID;
        
        /// <remarks/>
        public string County;
        
        /// <remarks/>
        public int CountryID;
        
        /// <remarks/>
        public string Zipcode;
        
        /// <remarks/>
        public bool ZipCode5Success;
        
        /// <remarks/>
        public bool ZipCode9Success;
        
        /// <remarks/>
        public string Latitude;
        
        /// <remarks/>
        public string Longitude;
        
        /// <remarks/>
        public string AddressLastUpdateDate;
        
        /// <remarks/>
        public int AddressStatusID;
        
        /// <remarks/>
        public string AddressStatusDate;
        
        /// <remarks/>
        public string AddressStatusNote;
        
        /// <remarks/>
        public string Comments;
        
        /// <remarks/>
        public bool AssetVisible;
        
        /// <remarks/>
        public bool Priority;
        
        /// <remarks/>
        public string PriorityEmailAddress;
        
        /// <remarks/>
        public int AddressSourceID;
        
        /// <remarks/>
        public bool AddressVerification;
        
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
        public bool GatewayCalled;
        
        /// <remarks/>
        public int GatewayType;
        
        /// <remarks/>
        public string StateName;
        
        /// <remarks/>
        public string CountryName;

        /// <remarks/>
        public string StateCode;

        /// <remarks/>
        public AssignmentUpdateItem[] AddressUpdates;

        /// <remarks/>
        public AssignmentUpdateItem[] AssignmentUpdates;

        /// <remarks/>
        public string AddressUpdateMessage;
    }
}
