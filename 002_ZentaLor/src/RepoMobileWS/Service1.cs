namespace ZentaLor.RepoMobileWS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetAssetRecoveryInformationOperationCompleted;

        private System.Threading.SendOrPostCallback AssetRecoveryFullOperationCompleted;

        private System.Threading.SendOrPostCallback AssetPendingRecoveryOperationCompleted;

        private System.Threading.SendOrPostCallback GetConditionReportCarTruckNewOperationCompleted;

        private System.Threading.SendOrPostCallback ConditionReportCarTruckNewSaveOperationCompleted;

        private System.Threading.SendOrPostCallback GetLotOverViewDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetCompanyLocationInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetCompanyLotLocationInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetLotAssignmentDetailInfoOperationCompleted;

        private System.Threading.SendOrPostCallback CompleteLotCertificationOperationCompleted;

        private System.Threading.SendOrPostCallback Get_CompanyPersonalPropertyPickListOperationCompleted;

        private System.Threading.SendOrPostCallback Update_CompanyPersonalPropertyPickListItemOperationCompleted;

        private System.Threading.SendOrPostCallback Save_CompanyPersonalPropertyPickListItemOperationCompleted;

        private System.Threading.SendOrPostCallback Save_PersonalProperty_ReportOperationCompleted;

        private System.Threading.SendOrPostCallback Get_PersonalProperty_ReportOperationCompleted;

        private System.Threading.SendOrPostCallback Save_RedemptionOrder_ReportOperationCompleted;

        private System.Threading.SendOrPostCallback Get_RedemptionOrder_ReportOperationCompleted;

        private System.Threading.SendOrPostCallback Get_AssetDelivery_ReportOperationCompleted;

        private System.Threading.SendOrPostCallback Get_ValidAttachmentTypeListOperationCompleted;

        private System.Threading.SendOrPostCallback Accept_User_AgreementOperationCompleted;

        private System.Threading.SendOrPostCallback InvalidateAddressOperationCompleted;

        private System.Threading.SendOrPostCallback MakeAddressValidOperationCompleted;

        private System.Threading.SendOrPostCallback AddLatLongToDebtorAddressOperationCompleted;

        private System.Threading.SendOrPostCallback AddUrgentNoteOperationCompleted;

        private System.Threading.SendOrPostCallback Get_ValidBodyTypeOperationCompleted;

        private System.Threading.SendOrPostCallback Get_ValidOdometerTypeOperationCompleted;

        private System.Threading.SendOrPostCallback Get_ValidKeyStatusesOperationCompleted;

        private System.Threading.SendOrPostCallback ValidateUserPinOperationCompleted;

        private System.Threading.SendOrPostCallback AddOrUpdateUserPinOperationCompleted;

        private System.Threading.SendOrPostCallback AddPaycardOperationCompleted;

        private System.Threading.SendOrPostCallback AddPaycardLineItemOperationCompleted;

        private System.Threading.SendOrPostCallback DeletePayCardLineItemOperationCompleted;

        private System.Threading.SendOrPostCallback DeletePayCardOperationCompleted;

        private System.Threading.SendOrPostCallback SubmitPaycardOperationCompleted;

        private System.Threading.SendOrPostCallback Get_PaycardDetailOperationCompleted;

        private System.Threading.SendOrPostCallback Get_AssignmentsPaycardOperationCompleted;

        private System.Threading.SendOrPostCallback Get_PaycardLineItemsOperationCompleted;

        private System.Threading.SendOrPostCallback Get_ServiceFeesOperationCompleted;

        private System.Threading.SendOrPostCallback GetDeliveryInstructionsOperationCompleted;

        private System.Threading.SendOrPostCallback SaveVoluntarySurrenderFormOperationCompleted;

        private System.Threading.SendOrPostCallback GetVoluntarySurrenderFormCountOperationCompleted;

        private System.Threading.SendOrPostCallback Get_NotificationAgenciesOperationCompleted;

        private System.Threading.SendOrPostCallback ChangeLotStatusOperationCompleted;

        private System.Threading.SendOrPostCallback Get_LotDispositionStatusesOperationCompleted;

        private System.Threading.SendOrPostCallback Test_CallOperationCompleted;

        private System.Threading.SendOrPostCallback Get_RunSheetOperationCompleted;

        private System.Threading.SendOrPostCallback GetCompanyCompanyLocationInfoOperationCompleted;

        private System.Threading.SendOrPostCallback Get_PhotoCaptureImagesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_RecoveredNotInInventoryOperationCompleted;

        private System.Threading.SendOrPostCallback RegisterForPushNotificationsOperationCompleted;

        private System.Threading.SendOrPostCallback AddPushNotificationOperationCompleted;

        private System.Threading.SendOrPostCallback HelloWorldOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserLoginIOSOKTAOperationCompleted;

        private System.Threading.SendOrPostCallback UserLoginNewOperationCompleted;

        private System.Threading.SendOrPostCallback UserLoginOKTAOperationCompleted;

        private System.Threading.SendOrPostCallback EndUserSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSessionStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback PasswordResetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMenuItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSearchResultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAssignmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDebtorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDebtorAddressesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAssignmentAddressesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAddressListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDebtorPhoneNumbersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAssetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAssignmentUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAssignmentAdjustersOperationCompleted;

        private System.Threading.SendOrPostCallback GetAssignmentRepresentativeOperationCompleted;

        private System.Threading.SendOrPostCallback Save_Attachment_To_ArchiveOperationCompleted;

        private System.Threading.SendOrPostCallback Get_Attachment_From_ArchiveOperationCompleted;

        private System.Threading.SendOrPostCallback GetAssignmentUpdatesOperationCompleted;

        private System.Threading.SendOrPostCallback GetValidUpdateTypesOperationCompleted;

        private System.Threading.SendOrPostCallback AddDebtorAddressOperationCompleted;

        private System.Threading.SendOrPostCallback GetValidStatesOperationCompleted;

        private System.Threading.SendOrPostCallback GetValidAddressTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPhoneNumbersOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddAssignmentUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUpdateMacrosOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUsersLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetValidAssignmentStatusesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetValidAssignmentTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBranchLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CloseAssignmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReactivateAssignmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback HoldAssignmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBranchUserListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBranchCSRListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcceptAssignmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback RejectAssignmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRunListOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveAddressFromRunListOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddAddressToRunListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersCustomRunListsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCustomRunListOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCustomRunListOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddLPRCloudSubmissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewAssignmentNotificaitonsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFirstUpdateNotificationsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequestedUpdateNotificationsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOverdueAssignmentNotificationsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUrgentNoteNotificationsListOperationCompleted;

        private System.Threading.SendOrPostCallback FlagUrgentNoteAsReadOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLotAddressesOperationCompleted;

        private System.Threading.SendOrPostCallback GetValidPersonalPropertyStatusesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetValidRecoveryAddressSourceItemsOperationCompleted;
        
        /// <remarks/>
        public Service1() {
            this.Url = "https://dgw.example/mobilews_v2/service1.asmx";
        }
        
        /// <remarks/>
        public Service1(string url) {
            this.Url = url;
        }
        
        /// <remarks/>
        public event GetAssetRecoveryInformationCompletedEventHandler GetAssetRecoveryInformationCompleted;

        /// <remarks/>
        public event AssetRecoveryFullCompletedEventHandler AssetRecoveryFullCompleted;

        /// <remarks/>
        public event AssetPendingRecoveryCompletedEventHandler AssetPendingRecoveryCompleted;

        /// <remarks/>
        public event GetConditionReportCarTruckNewCompletedEventHandler GetConditionReportCarTruckNewCompleted;

        /// <remarks/>
        public event ConditionReportCarTruckNewSaveCompletedEventHandler ConditionReportCarTruckNewSaveCompleted;

        /// <remarks/>
        public event GetLotOverViewDataCompletedEventHandler GetLotOverViewDataCompleted;

        /// <remarks/>
        public event GetCompanyLocationInfoCompletedEventHandler GetCompanyLocationInfoCompleted;

        /// <remarks/>
        public event GetCompanyLotLocationInfoCompletedEventHandler GetCompanyLotLocationInfoCompleted;

        /// <remarks/>
        public event GetLotAssignmentDetailInfoCompletedEventHandler GetLotAssignmentDetailInfoCompleted;

        /// <remarks/>
        public event CompleteLotCertificationCompletedEventHandler CompleteLotCertificationCompleted;

        /// <remarks/>
        public event Get_CompanyPersonalPropertyPickListCompletedEventHandler Get_CompanyPersonalPropertyPickListCompleted;

        /// <remarks/>
        public event Update_CompanyPersonalPropertyPickListItemCompletedEventHandler Update_CompanyPersonalPropertyPickListItemCompleted;

        /// <remarks/>
        public event Save_CompanyPersonalPropertyPickListItemCompletedEventHandler Save_CompanyPersonalPropertyPickListItemCompleted;

        /// <remarks/>
        public event Save_PersonalProperty_ReportCompletedEventHandler Save_PersonalProperty_ReportCompleted;

        /// <remarks/>
        public event Get_PersonalProperty_ReportCompletedEventHandler Get_PersonalProperty_ReportCompleted;

        /// <remarks/>
        public event Save_RedemptionOrder_ReportCompletedEventHandler Save_RedemptionOrder_ReportCompleted;

        /// <remarks/>
        public event Get_RedemptionOrder_ReportCompletedEventHandler Get_RedemptionOrder_ReportCompleted;

        /// <remarks/>
        public event Get_AssetDelivery_ReportCompletedEventHandler Get_AssetDelivery_ReportCompleted;

        /// <remarks/>
        public event Get_ValidAttachmentTypeListCompletedEventHandler Get_ValidAttachmentTypeListCompleted;

        /// <remarks/>
        public event Accept_User_AgreementCompletedEventHandler Accept_User_AgreementCompleted;

        /// <remarks/>
        public event InvalidateAddressCompletedEventHandler InvalidateAddressCompleted;

        /// <remarks/>
        public event MakeAddressValidCompletedEventHandler MakeAddressValidCompleted;

        /// <remarks/>
        public event AddLatLongToDebtorAddressCompletedEventHandler AddLatLongToDebtorAddressCompleted;

        /// <remarks/>
        public event AddUrgentNoteCompletedEventHandler AddUrgentNoteCompleted;

        /// <remarks/>
        public event Get_ValidBodyTypeCompletedEventHandler Get_ValidBodyTypeCompleted;

        /// <remarks/>
        public event Get_ValidOdometerTypeCompletedEventHandler Get_ValidOdometerTypeCompleted;

        /// <remarks/>
        public event Get_ValidKeyStatusesCompletedEventHandler Get_ValidKeyStatusesCompleted;

        /// <remarks/>
        public event ValidateUserPinCompletedEventHandler ValidateUserPinCompleted;

        /// <remarks/>
        public event AddOrUpdateUserPinCompletedEventHandler AddOrUpdateUserPinCompleted;

        /// <remarks/>
        public event AddPaycardCompletedEventHandler AddPaycardCompleted;

        /// <remarks/>
        public event AddPaycardLineItemCompletedEventHandler AddPaycardLineItemCompleted;

        /// <remarks/>
        public event DeletePayCardLineItemCompletedEventHandler DeletePayCardLineItemCompleted;

        /// <remarks/>
        public event DeletePayCardCompletedEventHandler DeletePayCardCompleted;

        /// <remarks/>
        public event SubmitPaycardCompletedEventHandler SubmitPaycardCompleted;

        /// <remarks/>
        public event Get_PaycardDetailCompletedEventHandler Get_PaycardDetailCompleted;

        /// <remarks/>
        public event Get_AssignmentsPaycardCompletedEventHandler Get_AssignmentsPaycardCompleted;

        /// <remarks/>
        public event Get_PaycardLineItemsCompletedEventHandler Get_PaycardLineItemsCompleted;

        /// <remarks/>
        public event Get_ServiceFeesCompletedEventHandler Get_ServiceFeesCompleted;

        /// <remarks/>
        public event GetDeliveryInstructionsCompletedEventHandler GetDeliveryInstructionsCompleted;

        /// <remarks/>
        public event SaveVoluntarySurrenderFormCompletedEventHandler SaveVoluntarySurrenderFormCompleted;

        /// <remarks/>
        public event GetVoluntarySurrenderFormCountCompletedEventHandler GetVoluntarySurrenderFormCountCompleted;

        /// <remarks/>
        public event Get_NotificationAgenciesCompletedEventHandler Get_NotificationAgenciesCompleted;

        /// <remarks/>
        public event ChangeLotStatusCompletedEventHandler ChangeLotStatusCompleted;

        /// <remarks/>
        public event Get_LotDispositionStatusesCompletedEventHandler Get_LotDispositionStatusesCompleted;

        /// <remarks/>
        public event Test_CallCompletedEventHandler Test_CallCompleted;

        /// <remarks/>
        public event Get_RunSheetCompletedEventHandler Get_RunSheetCompleted;

        /// <remarks/>
        public event GetCompanyCompanyLocationInfoCompletedEventHandler GetCompanyCompanyLocationInfoCompleted;

        /// <remarks/>
        public event Get_PhotoCaptureImagesCompletedEventHandler Get_PhotoCaptureImagesCompleted;

        /// <remarks/>
        public event Get_RecoveredNotInInventoryCompletedEventHandler Get_RecoveredNotInInventoryCompleted;

        /// <remarks/>
        public event RegisterForPushNotificationsCompletedEventHandler RegisterForPushNotificationsCompleted;

        /// <remarks/>
        public event AddPushNotificationCompletedEventHandler AddPushNotificationCompleted;

        /// <remarks/>
        public event HelloWorldCompletedEventHandler HelloWorldCompleted;
        
        /// <remarks/>
        public event CheckVersionCompletedEventHandler CheckVersionCompleted;
        
        /// <remarks/>
        public event UserLoginCompletedEventHandler UserLoginCompleted;
        
        /// <remarks/>
        public event UserLoginIOSOKTACompletedEventHandler UserLoginIOSOKTACompleted;

        /// <remarks/>
        public event UserLoginNewCompletedEventHandler UserLoginNewCompleted;
        
        /// <remarks/>
        public event UserLoginOKTACompletedEventHandler UserLoginOKTACompleted;

        /// <remarks/>
        public event EndUserSessionCompletedEventHandler EndUserSessionCompleted;
        
        /// <remarks/>
        public event CheckSessionStatusCompletedEventHandler CheckSessionStatusCompleted;
        
        /// <remarks/>
        public event PasswordResetCompletedEventHandler PasswordResetCompleted;
        
        /// <remarks/>
        public event GetMenuItemsCompletedEventHandler GetMenuItemsCompleted;
        
        /// <remarks/>
        public event GetSearchResultsCompletedEventHandler GetSearchResultsCompleted;
        
        /// <remarks/>
        public event GetAssignmentCompletedEventHandler GetAssignmentCompleted;
        
        /// <remarks/>
        public event GetDebtorCompletedEventHandler GetDebtorCompleted;
        
        /// <remarks/>
        public event GetDebtorAddressesCompletedEventHandler GetDebtorAddressesCompleted;
        
        /// <remarks/>
        public event GetAssignmentAddressesCompletedEventHandler GetAssignmentAddressesCompleted;
        
        /// <remarks/>
        public event GetAddressListCompletedEventHandler GetAddressListCompleted;
        
        /// <remarks/>
        public event GetDebtorPhoneNumbersCompletedEventHandler GetDebtorPhoneNumbersCompleted;
        
        /// <remarks/>
        public event GetAssetCompletedEventHandler GetAssetCompleted;
        
        /// <remarks/>
        public event GetAssignmentUsersCompletedEventHandler GetAssignmentUsersCompleted;
        
        /// <remarks/>
        public event GetCompanyCompletedEventHandler GetCompanyCompleted;
        
        /// <remarks/>
        public event GetAssignmentAdjustersCompletedEventHandler GetAssignmentAdjustersCompleted;

        /// <remarks/>
        public event GetAssignmentRepresentativeCompletedEventHandler GetAssignmentRepresentativeCompleted;

        /// <remarks/>
        public event Save_Attachment_To_ArchiveCompletedEventHandler Save_Attachment_To_ArchiveCompleted;

        /// <remarks/>
        public event Get_Attachment_From_ArchiveCompletedEventHandler Get_Attachment_From_ArchiveCompleted;

        /// <remarks/>
        public event GetAssignmentUpdatesCompletedEventHandler GetAssignmentUpdatesCompleted;

        /// <remarks/>
        public event GetValidUpdateTypesCompletedEventHandler GetValidUpdateTypesCompleted;

        /// <remarks/>
        public event AddDebtorAddressCompletedEventHandler AddDebtorAddressCompleted;

        /// <remarks/>
        public event GetValidStatesCompletedEventHandler GetValidStatesCompleted;

        /// <remarks/>
        public event GetValidAddressTypesCompletedEventHandler GetValidAddressTypesCompleted;
        
        /// <remarks/>
        public event GetUserPhoneNumbersCompletedEventHandler GetUserPhoneNumbersCompleted;
        
        /// <remarks/>
        public event AddAssignmentUpdateCompletedEventHandler AddAssignmentUpdateCompleted;
        
        /// <remarks/>
        public event GetUpdateMacrosCompletedEventHandler GetUpdateMacrosCompleted;
        
        /// <remarks/>
        public event UpdateUsersLocationCompletedEventHandler UpdateUsersLocationCompleted;
        
        /// <remarks/>
        public event GetValidAssignmentStatusesCompletedEventHandler GetValidAssignmentStatusesCompleted;
        
        /// <remarks/>
        public event GetValidAssignmentTypesCompletedEventHandler GetValidAssignmentTypesCompleted;
        
        /// <remarks/>
        public event GetBranchLocationsCompletedEventHandler GetBranchLocationsCompleted;
        
        /// <remarks/>
        public event CloseAssignmentCompletedEventHandler CloseAssignmentCompleted;
        
        /// <remarks/>
        public event ReactivateAssignmentCompletedEventHandler ReactivateAssignmentCompleted;
        
        /// <remarks/>
        public event HoldAssignmentCompletedEventHandler HoldAssignmentCompleted;
        
        /// <remarks/>
        public event GetBranchUserListCompletedEventHandler GetBranchUserListCompleted;
        
        /// <remarks/>
        public event GetBranchCSRListCompletedEventHandler GetBranchCSRListCompleted;
        
        /// <remarks/>
        public event GetCurrentBalanceCompletedEventHandler GetCurrentBalanceCompleted;
        
        /// <remarks/>
        public event AcceptAssignmentCompletedEventHandler AcceptAssignmentCompleted;
        
        /// <remarks/>
        public event RejectAssignmentCompletedEventHandler RejectAssignmentCompleted;
        
        /// <remarks/>
        public event GetRunListCompletedEventHandler GetRunListCompleted;
        
        /// <remarks/>
        public event RemoveAddressFromRunListCompletedEventHandler RemoveAddressFromRunListCompleted;
        
        /// <remarks/>
        public event AddAddressToRunListCompletedEventHandler AddAddressToRunListCompleted;
        
        /// <remarks/>
        public event GetUsersCustomRunListsCompletedEventHandler GetUsersCustomRunListsCompleted;
        
        /// <remarks/>
        public event DeleteCustomRunListCompletedEventHandler DeleteCustomRunListCompleted;
        
        /// <remarks/>
        public event AddCustomRunListCompletedEventHandler AddCustomRunListCompleted;
        
        /// <remarks/>
        public event AddLPRCloudSubmissionCompletedEventHandler AddLPRCloudSubmissionCompleted;
        
        /// <remarks/>
        public event GetNewAssignmentNotificaitonsListCompletedEventHandler GetNewAssignmentNotificaitonsListCompleted;
        
        /// <remarks/>
        public event GetFirstUpdateNotificationsListCompletedEventHandler GetFirstUpdateNotificationsListCompleted;
        
        /// <remarks/>
        public event GetRequestedUpdateNotificationsListCompletedEventHandler GetRequestedUpdateNotificationsListCompleted;
        
        /// <remarks/>
        public event GetOverdueAssignmentNotificationsListCompletedEventHandler GetOverdueAssignmentNotificationsListCompleted;
        
        /// <remarks/>
        public event GetUrgentNoteNotificationsListCompletedEventHandler GetUrgentNoteNotificationsListCompleted;

        /// <remarks/>
        public event FlagUrgentNoteAsReadCompletedEventHandler FlagUrgentNoteAsReadCompleted;
        
        /// <remarks/>
        public event GetLotAddressesCompletedEventHandler GetLotAddressesCompleted;

        /// <remarks/>
        public event GetValidPersonalPropertyStatusesCompletedEventHandler GetValidPersonalPropertyStatusesCompleted;
        
        /// <remarks/>
        public event GetValidRecoveryAddressSourceItemsCompletedEventHandler GetValidRecoveryAddressSourceItemsCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAssetRecoveryInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Get_AssetRecoveryInformation_Response GetAssetRecoveryInformation(string pstrUserToken, string pstrAssetID) {
            object[] results = this.Invoke("GetAssetRecoveryInformation", new object[] {
                        pstrUserToken,
                        pstrAssetID});
            return ((Get_AssetRecoveryInformation_Response)(results[0]));
        }
        
        /// <remarks/>
        public void GetAssetRecoveryInformationAsync(string pstrUserToken, string pstrAssetID) {
            this.GetAssetRecoveryInformationAsync(pstrUserToken, pstrAssetID, null);
        }
        
        /// <remarks/>
        public void GetAssetRecoveryInformationAsync(string pstrUserToken, string pstrAssetID, object userState) {
            if ((this.GetAssetRecoveryInformationOperationCompleted == null)) {
                this.GetAssetRecoveryInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAssetRecoveryInformationOperationCompleted);
            }
			this.InvokeAsync("GetAssetRecoveryInformation", new object[] {
						pstrUserToken,
						pstrAssetID}, this.GetAssetRecoveryInformationOperationCompleted, userState);
        }
        
        private void OnGetAssetRecoveryInformationOperationCompleted(object arg) {
            if ((this.GetAssetRecoveryInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAssetRecoveryInformationCompleted(this, new GetAssetRecoveryInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssetRecoveryFull", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response AssetRecoveryFull(string pstrUserToken, AssetRecoveryItem pobjRecoverAssetRequest) {
            object[] results = this.Invoke("AssetRecoveryFull", new object[] {
                        pstrUserToken,
                        pobjRecoverAssetRequest});
            return ((Action_Response)(results[0]));
        }
        
        /// <remarks/>
        public void AssetRecoveryFullAsync(string pstrUserToken, AssetRecoveryItem pobjRecoverAssetRequest) {
            this.AssetRecoveryFullAsync(pstrUserToken, pobjRecoverAssetRequest, null);
        }
        
        /// <remarks/>
        public void AssetRecoveryFullAsync(string pstrUserToken, AssetRecoveryItem pobjRecoverAssetRequest, object userState) {
            if ((this.AssetRecoveryFullOperationCompleted == null)) {
                this.AssetRecoveryFullOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssetRecoveryFullOperationCompleted);
            }
			this.InvokeAsync("AssetRecoveryFull", new object[] {
						pstrUserToken,
						pobjRecoverAssetRequest}, this.AssetRecoveryFullOperationCompleted, userState);
        }
        
        private void OnAssetRecoveryFullOperationCompleted(object arg) {
            if ((this.AssetRecoveryFullCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssetRecoveryFullCompleted(this, new AssetRecoveryFullCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssetPendingRecovery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response AssetPendingRecovery(string pstrUserToken, AssetRecoveryItem pobjRecoverAssetRequest) {
            object[] results = this.Invoke("AssetPendingRecovery", new object[] {
                        pstrUserToken,
                        pobjRecoverAssetRequest});
            return ((Action_Response)(results[0]));
        }
        
        /// <remarks/>
        public void AssetPendingRecoveryAsync(string pstrUserToken, AssetRecoveryItem pobjRecoverAssetRequest) {
            this.AssetPendingRecoveryAsync(pstrUserToken, pobjRecoverAssetRequest, null);
        }
        
        /// <remarks/>
        public void AssetPendingRecoveryAsync(string pstrUserToken, AssetRecoveryItem pobjRecoverAssetRequest, object userState) {
            if ((this.AssetPendingRecoveryOperationCompleted == null)) {
                this.AssetPendingRecoveryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssetPendingRecoveryOperationCompleted);
            }
			this.InvokeAsync("AssetPendingRecovery", new object[] {
						pstrUserToken,
						pobjRecoverAssetRequest}, this.AssetPendingRecoveryOperationCompleted, userState);
        }
        
        private void OnAssetPendingRecoveryOperationCompleted(object arg) {
            if ((this.AssetPendingRecoveryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssetPendingRecoveryCompleted(this, new AssetPendingRecoveryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetConditionReportCarTruckNew", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Get_ConditionReport_Response GetConditionReportCarTruckNew(string pstrUserToken, string pstrAssetID, string pstrAssignmentID) {
            object[] results = this.Invoke("GetConditionReportCarTruckNew", new object[] {
                        pstrUserToken,
                        pstrAssetID,
                        pstrAssignmentID});
            return ((Get_ConditionReport_Response)(results[0]));
        }
        
        /// <remarks/>
        public void GetConditionReportCarTruckNewAsync(string pstrUserToken, string pstrAssetID, string pstrAssignmentID) {
            this.GetConditionReportCarTruckNewAsync(pstrUserToken, pstrAssetID, pstrAssignmentID, null);
        }
        
        /// <remarks/>
        public void GetConditionReportCarTruckNewAsync(string pstrUserToken, string pstrAssetID, string pstrAssignmentID, object userState) {
            if ((this.GetConditionReportCarTruckNewOperationCompleted == null)) {
                this.GetConditionReportCarTruckNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConditionReportCarTruckNewOperationCompleted);
            }
			this.InvokeAsync("GetConditionReportCarTruckNew", new object[] {
						pstrUserToken,
						pstrAssetID,
						pstrAssignmentID}, this.GetConditionReportCarTruckNewOperationCompleted, userState);
        }
        
        private void OnGetConditionReportCarTruckNewOperationCompleted(object arg) {
            if ((this.GetConditionReportCarTruckNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConditionReportCarTruckNewCompleted(this, new GetConditionReportCarTruckNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ConditionReportCarTruckNewSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response ConditionReportCarTruckNewSave(string pstrUserToken, ConditionReportCarTruckNewSave_Request pobjConditionReportRequest) {
            object[] results = this.Invoke("ConditionReportCarTruckNewSave", new object[] {
                        pstrUserToken,
                        pobjConditionReportRequest});
            return ((Action_Response)(results[0]));
        }
        
        /// <remarks/>
        public void ConditionReportCarTruckNewSaveAsync(string pstrUserToken, ConditionReportCarTruckNewSave_Request pobjConditionReportRequest) {
            this.ConditionReportCarTruckNewSaveAsync(pstrUserToken, pobjConditionReportRequest, null);
        }
        
        /// <remarks/>
        public void ConditionReportCarTruckNewSaveAsync(string pstrUserToken, ConditionReportCarTruckNewSave_Request pobjConditionReportRequest, object userState) {
            if ((this.ConditionReportCarTruckNewSaveOperationCompleted == null)) {
                this.ConditionReportCarTruckNewSaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConditionReportCarTruckNewSaveOperationCompleted);
            }
            this.InvokeAsync("ConditionReportCarTruckNewSave", new object[] {
                        pstrUserToken,
                        pobjConditionReportRequest}, this.ConditionReportCarTruckNewSaveOperationCompleted, userState);
        }
    }
}
