namespace ZentaLor.RepoMobileWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AssignmentUserItem {
        
        /// <remarks/>
        public string AssignmentUsersID;
        
        /// <remarks/>
        public int OCID;
        
        /// <remarks/>
        public int ORID;
        
        /// <remarks/>
        public int OLID;
        
        /// <remarks/>
        public string AssignmentID;
        
        /// <remarks/>
        public int UsersID;
        
        /// <remarks/>
        public bool Primary;
        
        /// <remarks/>
        public string ShareUntilDate;
        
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
        public bool PermShare;
        
        /// <remarks/>
        public int GatewayType;
        
        /// <remarks/>
        public string FirstName;
        
        /// <remarks/>
        public string MiddleName;
        
        /// <remarks/>
        public string LastName;
        
        /// <remarks/>
        public string FullName;
        
        /// <remarks/>
        public string LoginID;
        
        /// <remarks/>
        public string EmailAddress;
        
        /// <remarks/>
        public int UserTypeID;
        
        /// <remarks/>
        public string CompanyName;
        
        /// <remarks/>
        public int CompanyTypeID;
        
        /// <remarks/>
        public string CompanyAddress1;
        
        /// <remarks/>
        public string CompanyAddress2;
        
        /// <remarks/>
        public string CompanyCity;
        
        /// <remarks/>
        public string UserTypeName;
        
        /// <remarks/>
        public string CompanyStateName;
        
        /// <remarks/>
        public string CompanyStateCode;
        
        /// <remarks/>
        public int CompanyID;
        
        /// <remarks/>
        public string CompanyZip;
        
        /// <remarks/>
        public bool UserDisabled;
    }
}
