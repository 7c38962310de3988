/*
 * Shows the addresses held in SharedLibrary.googleAddresses as numbered markers on a hybrid map
 * and opens an order screen when a marker is tapped. OnCreate sets up the layout, a private web
 * service client and a geocoder, then InitMap adds a map fragment and requests the map
 * asynchronously. OnMapReady stores the map, places markers through addMarkersToMap and, unless
 * that call already closed the screen, fits the camera with AnimateCameraToMarkerBounds. Each
 * address uses its stored coordinates when they qualify, otherwise the device geocoder, otherwise
 * the Google geocoding web service, whose result is also sent to the server. The markerOptions and
 * addressLocation fields carry placement results from addMarkersToMap to the camera step.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using Android.OS;
using Android.Support.V4.App;
using Android.Widget;
using Java.Util;
using ZentaLor.RepoMobileWS;
using FragmentTransaction = Android.Support.V4.App.FragmentTransaction;

namespace ZentaLor
{
    /// <summary>
    /// Unlike the list screens, this activity follows the sensor and does not derive from
    /// ActivityZentaLor, so it creates and disposes its own web service client.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Sensor)]
    public class ActivityGoogleMapV2 : FragmentActivity, IOnMapReadyCallback
    {

        //Keep State Variables
        bool isInitialLoad = true;
        string strAssignmentID = "";

        //Controls
        GoogleMap map;
        Geocoder geoCoder;
        MarkerOptions[] markerOptions;

        LatLng[] addressLocation;

        //Address Selection Modal
        AlertDialog.Builder alertDialogBuilder;

        AlertDialog alertDialog;

        bool isActivityOriginDebtorAddressList = false;

        //Webservice reference - each screen manages its own webservice connection
        protected Service1 ZentaLorWebService;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.Map);
            
            // The client belongs to this screen alone and is disposed in OnDestroy, so nothing
            // here may use it after the activity is destroyed.
            ZentaLorWebService = new Service1();
            ZentaLorWebService.Timeout = 30;
            
            //Global Controls and form objects
            geoCoder = new Geocoder(this, Locale.Default);

            // The extra defaults to true when the starting intent did not set it.
            isActivityOriginDebtorAddressList = Intent.GetBooleanExtra("OriginIsDebtorAddressList", true);

            InitMap();
        }

        protected override void OnPause()
        {
            base.OnPause();
            // The map arrives asynchronously through OnMapReady, so it can still be null if the
            // activity pauses before that callback. The location layer is switched off while the
            // screen is not visible.
            if (map != null) map.MyLocationEnabled = false;
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            ZentaLorWebService.Dispose();
        }

        void InitMap()
        {
            // Hybrid imagery with zoom buttons and a compass; these options are fixed when the
            // fragment is created because NewInstance takes them up front.
            GoogleMapOptions mapOptions = new GoogleMapOptions()
                .InvokeMapType(GoogleMap.MapTypeHybrid)
                .InvokeZoomControlsEnabled(true)
                .InvokeCompassEnabled(true);

            FragmentTransaction fragTx = SupportFragmentManager.BeginTransaction();
            var mapFragment = SupportMapFragment.NewInstance(mapOptions);
            fragTx.Add(Resource.Id.mapFrame, mapFragment, "map");
            fragTx.Commit();
            // OnMapReady is the only place the map is received, so every marker and camera step
            // waits for this callback.
            mapFragment.GetMapAsync(this);
        }

        public void OnMapReady(GoogleMap googleMap)
        {
            map = googleMap;
            map.MyLocationEnabled = true;
            map.MarkerClick += MapOnMarker_Click;
            addMarkersToMap();
            // addMarkersToMap calls Finish when no address can be placed. Checking IsFinishing
            // skips the camera step in that case. Otherwise the camera step would either build
            // bounds from no points, which the builder rejects, or show a second failure toast.
            if (!IsFinishing) AnimateCameraToMarkerBounds();
        }

        void addMarkersToMap()
        {
            bool atleastOneAddressIsMapable = false;
            addressLocation = null;
            // The array is sized to the number of addresses, but only placed markers are stored,
            // packed from index 0. Trailing slots stay null when some addresses fail.
            markerOptions = new MarkerOptions[SharedLibrary.googleAddresses.Length];

            int markerOptionsArrayCount = 0;
            // Order numbers start at 1 and advance for every address, mapped or not. If the second
            // of three addresses fails, the remaining markers still read 1 and 3.
            int markerIndex = 1;
            
            //Add Markers to Map
            foreach (var mappableAddress in SharedLibrary.googleAddresses)
            {
                //Default Icon
                BitmapDescriptor markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.MarkerUnsuccessfulAttemptRed);
                
                // Reset for each address so a failed lookup cannot reuse the previous address's
                // position. After the loop it holds only the last address's location, or null if
                // that one failed.
                addressLocation = null;
                Boolean addressCouldNotBeAdded = false;
                
                //Assign appropriate markers
                mappableAddress.intOrderNumber = markerIndex;
                Console.WriteLine("Address #{0}: {1}", mappableAddress.intOrderNumber, mappableAddress.straddress);

                // Numbers 1 through 30 have their own icons; the 31st address onward gets the
                // default numbered icon.
                switch (mappableAddress.intOrderNumber)
                {
                    case 1:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker1);
                        break;
                    case 2:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker2);
                        break;
                    case 3:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker3);
                        break;
                    case 4:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker4);
                        break;
                    case 5:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker5);
                        break;
                    case 6:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker6);
                        break;
                    case 7:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker7);
                        break;
                    case 8:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker8);
                        break;
                    case 9:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker9);
                        break;
                    case 10:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker10);
                        break;
                    case 11:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker11);
                        break;
                    case 12:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker12);
                        break;
                    case 13:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker13);
                        break;
                    case 14:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker14);
                        break;
                    case 15:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker15);
                        break;
                    case 16:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker16);
                        break;
                    case 17:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker17);
                        break;
                    case 18:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker18);
                        break;
                    case 19:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker19);
                        break;
                    case 20:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker20);
                        break;
                    case 21:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker21);
                        break;
                    case 22:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker22);
                        break;
                    case 23:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker23);
                        break;
                    case 24:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker24);
                        break;
                    case 25:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker25);
                        break;
                    case 26:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker26);
                        break;
                    case 27:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker27);
                        break;
                    case 28:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker28);
                        break;
                    case 29:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker29);
                        break;
                    case 30:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarker30);
                        break;
                    default:
                        markerImage = BitmapDescriptorFactory.FromResource(Resource.Drawable.NumberedMarkerDefault);
                        break;
                }

                markerIndex++;
                // The stored values are used directly only when neither coordinate is 0 or
                // -10000000; any such value sends the address to geocoding instead.
                if (mappableAddress.floatlatitude != -10000000 && mappableAddress.floatlatitude != 0 && mappableAddress.floatlongitude != -10000000 && mappableAddress.floatlongitude != 0)
                {
                    addressLocation = new LatLng[] { new LatLng(mappableAddress.floatlatitude, mappableAddress.floatlongitude) };
                }
                else
                {
                        try
                        {
                            // Percent-encodes '#' and '-' in place, which rewrites the shared
                            // address object, so later readers of SharedLibrary.googleAddresses
                            // see the encoded text. Repeating it changes nothing because the
                            // replacements contain neither character.
                            mappableAddress.straddress = mappableAddress.straddress.Replace("#", "%23");
                            mappableAddress.straddress = mappableAddress.straddress.Replace("-", "%2D");
                            // Asks the platform geocoder for at most one match. An empty result
                            // marks the address unmappable without trying the web fallback, which
                            // runs only if this call throws a Java exception.
                            var resultAddresses = geoCoder.GetFromLocationName(mappableAddress.straddress, 1);

                            if (resultAddresses.Count > 0)
                            {
                                //Convert to array
                                addressLocation = new LatLng[] { new LatLng(
                                        (float)resultAddresses[0].Latitude, (float)resultAddresses[0].Longitude) };
                            }
                            else
                            {
                                    addressCouldNotBeAdded = true;
                            }
                        }
                        catch (Java.Lang.Exception)
                        {
                            //Attempt google geocoding instead of Android geocoder
                            try
                            {

                            // The already-encoded address is appended to the query. When the
                            // top-level status is OK, the first result's geometry/location node
                            // supplies the coordinates.
                            var request = WebRequest.Create("https://maps.googleapis.com/maps/api/geocode/xml?address=" + mappableAddress.straddress + "&sensor=true");
                            var response = request.GetResponse();
                            var stream = response.GetResponseStream();
                            var reader = new StreamReader(stream);
                            var xml = reader.ReadToEnd();
                            var xmldoc = new XmlDocument();
                            // With no resolver set, loading the response cannot fetch external
                            // DTDs or entities.
                            xmldoc.XmlResolver = null;
                            xmldoc.LoadXml(xml);
                            var root = xmldoc.SelectSingleNode("/GeocodeResponse");

                            // A missing status, location, lat or lng node raises an exception,
                            // which the inner catch turns into an unmappable address.
                            if (root["status"].InnerXml == "OK")
                            {
                                XmlNode location = xmldoc.SelectSingleNode("/GeocodeResponse/result/geometry/location");

                                string latitude = location["lat"].InnerXml;
                                string longitude = location["lng"].InnerXml;

                                // Parsed with the invariant culture because the response uses '.'
                                // as the decimal separator. On a device whose locale uses ',' as
                                // the separator, "40.5" would otherwise fail to parse or be
                                // misread.
                                addressLocation = new LatLng[] { new LatLng(float.Parse(latitude, System.Globalization.CultureInfo.InvariantCulture), float.Parse(longitude, System.Globalization.CultureInfo.InvariantCulture)) };

                                //Also add the longitude and latitude to database for future use
                                ZentaLorWebService.AddLatLongToDebtorAddressAsync(SharedLibrary.strUserToken, mappableAddress.strAddressID, latitude, longitude);
                            }
                            else
                            {
                                addressCouldNotBeAdded = true;
                            }
                            }
                            catch (Exception)
                            {
                                addressCouldNotBeAdded = true;
                            }
                        }
                        catch (Exception)
                        {
                            // Non-Java exceptions from the first attempt skip the web fallback and
                            // mark the address unmappable.
                            addressCouldNotBeAdded = true;
                        }
                }
                
                if (!addressCouldNotBeAdded)
                {
                    //default
                    var markerOptions = new MarkerOptions()
                        .SetPosition(addressLocation[0])
                        .SetSnippet(mappableAddress.straddressdetail)//required for one marker click to launch order.
                        .InvokeIcon(markerImage);
                    map.AddMarker(markerOptions);

                    // markerOptionsArrayCount counts placed markers only, so mapped entries stay
                    // contiguous at the front of the array.
                    this.markerOptions[markerOptionsArrayCount] = markerOptions;
                    markerOptionsArrayCount++;
                    atleastOneAddressIsMapable = true;
                }
            }

            // With nothing placed the screen closes after the toast, and OnMapReady then skips the
            // camera.
            if (!atleastOneAddressIsMapable)
            {
                Toast.MakeText(Application, "Address could not be mapped", ToastLength.Long).Show();
                Finish();
            }
        }

        void MapOnMarker_Click(object sender, GoogleMap.MarkerClickEventArgs markerClickEventArgs)
        {
            try
            {
                // The addresses are scanned in list order, and the first whose
                // strAssignmentIdentity occurs anywhere in the tapped marker's snippet wins. If
                // none matches, the order screen still opens with an empty identity. Any
                // exception, such as one from a null snippet, shows a toast instead of navigating.
                var tempAssignmentID = "";

                //Extract Assignment ID from marker
                foreach (var address in SharedLibrary.googleAddresses)
                {
                    if (markerClickEventArgs.Marker.Snippet.Contains(address.strAssignmentIdentity))
                    {
                        tempAssignmentID = address.strAssignmentIdentity;
                        break;
                    }
                }

                // The instance is used only to obtain its Java class for the intent.
                var repoOrder = new ActivityRepoOrder();
                var intent = new Intent(this, repoOrder.Class);
                intent.PutExtra("AssignmentIdentity", tempAssignmentID);
                StartActivity(intent);
            }
            catch (Exception)
            {
                Toast.MakeText(Application, "Repo Order Could Not Be Found", ToastLength.Long).Show();
            }
        }
        //Alert Dialog when Marker Is Clicked
        private void closeMarkerDialog_Click(object sender, DialogClickEventArgs e)
        {
            // alertDialog and alertDialogBuilder must already be set when this runs; both are
            // disposed after the dialog is dismissed.
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();
        }

        private void goToAssignmentMarkerDialog_Click(object sender, DialogClickEventArgs e)
        {
            // Closes the dialog the same way, then opens ActivityAssignmentDetail for
            // strAssignmentID with SingleTop, as the notification list does for the same screen.
            alertDialog.Dismiss();
            alertDialog.Dispose();
            alertDialogBuilder.Dispose();

            Bundle assignDetail = new Bundle();
            assignDetail.PutString("AssignmentID", strAssignmentID);

            Intent activityAssignDetail = new Intent(this, (typeof(ActivityAssignmentDetail)));
            activityAssignDetail.AddFlags(ActivityFlags.SingleTop);   
            activityAssignDetail.PutExtras(assignDetail);
            StartActivity(activityAssignDetail);
        }
        
        //zoom
        void AnimateCameraToMarkerBounds()
        {
            // The padding is 12% of the screen width, truncated: a 1080-pixel-wide screen gives
            // 129 pixels (129.6 cut down). Passing width and height explicitly lets the bounds be
            // fitted before the map view has been laid out.
            var width = Resources.DisplayMetrics.WidthPixels;
            var height = Resources.DisplayMetrics.HeightPixels;
            var boundryPixelPadding = (int)(width * 0.12); // offset from edges of the map
            
            // The test is on the array size, which equals the number of addresses, not on how many
            // markers were placed. Null slots from failed addresses are skipped when building the
            // bounds. With a single address the camera centres on addressLocation at zoom 14
            // instead.
            if (markerOptions.Length > 1)
            {
                var builder = new LatLngBounds.Builder();

                foreach (var markerItem in markerOptions)
                {
                    if (markerItem != null)
                        builder.Include(markerItem.Position);
                }

                LatLngBounds bounds = builder.Build();
                CameraUpdate cu = CameraUpdateFactory.NewLatLngBounds(bounds, width, height, boundryPixelPadding);
                map.AnimateCamera(cu);
            }
            else
            {
                if (addressLocation != null)
                {
                    CameraUpdate cu = CameraUpdateFactory.NewLatLngZoom(addressLocation[0], 14);
                    map.AnimateCamera(cu);
                }
                else
                {
                    Toast.MakeText(Application, "Address could not be mapped", ToastLength.Long).Show();
                }
            }
        }

        //Inactivity and standby management
        public override void OnUserInteraction()
        {
            base.OnUserInteraction();
            // Any touch, key or trackball event on this screen resets the shared inactivity
            // counter to zero.
            SharedLibrary.intSecondsSinceLastUserInteraction = 0;
        }
    }
}
