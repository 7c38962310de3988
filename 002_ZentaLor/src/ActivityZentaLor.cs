using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Net;
using Android.OS;

using ZentaLor.Authentication;
using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
    /// <summary>
    /// Base of the app's screens: the shared web service client, the busy dialog, the session,
    /// permission and service helpers, and the lock screen shown after the user has been idle.
    /// The constructor does nothing, so listeners built with new can derive from it.
    /// </summary>
    public partial class ActivityZentaLor : Activity
    {
        public const int SUCCESS = (int)Collections.WebServiceResponseStatus.Success;
        public const int FAILURE = (int)Collections.WebServiceResponseStatus.Failure;

        /// <summary>
        /// One client for every screen. Completed handlers are added per screen and removed when
        /// it is destroyed, so a reply reaches every live screen subscribed to that event.
        /// </summary>
        static Service1 sharedWebService;
        protected Service1 ZentaLorWebService
        {
            get { return sharedWebService ?? (sharedWebService = new Service1()); }
        }

        protected ProgressDialog isBusy;

        readonly string[] PermissionsLocation =
        {
            Manifest.Permission.AccessCoarseLocation,
            Manifest.Permission.AccessFineLocation
        };
        const int RequestLocationId = 0;

        /// <summary>
        /// The items each permission group (Collections.PermissionGroup) holds, as handled by the
        /// screens that show the group.
        /// </summary>
        static readonly Dictionary<int, int[]> permissionGroupMenuItems = new Dictionary<int, int[]>
        {
            { 800001, new[] { 900001, 900002, 900003, 900021, 900022, 900026, 900035, 900036, 900037, 900045 } }, // Main menu
            { 800002, new[] { 900004, 900005, 900010 } },                                                         // Debtor
            { 800003, new[] { 900013, 900043, 900044, 900056, 900057, 900062 } },                                 // Asset
            { 800006, new[] { 900009, 900012, 900016, 900017, 900018, 900019, 900020, 900050, 900055 } },         // Assignment
            { 800009, new[] { 900030, 900032, 900033, 900053, 900059, 900061, 900065 } },                         // Run list
            { 800010, new[] { 900027, 900034, 900060, 900063 } },                                                 // Debtor address list
            { 800011, new[] { 900038, 900039, 900040, 900041, 900042 } },                                         // Notifications
            { 800012, new[] { 900046, 900047, 900048, 900049, 900052, 900064 } },                                 // Address list
            { 800013, new[] { 900051, 900054 } }                                                                  // Dispatch list
        };

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            isBusy = new ProgressDialog(this);
        }

        /// <summary>
        /// Removes the Completed handlers this screen added to the shared client, so a finished
        /// screen no longer answers later replies.
        /// </summary>
        protected override void OnDestroy()
        {
            if (sharedWebService != null)
            {
                foreach (var field in typeof(Service1).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                {
                    var completed = typeof(Service1).GetEvent(field.Name);
                    if (completed != null && field.GetValue(sharedWebService) is Delegate subscribed)
                    {
                        foreach (var handler in subscribed.GetInvocationList().Where(h => h.Target == this))
                            completed.RemoveEventHandler(sharedWebService, handler);
                    }
                }
            }
            base.OnDestroy();
        }

        /// <summary>
        /// A screen that comes back after the session was ended (ActivityAddUsersPin's "Close
        /// Program", CloseApplicatonInvalidSession) ends the app as the main menu's "Close Program" does.
        /// </summary>
        protected override async void OnResume()
        {
            base.OnResume();
            if (!SharedLibrary.isValidSession)
            {
                await OktaLogout();
                stopServices();
                FinishAffinity();
                return;
            }
            openLockScreenWhenIdle();
        }

        /// <summary>
        /// Any touch or key resets the idle count that UserActivityMonitoringService keeps, unless
        /// the user was idle too long, in which case the lock screen opens.
        /// </summary>
        public override void OnUserInteraction()
        {
            base.OnUserInteraction();
            if (!openLockScreenWhenIdle())
            {
                SharedLibrary.intSecondsSinceLastUserInteraction = 0;
            }
        }

        bool openLockScreenWhenIdle()
        {
            if (!SharedLibrary.showLockScreen || SharedLibrary.isLockScreenShowingPin || !SharedLibrary.bool_UserIsLoggedIn || this is ActivityLockScreen)
            {
                return false;
            }
            // Cleared by the lock screen once the pin is accepted.
            SharedLibrary.isLockScreenShowingPin = true;
            StartActivity(new Intent(this, typeof(ActivityLockScreen)));
            return true;
        }

        public bool isTablet(Context context)
        {
            return (context.Resources.Configuration.ScreenLayout & ScreenLayout.SizeMask) >= ScreenLayout.SizeLarge;
        }

        /// <summary>
        /// Returns true when the active network is connected or still connecting.
        /// </summary>
        public bool internetEnabled()
        {
            ConnectivityManager cm = (ConnectivityManager)GetSystemService(Context.ConnectivityService);

            return cm.ActiveNetworkInfo != null && cm.ActiveNetworkInfo.IsConnectedOrConnecting;
        }

        /// <summary>
        /// The session token is no longer valid: the lock screen is asked to end the process.
        /// </summary>
        public void CloseApplicatonInvalidSession()
        {
            SharedLibrary.isValidSession = false;
            Intent killApplication = new Intent(this, typeof(ActivityLockScreen));
            killApplication.PutExtra("KillApplication", true);
            StartActivity(killApplication);
        }

        /// <summary>
        /// The user's menu items (set at login) that belong to the given permission group, in the
        /// order the server sent them.
        /// </summary>
        public RepoMobileWS.MenuItem[] GetPermissionBasedMenuItems(int pintPermissionGroupID)
        {
            int[] groupMenuItemIDs;
            if (SharedLibrary.objUserMenuItems == null || !permissionGroupMenuItems.TryGetValue(pintPermissionGroupID, out groupMenuItemIDs))
            {
                return new RepoMobileWS.MenuItem[0];
            }
            return SharedLibrary.objUserMenuItems.Where(item => groupMenuItemIDs.Contains(item.MenuItemID)).ToArray();
        }

        public bool CheckForPermission(int pintPermissionID)
        {
            return SharedLibrary.objUserMenuItems != null && SharedLibrary.objUserMenuItems.Any(item => item.MenuItemID == pintPermissionID);
        }

        /// <summary>
        /// Asks for location permission when it is not granted yet; below API level 23 it is
        /// granted at install. The answer is not awaited.
        /// </summary>
        public Task TryGetGPSPermissionAsync()
        {
            if ((int)Build.VERSION.SdkInt >= 23 && CheckSelfPermission(Manifest.Permission.AccessFineLocation) != Permission.Granted)
            {
                RequestPermissions(PermissionsLocation, RequestLocationId);
            }
            return Task.CompletedTask;
        }

        public Task OktaLogout()
        {
            return LoginProvider.LogoutAsync(this);
        }

        public void startServices()
        {
            StartService(new Intent(this, typeof(ServiceNetworkPolling)));
            StartService(new Intent(this, typeof(UserActivityMonitoringService)));
        }

        public void stopServices()
        {
            StopService(new Intent(this, typeof(ServiceNetworkPolling)));
            StopService(new Intent(this, typeof(UserActivityMonitoringService)));
        }

        /// <summary>
        /// Hours between the device's local time and UTC, e.g. -5 on US Eastern standard time.
        /// </summary>
        public void setTimeZoneOffset()
        {
            SharedLibrary.intTimeZoneOffSet = (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalHours;
        }

        /// <summary>
        /// The widest find-assignment permission the user holds: all (1), branch (2), else own (3).
        /// </summary>
        public void setFindAssignmentAccessLevel()
        {
            if (CheckForPermission((int)Collections.PermissionID.FindAssignmentAll))
            {
                SharedLibrary.findAssignmentAccessLevel = (int)Collections.FindAssignmentAccessLevel.Company;
            }
            else if (CheckForPermission((int)Collections.PermissionID.FindAssignmentBranchLevel))
            {
                SharedLibrary.findAssignmentAccessLevel = (int)Collections.FindAssignmentAccessLevel.Branch;
            }
            else
            {
                SharedLibrary.findAssignmentAccessLevel = (int)Collections.FindAssignmentAccessLevel.User;
            }
        }

        public bool detectOpenGLES20()
        {
            ActivityManager am = (ActivityManager)GetSystemService(Context.ActivityService);
            return am.DeviceConfigurationInfo.ReqGlEsVersion >= 0x20000;
        }
    }
}
