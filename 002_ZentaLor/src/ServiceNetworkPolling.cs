/*
 * Runs a background loop that, while the service lives, asks SharedLibrary.gpsHandler for a
 * location using SharedLibrary.intGPSLowAccuracy. It then sends the stored position to the web
 * service, waiting three minutes between passes. OnCreate builds the web service client and
 * subscribes the completion handler. OnStart launches the loop thread unless one is still alive,
 * and OnDestroy clears the flag that ends it. Each upload's result comes back in
 * UpdateUsersLocation_Completed, which logs the outcome using the values held in SharedLibrary.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Environment = System.Environment;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
    /// <summary>
    /// Started, not bound: OnBind returns null, so clients can only start and stop it.
    /// </summary>
    [Service]
    class ServiceNetworkPolling : Service
    {
        /// <summary>
        /// Loop condition for the polling thread; set in OnCreate, cleared in OnDestroy.
        /// </summary>
        private bool pollForLocation;
        /// <summary>
        /// Kept so that a repeated start can see whether the loop thread is still running.
        /// </summary>
        private System.Threading.Thread pollingThread;
        /// <summary>
        /// One client per service instance, with its completion event wired once in OnCreate, so
        /// every upload from the loop lands in the same handler.
        /// </summary>
        RepoMobileWS.Service1 ZentaLorWebservice;

        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        public override void OnCreate()
        {
            base.OnCreate();
            ZentaLorWebservice = new RepoMobileWS.Service1();
            ZentaLorWebservice.UpdateUsersLocationCompleted += new ZentaLor.RepoMobileWS.UpdateUsersLocationCompletedEventHandler(UpdateUsersLocation_Completed);
            pollForLocation = true;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // The loop tests this flag only after a full pass. If it is cleared during a sleep,
            // the thread still wakes, uploads once more and then exits, which can take up to three
            // minutes.
            pollForLocation = false;
        }

        public override void OnStart(Intent intent, int startId)
        {
            base.OnStart(intent, startId);
            // Android calls OnStart for every start request; returning here keeps a single loop
            // thread per instance.
            if (pollingThread != null && pollingThread.IsAlive)
            {
                return;
            }

            // Captured by the lambda, so only the first pass skips the long wait.
            bool startup = true;
            var thread = new System.Threading.Thread(new System.Threading.ThreadStart(() =>
           {
               // Gives this worker thread a Looper, which Android APIs that create a Handler on
               // the calling thread need.
               Android.OS.Looper.Prepare();

               // Only one loop thread runs per service instance, and it checks this
               // flag.
               while (pollForLocation)
               {
                   if (startup)
                   {
                       // The first pass sleeps zero milliseconds, so a location is requested and
                       // sent right after start.
                       System.Threading.Thread.Sleep(00000);
                       startup = false;
                   }
                   else
                   {
                       // 180000 ms, so each later pass runs three minutes after the previous one
                       // ends, plus the time the pass itself takes.
                       System.Threading.Thread.Sleep(180000);
                   }

                   // The upload below reads SharedLibrary.userMostCurrentLocation rather than a
                   // value returned here, so it sends whatever location is stored at that moment.
                   SharedLibrary.gpsHandler.getLocation(this.Application, SharedLibrary.intGPSLowAccuracy, true);

                   //update user location only with a valid user token and a valid location.
                   if (SharedLibrary.userMostCurrentLocation != null && SharedLibrary.strUserToken != null)
                   {
                       // Latitude and longitude are sent as strings; speed and bearing are sent as
                       // the Location's numeric values.
                       UserLocationItem user = new UserLocationItem();
                       user.Latitude = SharedLibrary.userMostCurrentLocation.Latitude.ToString();
                       user.Longitude = SharedLibrary.userMostCurrentLocation.Longitude.ToString();
                       user.Speed = SharedLibrary.userMostCurrentLocation.Speed;
                       user.Heading = SharedLibrary.userMostCurrentLocation.Bearing;
                       // This call is asynchronous, so the loop goes back to sleep without
                       // waiting; the reply arrives in UpdateUsersLocation_Completed.
                       ZentaLorWebservice.UpdateUsersLocationAsync(SharedLibrary.strUserToken, user);
                   }
                   else
                   {
                       Console.WriteLine(Environment.NewLine + "*************User Position Not Updated*************" +
                           Environment.NewLine + "Reason: User not logged in no user to attribute location to." +
                           Environment.NewLine + "Time: None" +
                           Environment.NewLine + "Accuracy: None" +
                           Environment.NewLine + "Provider: None" +
                           Environment.NewLine + "Longitude: None" +
                           Environment.NewLine + "Latitude: None" +
                           Environment.NewLine + "Altitude: None" +
                           Environment.NewLine + "Bearing: None" +
                           Environment.NewLine + "Speed: None");
                   }
               }
           }));
            thread.Start();
            pollingThread = thread;
        }

        /// <summary>
        /// Status 0 counts as success and any other code as failure. Reading e.Result throws when
        /// the call itself failed; that exception, like one from a null stored location, is caught
        /// and its message logged. Logged values are read when the callback runs, so they may
        /// differ from the ones sent.
        /// </summary>
        private void UpdateUsersLocation_Completed(object sender, RepoMobileWS.UpdateUsersLocationCompletedEventArgs e)
        {
            try
            {
                switch (e.Result.StatusCode)
                {
                    case 0: //Updated User Location
                        Console.WriteLine(Environment.NewLine + "*************User Position Updated*************" +
                            Environment.NewLine + "Time: " + convertMillisecondsTo24HourClock(SharedLibrary.userMostCurrentLocation.Time) +
                            Environment.NewLine + "Accuracy: " + SharedLibrary.userMostCurrentLocation.Accuracy +
                            Environment.NewLine + "Provider: " + SharedLibrary.userMostCurrentLocation.Provider +
                            Environment.NewLine + "Longitude: " + SharedLibrary.userMostCurrentLocation.Longitude +
                            Environment.NewLine + "Latitude: " + SharedLibrary.userMostCurrentLocation.Latitude +
                            Environment.NewLine + "Altitude: " + SharedLibrary.userMostCurrentLocation.Altitude +
                            Environment.NewLine + "Bearing: " + SharedLibrary.userMostCurrentLocation.Bearing +
                            Environment.NewLine + "Speed: " + SharedLibrary.userMostCurrentLocation.Speed);
                        break;

                    default: //Failure updating user Location
                    Console.WriteLine(Environment.NewLine + "*************User Position Not Updated*************" +
                        Environment.NewLine + "Reason: Webservice returned failure" + 
                        Environment.NewLine + "Time: " + convertMillisecondsTo24HourClock(SharedLibrary.userMostCurrentLocation.Time) +
                        Environment.NewLine + "Accuracy: " + SharedLibrary.userMostCurrentLocation.Accuracy +
                        Environment.NewLine + "Provider: " + SharedLibrary.userMostCurrentLocation.Provider + 
                        Environment.NewLine + "Longitude: " + SharedLibrary.userMostCurrentLocation.Longitude + 
                        Environment.NewLine + "Latitude: " + SharedLibrary.userMostCurrentLocation.Latitude +
                        Environment.NewLine + "Altitude: " + SharedLibrary.userMostCurrentLocation.Altitude +
                        Environment.NewLine + "Bearing: " + SharedLibrary.userMostCurrentLocation.Bearing +
                        Environment.NewLine + "Speed: " + SharedLibrary.userMostCurrentLocation.Speed);
                        break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("---" + ex.Message + "---");
            }
        }
        
        /// <summary>
        /// Turns a Location time in milliseconds since the Unix epoch (UTC) into the hour and
        /// minute of that day, with no zero padding. Example: 90061000 % 86400000 = 3661000, giving
        /// hour 1 and minute (3661000 − 3600000) / 60000 = 1, so "1:1 UTC". Zero or a negative
        /// value gives "Not Available".
        /// </summary>
        private string convertMillisecondsTo24HourClock(long pmilliseconds)
        {
            string timeText;

            if (pmilliseconds > 0)
            {
                long mseconds = pmilliseconds % 86400000;
                long hour = mseconds / 3600000;
                long minute = (mseconds - (hour * 3600000)) / 60000;
                timeText = hour + ":" + minute + " UTC";
            }
            else
            {
                timeText = "Not Available";
            }
            return timeText;
        }
    }
}
