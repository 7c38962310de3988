using System;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Runtime;

namespace ZentaLor
{
    /// <summary>
    /// Keeps SharedLibrary.userMostCurrentLocation filled from the device's GPS and network
    /// providers. A fix is kept only when its accuracy (metres) is within the asked limit.
    /// </summary>
    class GPSLocationHandler : Java.Lang.Object, ILocationListener
    {
        int intAccuracy = SharedLibrary.intGPSLowAccuracy;

        /// <summary>
        /// With pboolUseLastKnown the providers' last fixes are taken at once. A fresh fix is
        /// always asked for; it arrives later on the main thread, so callers may still read the
        /// older one.
        /// </summary>
        public void getLocation(Context pContext, int pintAccuracy, bool pboolUseLastKnown)
        {
            intAccuracy = pintAccuracy;
            LocationManager locationManager = (LocationManager)pContext.GetSystemService(Context.LocationService);

            SharedLibrary.isGPSProviderEnabled = locationManager.IsProviderEnabled(LocationManager.GpsProvider);
            SharedLibrary.isNetworkProviderEnabled = locationManager.IsProviderEnabled(LocationManager.NetworkProvider);

            foreach (string provider in new[] { LocationManager.GpsProvider, LocationManager.NetworkProvider })
            {
                if (!locationManager.IsProviderEnabled(provider))
                {
                    continue;
                }
                if (pboolUseLastKnown)
                {
                    OnLocationChanged(locationManager.GetLastKnownLocation(provider));
                }
                locationManager.RequestSingleUpdate(provider, this, Looper.MainLooper);
            }
        }

        /// <summary>
        /// A fix replaces the current one when it is accurate enough and not older.
        /// </summary>
        public void OnLocationChanged(Location location)
        {
            if (location == null || location.Accuracy > intAccuracy)
            {
                return;
            }
            if (SharedLibrary.userMostCurrentLocation == null || location.Time >= SharedLibrary.userMostCurrentLocation.Time)
            {
                SharedLibrary.userMostCurrentLocation = location;
            }
        }

        public void OnProviderDisabled(string provider)
        {
        }

        public void OnProviderEnabled(string provider)
        {
        }

        public void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras)
        {
        }
    }
}
