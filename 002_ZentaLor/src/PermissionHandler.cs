/*
 * Asks for location permission at run time. On API level 23 and above it checks fine location and,
 * if that is not granted, requests both coarse and fine location with request code 0. Below level
 * 23 it does nothing.
 */
using Android.App;
using Android.Content.PM;
using Android.Content;
using Android.OS;
using Android;
using ZentaLor;
using Android.Runtime;

namespace ZentaLor
{
    class PermissionHandler : Activity
    {
        readonly string[] PermissionsLocation =
        {
         Manifest.Permission.AccessCoarseLocation,
         Manifest.Permission.AccessFineLocation
        };
        const int RequestLocationId = 0;
        public void TryGetGPSPermission()
        {
            if ((int)Build.VERSION.SdkInt < 23) //No need to ask
            {
                return;
            }

            GetLocationPermission();


        }


        void GetLocationPermission()
        {
            const string permission = Manifest.Permission.AccessFineLocation;
            if (CheckSelfPermission(permission) == Permission.Granted)
            {
                return;
            }

            RequestPermissions(PermissionsLocation, RequestLocationId);
        }




    }
}
