#pragma warning disable 1591

namespace ZentaLor.RepoMobileWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetDebtorPhoneNumbersCompletedEventHandler(object sender, GetDebtorPhoneNumbersCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetDeliveryInstructionsCompletedEventHandler(object sender, GetDeliveryInstructionsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetFirstUpdateNotificationsListCompletedEventHandler(object sender, GetFirstUpdateNotificationsListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetLotAddressesCompletedEventHandler(object sender, GetLotAddressesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetLotAssignmentDetailInfoCompletedEventHandler(object sender, GetLotAssignmentDetailInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetLotOverViewDataCompletedEventHandler(object sender, GetLotOverViewDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetMenuItemsCompletedEventHandler(object sender, GetMenuItemsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetNewAssignmentNotificaitonsListCompletedEventHandler(object sender, GetNewAssignmentNotificaitonsListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetOverdueAssignmentNotificationsListCompletedEventHandler(object sender, GetOverdueAssignmentNotificationsListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetRequestedUpdateNotificationsListCompletedEventHandler(object sender, GetRequestedUpdateNotificationsListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetRunListCompletedEventHandler(object sender, GetRunListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetSearchResultsCompletedEventHandler(object sender, GetSearchResultsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetUpdateMacrosCompletedEventHandler(object sender, GetUpdateMacrosCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetUrgentNoteNotificationsListCompletedEventHandler(object sender, GetUrgentNoteNotificationsListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetUserPhoneNumbersCompletedEventHandler(object sender, GetUserPhoneNumbersCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetUsersCustomRunListsCompletedEventHandler(object sender, GetUsersCustomRunListsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetValidAddressTypesCompletedEventHandler(object sender, GetValidAddressTypesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetValidAssignmentStatusesCompletedEventHandler(object sender, GetValidAssignmentStatusesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetValidAssignmentTypesCompletedEventHandler(object sender, GetValidAssignmentTypesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetValidPersonalPropertyStatusesCompletedEventHandler(object sender, GetValidPersonalPropertyStatusesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetValidRecoveryAddressSourceItemsCompletedEventHandler(object sender, GetValidRecoveryAddressSourceItemsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetValidStatesCompletedEventHandler(object sender, GetValidStatesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetValidUpdateTypesCompletedEventHandler(object sender, GetValidUpdateTypesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetVoluntarySurrenderFormCountCompletedEventHandler(object sender, GetVoluntarySurrenderFormCountCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Get_AssetDelivery_ReportCompletedEventHandler(object sender, Get_AssetDelivery_ReportCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Get_AssignmentsPaycardCompletedEventHandler(object sender, Get_AssignmentsPaycardCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Get_Attachment_From_ArchiveCompletedEventHandler(object sender, Get_Attachment_From_ArchiveCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Get_CompanyPersonalPropertyPickListCompletedEventHandler(object sender, Get_CompanyPersonalPropertyPickListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Get_LotDispositionStatusesCompletedEventHandler(object sender, Get_LotDispositionStatusesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Get_NotificationAgenciesCompletedEventHandler(object sender, Get_NotificationAgenciesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Get_PaycardDetailCompletedEventHandler(object sender, Get_PaycardDetailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Get_PaycardLineItemsCompletedEventHandler(object sender, Get_PaycardLineItemsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Get_PersonalProperty_ReportCompletedEventHandler(object sender, Get_PersonalProperty_ReportCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Get_PhotoCaptureImagesCompletedEventHandler(object sender, Get_PhotoCaptureImagesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Get_RecoveredNotInInventoryCompletedEventHandler(object sender, Get_RecoveredNotInInventoryCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Get_RedemptionOrder_ReportCompletedEventHandler(object sender, Get_RedemptionOrder_ReportCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Get_RunSheetCompletedEventHandler(object sender, Get_RunSheetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Get_ServiceFeesCompletedEventHandler(object sender, Get_ServiceFeesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Get_ValidAttachmentTypeListCompletedEventHandler(object sender, Get_ValidAttachmentTypeListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Get_ValidBodyTypeCompletedEventHandler(object sender, Get_ValidBodyTypeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Get_ValidKeyStatusesCompletedEventHandler(object sender, Get_ValidKeyStatusesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Get_ValidOdometerTypeCompletedEventHandler(object sender, Get_ValidOdometerTypeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void HelloWorldCompletedEventHandler(object sender, HelloWorldCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void HoldAssignmentCompletedEventHandler(object sender, HoldAssignmentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void InvalidateAddressCompletedEventHandler(object sender, InvalidateAddressCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void MakeAddressValidCompletedEventHandler(object sender, MakeAddressValidCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void PasswordResetCompletedEventHandler(object sender, PasswordResetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void ReactivateAssignmentCompletedEventHandler(object sender, ReactivateAssignmentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void RegisterForPushNotificationsCompletedEventHandler(object sender, RegisterForPushNotificationsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void RejectAssignmentCompletedEventHandler(object sender, RejectAssignmentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void RemoveAddressFromRunListCompletedEventHandler(object sender, RemoveAddressFromRunListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void SaveVoluntarySurrenderFormCompletedEventHandler(object sender, SaveVoluntarySurrenderFormCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Save_Attachment_To_ArchiveCompletedEventHandler(object sender, Save_Attachment_To_ArchiveCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Save_CompanyPersonalPropertyPickListItemCompletedEventHandler(object sender, Save_CompanyPersonalPropertyPickListItemCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Save_PersonalProperty_ReportCompletedEventHandler(object sender, Save_PersonalProperty_ReportCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Save_RedemptionOrder_ReportCompletedEventHandler(object sender, Save_RedemptionOrder_ReportCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void SubmitPaycardCompletedEventHandler(object sender, SubmitPaycardCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Test_CallCompletedEventHandler(object sender, Test_CallCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void UpdateUsersLocationCompletedEventHandler(object sender, UpdateUsersLocationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Update_CompanyPersonalPropertyPickListItemCompletedEventHandler(object sender, Update_CompanyPersonalPropertyPickListItemCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void UserLoginCompletedEventHandler(object sender, UserLoginCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void UserLoginIOSOKTACompletedEventHandler(object sender, UserLoginIOSOKTACompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void UserLoginNewCompletedEventHandler(object sender, UserLoginNewCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void UserLoginOKTACompletedEventHandler(object sender, UserLoginOKTACompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void ValidateUserPinCompletedEventHandler(object sender, ValidateUserPinCompletedEventArgs e);
}

#pragma warning restore 1591
