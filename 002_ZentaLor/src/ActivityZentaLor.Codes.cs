using WS = ZentaLor.Collections.WebServiceResponseStatus;
using PermissionID = ZentaLor.Collections.PermissionID;

namespace ZentaLor
{
    /// <summary>
    /// Names the screens use for codes that Collections already holds; each is tied to the
    /// Collections value it stands for.
    /// </summary>
    public partial class ActivityZentaLor
    {
        public enum WebServiceHandles
        {
            Success = (int)WS.Success,
            OperationFailed = (int)WS.Failure,
            TokenValidationFailed = (int)WS.InvalidSession,
            /// <summary>
            /// No status the service sends carries this value.
            /// </summary>
            InvalidAssignment = -1
        }

        public static class RPMWebServisGlobals
        {
            public enum StatusResults
            {
                kSR_Success = (int)WS.Success,
                kSR_Failure = (int)WS.Failure,
                kSR_InvalidSession = (int)WS.InvalidSession,
                /// <summary>
                /// The first value after those in Collections.WebServiceResponseStatus.
                /// </summary>
                kSR_TorratoFirstUpdate = 5
            }
        }

        public static class ZentaLor_Globals
        {
            public enum UpdateTypeConstants
            {
                E_AddressChange = (int)Collections.UpdateType.AddressUpdate
            }
        }

        public static class StatusCode
        {
            public const int SUCCESS = (int)WS.Success, CODE_ERROR = (int)WS.Failure, INVALID_SESSION = (int)WS.InvalidSession;
        }

        public enum FormBrivanoSpecificNotificationsMenuItems
        {
            NewAssignmentNotifications = (int)PermissionID.NotificationsNewAssignments,
            FirstUpdateNotifications = (int)PermissionID.NotificationsFirstUpdate,
            RequestedUpdatesNotifications = (int)PermissionID.NotificationsRequestedUpdates,
            OverdueAssignmentNotifications = (int)PermissionID.NotificationsOverdueAssignments,
            UrgentNoteNotifications = (int)PermissionID.NotificationsUrgentNotes
        }

        /// <summary>
        /// The address list's action group and its items. VIEWCASE and VIEWDEBTOR have no menu
        /// item, so no server item matches them.
        /// </summary>
        public static class ActivityName
        {
            public const int ADDRESSLIST = (int)Collections.PermissionGroup.AddressListActions;
            public const int INVALIDATEADDRESS = (int)PermissionID.AddressListInvalidateAddress;
            public const int ADDTORUNLIST = (int)PermissionID.AddressListAddtoRunList;
            public const int VIEWONGOOGLEMAP = (int)PermissionID.AddressListMapAddress;
            public const int REMOVEFROMRUNLIST = (int)PermissionID.AddressListRemovefromRunList;
            public const int VIEWASSIGNMENT = (int)PermissionID.AddressListGoToAssignment;
            public const int UNASSETDISPOSITION = (int)PermissionID.AddressListProximityUpdate;
            public const int VIEWCASE = -1, VIEWDEBTOR = -2;
        }

        /// <summary>
        /// The lender whose condition reports need repo and storage fees (the restriction type 16
        /// the condition report screens test).
        /// </summary>
        public enum CompanyRestrictionEnum
        {
            LendersCompany = (int)Collections.CompanyRestrictionType.SunTrust
        }

        /// <summary>
        /// Tyre and glass ratings as the condition report saves them: the radio button's position
        /// in its group picks the value (see ActivityConditionReportFull.RatingsAndTabs.cs); -1 is unrated.
        /// </summary>
        public static class ConditionReportTireElementType
        {
            public const int CanNotTell = 16, Flat = 8, Low = 4, Medium = 2, Hi = 1, None = -1;
        }

        public static class ConditionReportGlassType
        {
            public const int CanNotTell = 8, Shattered = 4, Cracked = 2, GoodCondition = 1, None = -1;
        }
    }
}
