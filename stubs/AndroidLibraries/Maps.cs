// Stands in for Google Play services maps (Android.Gms.Maps, .Model): a plain map that keeps its markers and camera; MarkerClick is raised by ClickMarker.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Gms.Maps.Model;
using Android.Runtime;
using Android.Support.V4.App;

namespace Android.Gms.Maps {
	public partial interface IOnMapReadyCallback : IJavaObject {
		void OnMapReady (GoogleMap googleMap);
	}

	public sealed partial class GoogleMapOptions : Java.Lang.Object {
		internal int MapType = GoogleMap.MapTypeNormal;

		public GoogleMapOptions InvokeMapType (int mapType) { MapType = mapType; return this; }
		/// <summary>
		/// This stub ignores the enabled flags of this method and the next, so no zoom-control or
		/// compass setting is kept, unlike the library's options, which store them.
		/// </summary>
		public GoogleMapOptions InvokeZoomControlsEnabled (bool enabled) => this;
		public GoogleMapOptions InvokeCompassEnabled (bool enabled) => this;
	}

	public partial class SupportMapFragment : Fragment {
		GoogleMap map;

		public static SupportMapFragment NewInstance (GoogleMapOptions options) => new SupportMapFragment { map = new GoogleMap { MapType = options.MapType } };

		// The map (stand-in), for the host's screen and tests.
		public GoogleMap Map => map;

		public void GetMapAsync (IOnMapReadyCallback callback) => Host.Post (() => callback.OnMapReady (map));
	}

	public sealed partial class GoogleMap : Java.Lang.Object {
		public const int MapTypeNormal = 1, MapTypeSatellite = 2, MapTypeTerrain = 3, MapTypeHybrid = 4;

		public int MapType { get; set; }
		public bool MyLocationEnabled { get; set; }
		public CameraPosition CameraPosition { get; private set; } = new CameraPosition (new LatLng (0, 0), 2);
		// The markers on the map (stand-in).
		public IList<Marker> Markers { get; } = new List<Marker> ();

		public event EventHandler<MarkerClickEventArgs> MarkerClick;

		public Marker AddMarker (MarkerOptions options)
		{
			var marker = new Marker (options.Position, options.Snippet, options.Icon);
			Markers.Add (marker);
			return marker;
		}

		public void MoveCamera (CameraUpdate update) => CameraPosition = update.Position ();
		/// <summary>
		/// The camera jumps at once in this stub, unlike the library, which animates the move.
		/// </summary>
		public void AnimateCamera (CameraUpdate update) => MoveCamera (update);

		// The user taps a marker (stand-in): MarkerClick runs on the UI thread.
		public void ClickMarker (Marker marker) => Host.Run (() => MarkerClick?.Invoke (this, new MarkerClickEventArgs (true, marker)));

		public partial class MarkerClickEventArgs : EventArgs {
			public MarkerClickEventArgs (bool handled, Marker marker) { Handled = handled; Marker = marker; }
			public bool Handled { get; set; }
			public Marker Marker { get; }
		}
	}

	public sealed partial class CameraUpdate : Java.Lang.Object {
		internal Func<CameraPosition> Position;
	}

	public sealed partial class CameraUpdateFactory : Java.Lang.Object {
		public static CameraUpdate NewLatLngZoom (LatLng latLng, float zoom) => new CameraUpdate { Position = () => new CameraPosition (latLng, zoom) };

		// Centred on the bounds, at the largest zoom (256-pixel tiles) that shows them inside the padded width and height.
		public static CameraUpdate NewLatLngBounds (LatLngBounds bounds, int width, int height, int padding)
		{
			return new CameraUpdate {
				Position = () => {
					double lng = Math.Max (bounds.Northeast.Longitude - bounds.Southwest.Longitude, 1e-6), lat = Math.Max (bounds.Northeast.Latitude - bounds.Southwest.Latitude, 1e-6);
					double zoom = Math.Min (Math.Log ((width - 2 * padding) * 360 / (256 * lng), 2), Math.Log ((height - 2 * padding) * 180 / (256 * lat), 2));
					return new CameraPosition (new LatLng ((bounds.Northeast.Latitude + bounds.Southwest.Latitude) / 2, (bounds.Northeast.Longitude + bounds.Southwest.Longitude) / 2), (float) Math.Max (2, Math.Min (21, zoom)));
				}
			};
		}
	}
}

namespace Android.Gms.Maps.Model {
	public sealed partial class LatLng : Java.Lang.Object {
		/// <summary>
		/// This stub keeps both values as given, unlike the library, which clamps latitude to
		/// between -90 and 90 and wraps longitude into -180 to 180.
		/// </summary>
		public LatLng (double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
		public double Latitude { get; }
		public double Longitude { get; }
	}

	public sealed partial class LatLngBounds : Java.Lang.Object {
		LatLngBounds (LatLng southwest, LatLng northeast) { Southwest = southwest; Northeast = northeast; }
		public LatLng Southwest { get; }
		public LatLng Northeast { get; }

		public sealed partial class Builder : Java.Lang.Object {
			readonly List<LatLng> points = new List<LatLng> ();

			public Builder Include (LatLng point) { points.Add (point); return this; }

			/// <summary>
			/// This stub takes plain minimum and maximum longitudes, so points on both sides of the
			/// 180th meridian span the long way round, unlike the library's builder, which keeps
			/// the shorter span.
			/// </summary>
			public LatLngBounds Build () => new LatLngBounds (new LatLng (points.Min (p => p.Latitude), points.Min (p => p.Longitude)), new LatLng (points.Max (p => p.Latitude), points.Max (p => p.Longitude)));
		}
	}

	public sealed partial class CameraPosition : Java.Lang.Object {
		public CameraPosition (LatLng target, float zoom) { Target = target; Zoom = zoom; }
		public LatLng Target { get; }
		public float Zoom { get; }
	}

	public sealed partial class BitmapDescriptor : Java.Lang.Object {
		internal BitmapDescriptor (int resourceId) { ResourceId = resourceId; }
		public int ResourceId { get; }
	}

	public sealed partial class BitmapDescriptorFactory : Java.Lang.Object {
		public static BitmapDescriptor FromResource (int resourceId) => new BitmapDescriptor (resourceId);
	}

	public sealed partial class MarkerOptions : Java.Lang.Object {
		public LatLng Position { get; private set; }
		public string Snippet { get; private set; }
		public BitmapDescriptor Icon { get; private set; }

		public MarkerOptions SetPosition (LatLng position) { Position = position; return this; }
		public MarkerOptions SetSnippet (string snippet) { Snippet = snippet; return this; }
		public MarkerOptions InvokeIcon (BitmapDescriptor icon) { Icon = icon; return this; }
	}

	public sealed partial class Marker : Java.Lang.Object {
		internal Marker (LatLng position, string snippet, BitmapDescriptor icon) { Position = position; Snippet = snippet; Icon = icon; }
		public LatLng Position { get; }
		public string Snippet { get; }
		public BitmapDescriptor Icon { get; }
	}
}

namespace Android.Gms.Common { internal static class AppImportOnly { } }
