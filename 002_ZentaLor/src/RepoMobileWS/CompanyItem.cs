namespace ZentaLor.RepoMobileWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CompanyItem {
        
        /// <remarks/>
        public int CompanyID;
        
        /// <remarks/>
        public int OCID;
        
        /// <remarks/>
        public int ORID;
        
        /// <remarks/>
        public int OLID;
        
        /// <remarks/>
        public string CompanyName;
        
        /// <remarks/>
        public int CompanyTypeID;
        
        /// <remarks/>
        public int PrimaryLocationID;
        
        /// <remarks/>
        public short DataEntryGuarantee;
        
        /// <remarks/>
        public short DispatchGuarantee;
        
        /// <remarks/>
        public short InitialUpdateGuarantee;
        
        /// <remarks/>
        public short UpdateGuarantee;
        
        /// <remarks/>
        public short RecoveryNotificationGuarantee;
        
        /// <remarks/>
        public short ReportCompletionGuarantee;
        
        /// <remarks/>
        public short LocksmithServiceGuarantee;
        
        /// <remarks/>
        public short AuctionDeliveryGuarantee;
        
        /// <remarks/>
        public short StorageNotificationGuarantee;
        
        /// <remarks/>
        public short DeliveryNotificationGuarantee;
        
        /// <remarks/>
        public string URLName;
        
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
        public string Latitude;
        
        /// <remarks/>
        public string Longitude;
        
        /// <remarks/>
        public string MainCountryCode;
        
        /// <remarks/>
        public string MainAreaCode;
        
        /// <remarks/>
        public string MainPhoneNumber;
        
        /// <remarks/>
        public string FaxCountryCode;
        
        /// <remarks/>
        public string FaxAreaCode;
        
        /// <remarks/>
        public string FaxPhoneNumber;
        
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
        public int InvoiceTerms;
        
        /// <remarks/>
        public int IntDefaultCR;
        
        /// <remarks/>
        public bool LimitedUsers;
        
        /// <remarks/>
        public int CompanyRestrictionTypeID;
        
        /// <remarks/>
        public bool x3rdPartyUpdates;
        
        /// <remarks/>
        public bool x3rdPartyAR;
        
        /// <remarks/>
        public bool x3rdPartyCR;
        
        /// <remarks/>
        public bool x3rdPartyInv;
        
        /// <remarks/>
        public string InvoiceText;
        
        /// <remarks/>
        public bool CreditInvoice;
        
        /// <remarks/>
        public short DRNStatus;
        
        /// <remarks/>
        public bool x3rdPartyAD;
        
        /// <remarks/>
        public int MaxDays;
        
        /// <remarks/>
        public int CompanyPaymentType;
        
        /// <remarks/>
        public string RISCAllianceID;
        
        /// <remarks/>
        public bool LPRExclusion;
        
        /// <remarks/>
        public int Expr1;
        
        /// <remarks/>
        public string CompanyTypeName;
        
        /// <remarks/>
        public string StateName;
        
        /// <remarks/>
        public string StateCode;
    }
}
