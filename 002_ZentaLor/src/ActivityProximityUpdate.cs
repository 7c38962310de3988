/*
 * Lets the user file an address update that carries their current position and its distance from
 * the address given in the launching Intent. OnCreate builds the screen and subscribes to the web
 * service's completion event, and OnResume shows the address with the distance. The submit button
 * sends the update asynchronously, the completion handler reacts to the returned status code, and
 * OnDestroy removes the subscription. The display and the submit each compute the distance from
 * SharedLibrary's latest location, so the value sent can differ from the value shown if the fix
 * changed in between.
 */
using System;
using System.Globalization;

using Android.App;
using Android.Content.PM;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;

using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
    /// <summary>
    /// Adds an address update that records where the user is and how far that is from the
    /// address passed in the extras (Latitude, Longitude, DebtorAddressID, AssignmentID,
    /// Address1, Address2, City, State, Zip); the address is shown with its type (Address,
    /// AddressType).
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, WindowSoftInputMode = SoftInput.StateHidden)]
    public class ActivityProximityUpdate : ActivityZentaLor
    {
        EditText editTextAddUpdateProximityNote;
        Button buttonProximityUpdateSubmit;
        TextView textviewDistance;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Tablets are held in landscape and phones in portrait. Because screen size and
            // orientation are listed in ConfigurationChanges, turning the device doesn't recreate
            // the activity.
            if (isTablet(this))
            {
                RequestedOrientation = ScreenOrientation.Landscape;
            }
            else
            {
                RequestedOrientation = ScreenOrientation.Portrait;
            }
            SetContentView(Resource.Layout.proximityupdate);

            editTextAddUpdateProximityNote = FindViewById<EditText>(Resource.Id.editTextAddUpdateProximityNote);
            textviewDistance = FindViewById<TextView>(Resource.Id.textviewDistance);
            buttonProximityUpdateSubmit = FindViewById<Button>(Resource.Id.buttonProximityUpdateSubmit);
            buttonProximityUpdateSubmit.Click += buttonProximityUpdateSubmit_Click;

            // Stays subscribed for the life of this activity and is removed in OnDestroy, so
            // completions stop reaching it once it is gone.
            ZentaLorWebService.AddAssignmentUpdateCompleted += addAssignmentUpdate_Completed;
        }

        protected override void OnResume()
        {
            base.OnResume();
            string distance = distanceFromAddress();
            // The int extra is cast to AddressType and printed as that value; a missing extra
            // reads as 0. A distance of 0.25 gives a second line of "0.25 miles", and an empty
            // distance prints Unknown.
            textviewDistance.Text = (Collections.AddressType)Intent.GetIntExtra("AddressType", 0) + ": " + Intent.GetStringExtra("Address") + System.Environment.NewLine
                + (distance.Length > 0 ? distance + " miles" : "Unknown");
        }

        protected override void OnDestroy()
        {
            ZentaLorWebService.AddAssignmentUpdateCompleted -= addAssignmentUpdate_Completed;
            base.OnDestroy();
        }

        /// <summary>
        /// Miles between the user's last fix and the address, e.g. "0.25"; empty when either is
        /// not known.
        /// </summary>
        string distanceFromAddress()
        {
            Location currentLocation = SharedLibrary.userMostCurrentLocation;
            double addressLatitude, addressLongitude;
            // Coordinates are parsed with the invariant culture, so a value such as 40.7 reads the
            // same on a device whose locale uses a decimal comma. A missing or malformed extra
            // makes TryParse fail, and the method returns empty.
            if (currentLocation == null
                || !double.TryParse(Intent.GetStringExtra("Latitude"), NumberStyles.Float, CultureInfo.InvariantCulture, out addressLatitude)
                || !double.TryParse(Intent.GetStringExtra("Longitude"), NumberStyles.Float, CultureInfo.InvariantCulture, out addressLongitude))
            {
                return "";
            }
            float[] results = new float[1];
            // DistanceBetween writes metres into results[0], and dividing by metres per mile gives
            // miles. For example, 402.336 m becomes 0.25, which is formatted with two decimals as
            // "0.25".
            Location.DistanceBetween(currentLocation.Latitude, currentLocation.Longitude, addressLatitude, addressLongitude, results);
            return (results[0] / 1609.344).ToString("0.00", CultureInfo.InvariantCulture);
        }

        void buttonProximityUpdateSubmit_Click(object sender, EventArgs e)
        {
            Location currentLocation = SharedLibrary.userMostCurrentLocation;
            // Without a fix, nothing is sent and the button stays enabled.
            if (currentLocation == null)
            {
                Toast.MakeText(Application, "Your location is not known yet. Ensure location services are on and try again.", ToastLength.Long).Show();
                return;
            }

            // Turned back on when the reply comes, so a double tap sends one update.
            buttonProximityUpdateSubmit.Enabled = false;

            AssignmentUpdateItem updateItem = new AssignmentUpdateItem();
            updateItem.isProximityUpdate = 1;
            // The invariant culture keeps a dot as the decimal separator in the strings that are
            // sent.
            updateItem.UsersLatitude = currentLocation.Latitude.ToString(CultureInfo.InvariantCulture);
            updateItem.UsersLongitude = currentLocation.Longitude.ToString(CultureInfo.InvariantCulture);
            // Can be empty when the address coordinates are missing, even though the user's own
            // position is still sent.
            updateItem.DistanceFromLocation = distanceFromAddress();
            updateItem.UpdateTypeID = (int)Collections.UpdateType.AddressUpdate;
            updateItem.AssignmentID = Intent.GetStringExtra("AssignmentID");
            updateItem.UpdateParagraph = editTextAddUpdateProximityNote.Text;
            updateItem.DebtorAddressID = Intent.GetStringExtra("DebtorAddressID");
            updateItem.Address1 = Intent.GetStringExtra("Address1");
            updateItem.Address2 = Intent.GetStringExtra("Address2");
            updateItem.City = Intent.GetStringExtra("City");
            updateItem.StateName = Intent.GetStringExtra("State");
            updateItem.ZipCode = Intent.GetStringExtra("Zip");

            // The busy dialog opens before the call, and the completion handler dismisses it as
            // its first step.
            isBusy.SetMessage("Adding update...");
            isBusy.Show();
            ZentaLorWebService.AddAssignmentUpdateAsync(SharedLibrary.strUserToken, updateItem);
        }

        void addAssignmentUpdate_Completed(object sender, AddAssignmentUpdateCompletedEventArgs e)
        {
            isBusy.Dismiss();
            try
            {
                // Any exception in this block, such as one from reading the Result of a failed
                // call, lands in catch. A status code not listed here shows nothing and leaves the
                // screen open.
                switch (e.Result.StatusCode)
                {
                    case SUCCESS:
                        Toast.MakeText(Application, "Update Added", ToastLength.Long).Show();
                        Finish();
                        break;
                    case FAILURE:
                        Toast.MakeText(Application, e.Result.StatusMessage, ToastLength.Long).Show();
                        break;
                    // Not stored, as in ActivityAddUpdate: the dialog tells the user and the screen stays.
                    case (int)RPMWebServisGlobals.StatusResults.kSR_TorratoFirstUpdate:
                        new AlertDialog.Builder(this).SetTitle("Torrato First Update Waring")
                            .SetMessage("Torrato first updates may not be made through ZentaLor at this time. The update was not added.")
                            .SetNeutralButton("Close", (s, a) => { }).Show();
                        break;
                    case (int)Collections.WebServiceResponseStatus.InvalidSession:
                        CloseApplicatonInvalidSession();
                        break;
                }
            }
            catch (Exception)
            {
                // The same failure is reported as a server error when the device has a connection
                // and as a connectivity problem when it has none.
                if (internetEnabled())
                {
                    Toast.MakeText(Application, "WebService Error: Communication with server failed please retry", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(Application, "Internet connection not found for the device ensure you are connected to wifi or a network provider", ToastLength.Long).Show();
                }
            }
            finally
            {
                // Runs for every outcome, including success after Finish, so the user can retry
                // whenever the screen stays open.
                buttonProximityUpdateSubmit.Enabled = true;
            }
        }
    }
}
