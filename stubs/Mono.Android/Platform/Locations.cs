// Stands in for Android.Locations: LocationManager fed by DeviceSettings.Location, Location, and Geocoder backed by Google's geocoding service (through the host map).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Xml;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Locations {
	public enum Availability { OutOfService = 0, TemporarilyUnavailable = 1, Available = 2 }

	public partial interface ILocationListener : IJavaObject {
		void OnLocationChanged (Location location);
		void OnProviderDisabled (string provider);
		void OnProviderEnabled (string provider);
		void OnStatusChanged (string provider, [GeneratedEnum] Availability status, Bundle extras);
	}

	public partial class Location : Java.Lang.Object {
		public Location (string provider) { Provider = provider; }

		public string Provider { get; set; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public double Altitude { get; set; }
		public float Accuracy { get; set; }
		public float Bearing { get; set; }
		public float Speed { get; set; }
		public long Time { get; set; }

		// The distance in metres on the WGS84 mean sphere (haversine) into results[0].
		public static void DistanceBetween (double startLatitude, double startLongitude, double endLatitude, double endLongitude, float [] results)
		{
			double r = Math.PI / 180, dLat = (endLatitude - startLatitude) * r, dLng = (endLongitude - startLongitude) * r;
			double h = Math.Pow (Math.Sin (dLat / 2), 2) + Math.Cos (startLatitude * r) * Math.Cos (endLatitude * r) * Math.Pow (Math.Sin (dLng / 2), 2);
			results [0] = (float) (2 * 6371008.8 * Math.Asin (Math.Min (1, Math.Sqrt (h))));
		}
	}

	public partial class LocationManager : Java.Lang.Object {
		public const string GpsProvider = "gps";
		public const string NetworkProvider = "network";
		internal static readonly LocationManager Instance = new LocationManager ();
		static readonly List<KeyValuePair<ILocationListener, bool>> listeners = new List<KeyValuePair<ILocationListener, bool>> ();

		LocationManager () { }

		public bool IsProviderEnabled (string provider) => DeviceSettings.LocationEnabled;

		public Location GetLastKnownLocation (string provider) => DeviceSettings.LocationEnabled ? Copy (DeviceSettings.Location, provider) : null;

		/// <summary>
		/// minTime and minDistance are ignored, so every fix passed to Deliver reaches each
		/// listener with no throttling.
		/// </summary>
		public void RequestLocationUpdates (string provider, long minTime, float minDistance, ILocationListener listener) => Request (provider, listener, false);

		public void RequestSingleUpdate (string provider, ILocationListener listener, Looper looper) => Request (provider, listener, true);

		public void RemoveUpdates (ILocationListener listener)
		{
			lock (listeners)
				listeners.RemoveAll (l => l.Key == listener);
		}

		void Request (string provider, ILocationListener listener, bool single)
		{
			lock (listeners)
				listeners.Add (new KeyValuePair<ILocationListener, bool> (listener, single));
			// Unlike Android, a request hands the current fix over at once. Deliver sends it to
			// every registered listener, not just the new one, and drops all single-update
			// listeners.
			if (DeviceSettings.Location != null)
				Deliver (DeviceSettings.Location);
		}

		// A new fix goes to the listeners on the UI thread; single-update listeners are then dropped.
		internal static void Deliver (Location location)
		{
			if (!DeviceSettings.LocationEnabled)
				return;
			KeyValuePair<ILocationListener, bool> [] now;
			lock (listeners) {
				now = listeners.ToArray ();
				listeners.RemoveAll (l => l.Value);
			}
			foreach (var l in now)
				Host.Post (() => l.Key.OnLocationChanged (Copy (location, location.Provider)));
		}

		static Location Copy (Location l, string provider)
		{
			return l == null ? null : new Location (provider) { Latitude = l.Latitude, Longitude = l.Longitude, Altitude = l.Altitude, Accuracy = l.Accuracy, Time = l.Time };
		}
	}

	public partial class Address : Java.Lang.Object {
		public Address (Java.Util.Locale locale) { }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}

	// Asks Google's geocoding service (https://maps.googleapis.com, mapped like the app's own URLs); without it (DeviceSettings.Geocoder off, or unreachable) it fails as Android's does.
	public partial class Geocoder : Java.Lang.Object {
		readonly Java.Util.Locale locale;

		public Geocoder (Context context, Java.Util.Locale locale) { this.locale = locale; }

		public IList<Address> GetFromLocationName (string locationName, int maxResults)
		{
			var doc = new XmlDocument { XmlResolver = null };
			try {
				if (!DeviceSettings.Geocoder)
					throw new WebException ("no geocoder");
				using (var response = WebRequest.Create ("https://maps.googleapis.com/maps/api/geocode/xml?address=" + System.Uri.EscapeDataString (locationName)).GetResponse ())
					doc.Load (response.GetResponseStream ());
			} catch (Exception e) when (e is WebException || e is XmlException) {
				throw new Java.IO.IOException ("Service not Available");
			}
			// Only latitude and longitude are filled in; Android's addresses also carry address
			// lines, locality and the like.
			return doc.SelectNodes ("/GeocodeResponse/result/geometry/location").Cast<XmlNode> ().Take (maxResults).Select (n => new Address (locale) {
				Latitude = double.Parse (n ["lat"].InnerText, CultureInfo.InvariantCulture),
				Longitude = double.Parse (n ["lng"].InnerText, CultureInfo.InvariantCulture)
			}).ToList ();
		}
	}
}
