/*
 * Declares delegate types that fix handler signatures for events: one screen-change handler taking
 * plain EventArgs, and a set of completion handlers that each pair an object sender with the args
 * type sharing its name prefix. They cover asset recovery, lots, debtors, companies, addresses,
 * assignments, branches, run lists, condition reports, sessions, notifications and paycards.
 * Delegates hold no state and impose no call order. They only let code that raises an event and
 * code that handles it agree on one typed signature.
 */
using System;
using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
    #region Event Arguement

    /// <summary>
    /// This has the same shape as System.EventHandler but is a distinct type, so an EventHandler
    /// instance cannot be assigned to it directly; the same method group converts to either. It
    /// carries no screen data, so a handler learns only that a change happened and what raised it.
    /// </summary>
    public delegate void ScreenChangedEventHandler(object sender, EventArgs e);

    #endregion
}

namespace ZentaLor.RepoMobileWS
{
    #region WS Event Args

    /// <summary>
    /// The attribute only records a tool name and version as metadata and changes nothing about how
    /// the delegate binds or runs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetAssetCompletedEventHandler(object sender, GetAssetCompletedEventArgs e);
    /// <summary>
    /// Here, as in every handler below, the sender is typed object, so a handler that needs the
    /// raiser's members must cast it first, and a wrong cast throws InvalidCastException inside the
    /// handler.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void AssetRecoveryFullCompletedEventHandler(object sender, AssetRecoveryFullCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void AssetPendingRecoveryCompletedEventHandler(object sender, AssetPendingRecoveryCompletedEventArgs e);
    /// <summary>
    /// When several methods are attached, invoking the delegate runs them in attachment order. An
    /// exception in one stops every later one from running.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void ChangeLotStatusCompletedEventHandler(object sender, ChangeLotStatusCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetAssetRecoveryInformationCompletedEventHandler(object sender, GetAssetRecoveryInformationCompletedEventArgs e);
    /// <summary>
    /// An event field of this or any other type here stays null until a handler is attached, so
    /// raising it without a null check throws NullReferenceException.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void AddLPRCloudSubmissionCompletedEventHandler(object sender, AddLPRCloudSubmissionCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetDebtorCompletedEventHandler(object sender, GetDebtorCompletedEventArgs e);
    /// <summary>
    /// The version-check and session-check args types differ, so one method can serve both only if
    /// its second parameter is a type that both args convert to.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void CheckVersionCompletedEventHandler(object sender, CheckVersionCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void CheckSessionStatusCompletedEventHandler(object sender, CheckSessionStatusCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void AddOrUpdateUserPinCompletedEventHandler(object sender, AddOrUpdateUserPinCompletedEventArgs e);
    /// <summary>
    /// The underscored name must match its args type exactly, so renaming that type without
    /// updating this declaration stops it compiling.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void Accept_User_AgreementCompletedEventHandler(object sender, Accept_User_AgreementCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetCompanyCompletedEventHandler(object sender, GetCompanyCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetCompanyLocationInfoCompletedEventHandler(object sender, GetCompanyLocationInfoCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetCompanyCompanyLocationInfoCompletedEventHandler(object sender, GetCompanyCompanyLocationInfoCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetCompanyLotLocationInfoCompletedEventHandler(object sender, GetCompanyLotLocationInfoCompletedEventArgs e);
    /// <summary>
    /// Attaching a handler with += adds it to the invocation list. Attaching the same method twice
    /// makes it run twice per raise, and each -= removes only one occurrence.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetAddressListCompletedEventHandler(object sender, GetAddressListCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetDebtorAddressesCompletedEventHandler(object sender, GetDebtorAddressesCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void AddDebtorAddressCompletedEventHandler(object sender, AddDebtorAddressCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void AddLatLongToDebtorAddressCompletedEventHandler(object sender, AddLatLongToDebtorAddressCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void AddUrgentNoteCompletedEventHandler(object sender, AddUrgentNoteCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void FlagUrgentNoteAsReadCompletedEventHandler(object sender, FlagUrgentNoteAsReadCompletedEventArgs e);
    /// <summary>
    /// This is the first of six assignment lookups, ending with GetAssignmentUsers. Each takes its
    /// own args type, so one handler shared across them needs a common parameter type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetAssignmentCompletedEventHandler(object sender, GetAssignmentCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetAssignmentAddressesCompletedEventHandler(object sender, GetAssignmentAddressesCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetAssignmentAdjustersCompletedEventHandler(object sender, GetAssignmentAdjustersCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetAssignmentRepresentativeCompletedEventHandler(object sender, GetAssignmentRepresentativeCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetAssignmentUpdatesCompletedEventHandler(object sender, GetAssignmentUpdatesCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetAssignmentUsersCompletedEventHandler(object sender, GetAssignmentUsersCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetBranchCSRListCompletedEventHandler(object sender, GetBranchCSRListCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetBranchLocationsCompletedEventHandler(object sender, GetBranchLocationsCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetBranchUserListCompletedEventHandler(object sender, GetBranchUserListCompletedEventArgs e);
    /// <summary>
    /// This begins three run-list handlers, for adding a list, deleting a list and adding an
    /// address to one, each with its own args type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void AddCustomRunListCompletedEventHandler(object sender, AddCustomRunListCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void DeleteCustomRunListCompletedEventHandler(object sender, DeleteCustomRunListCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void AddAddressToRunListCompletedEventHandler(object sender, AddAddressToRunListCompletedEventArgs e);
    /// <summary>
    /// The condition-report fetch and save get separate delegates, so a fetch handler cannot be
    /// attached to the save event.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetConditionReportCarTruckNewCompletedEventHandler(object sender, GetConditionReportCarTruckNewCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void ConditionReportCarTruckNewSaveCompletedEventHandler(object sender, ConditionReportCarTruckNewSaveCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void CompleteLotCertificationCompletedEventHandler(object sender, CompleteLotCertificationCompletedEventArgs e);
    /// <summary>
    /// Ending a session has its own delegate and args type, separate from the session-status check
    /// declared above.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void EndUserSessionCompletedEventHandler(object sender, EndUserSessionCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void AcceptAssignmentCompletedEventHandler(object sender, AcceptAssignmentCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void CloseAssignmentCompletedEventHandler(object sender, CloseAssignmentCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void AddAssignmentUpdateCompletedEventHandler(object sender, AddAssignmentUpdateCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void AddPushNotificationCompletedEventHandler(object sender, AddPushNotificationCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void GetCurrentBalanceCompletedEventHandler(object sender, GetCurrentBalanceCompletedEventArgs e);
    /// <summary>
    /// This begins four paycard handlers: two for the card itself and two for its line items. Add
    /// and delete use distinct args types even for the same kind of object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void AddPaycardCompletedEventHandler(object sender, AddPaycardCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void DeletePayCardCompletedEventHandler(object sender, DeletePayCardCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void AddPaycardLineItemCompletedEventHandler(object sender, AddPaycardLineItemCompletedEventArgs e);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamarinStudio", "7.7.3.43")]
    public delegate void DeletePayCardLineItemCompletedEventHandler(object sender, DeletePayCardLineItemCompletedEventArgs e);
    #endregion

}
