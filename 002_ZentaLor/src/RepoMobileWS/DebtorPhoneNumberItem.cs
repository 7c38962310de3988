namespace ZentaLor.RepoMobileWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DebtorPhoneNumberItem {
        
        /// <remarks/>
        public string DebtorPhoneNumberID;
        
        /// <remarks/>
        public int OCID;
        
        /// <remarks/>
        public int ORID;
        
        /// <remarks/>
        public int OLID;
        
        /// <remarks/>
        public string DebtorID;
        
        /// <remarks/>
        public int PhoneNumberTypeID;
        
        /// <remarks/>
        public string CountryCode;
        
        /// <remarks/>
        public string AreaCode;
        
        /// <remarks/>
        public string PhoneNumber;
        
        /// <remarks/>
        public string Extension;
        
        /// <remarks/>
        public string Note;
        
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
        public int StatusID;
        
        /// <remarks/>
        public bool GatewayCalled;
        
        /// <remarks/>
        public int GatewayType;
        
        /// <remarks/>
        public string PhoneNumberTypeName;
    }
}
