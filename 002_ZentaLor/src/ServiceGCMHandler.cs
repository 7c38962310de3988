using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Media;
using Android.Text;
using System;
using System.Collections.Generic;
using ZentaLor.RepoMobileWS;

namespace ZentaLor
{
	//Necessary for Service, same as App Name in manifest.
	[Service]
	public class ServiceGCMHandler : IntentService
	{
		/// <summary>
		/// One lock guards creation and release of the shared wake lock across every intent this
		/// service handles.
		/// </summary>
		static object LOCK = new object();
		static PowerManager.WakeLock wakeLock;
		static Service1 ZentaLorWebService = new Service1();
		private bool isActiveSession = false;
		string strPushNotificationType;
		string strMessage;
		string strAssignmentIdentity;
		string strTitle;
		string str_RegistrationID = "";
		System.Threading.ManualResetEvent sessionCheckDone = new System.Threading.ManualResetEvent(false);

		//Behavior when the app receives a google cloud message as a result of a push notification.
		public static void RunIntentInService(Context context, Intent intent)
		{
			Console.WriteLine("ServiceGCMHandler.RunIntentInService() called--------------------------------------");
			lock (LOCK)
			{
				// The wake lock is created once per process and reused; each message acquires it
				// again before the service starts.
				if (wakeLock == null)
				{
					PowerManager pm = PowerManager.FromContext(context);
					wakeLock = pm.NewWakeLock(WakeLockFlags.Partial, "WakeLockTAG");
				}
			}

			// Acquiring before StartService keeps the CPU awake until OnHandleIntent reaches its
			// finally block and releases it.
			wakeLock.Acquire();
			intent.SetClass(context, typeof(ServiceGCMHandler));
			context.StartService(intent);
		}

		/// <summary>
		/// Runs on the IntentService worker thread; every path, including an exception, releases
		/// the wake lock in finally.
		/// </summary>
		protected override void OnHandleIntent(Intent intent)
		{
			Console.WriteLine("ServiceGCMHandler.OhHandleIntent() called-------------------------------------------");
			try
			{
				Context context = ApplicationContext;

				string action = intent.Action;
				// Any other action falls through and only releases the wake lock. A null action
				// throws, is logged, and still releases it.
				if (action.Equals("com.google.android.c2dm.intent.REGISTRATION"))
				{
					HandleRegistration(context, intent);
				}
				else if (action.Equals("com.google.android.c2dm.intent.RECEIVE"))
				{
					//call webservice to check if app is active.
					HandleMessage(context, intent);
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("Exception: {0}", e.Message);
			}
			finally
			{
				lock (LOCK)
				{
					if (wakeLock != null)
						wakeLock.Release();
				}
			}
		}

		//Handle Registering to Google Cloud Messaging
		private void HandleRegistration(Context pContext, Intent pIntent)
		{
			// The error and unregistered extras are read but never acted on; only a non-empty
			// registration id leads anywhere.
			string id = pIntent.GetStringExtra("registration_id");
			string error = pIntent.GetStringExtra("error");
			string unregistered = pIntent.GetStringExtra("unregistered");
			if (!string.IsNullOrEmpty(id))
			{
				RegisterDevice(id);
			}
		}

		/*
		 * Register a device with our web service to the Google cloud messaging service.
		 * Will receive messages through our service without polling.
		*/
		private void RegisterDevice(string pstringRegistrationID)
		{
			Console.WriteLine("\n\n--------------------------------Registering Device with GCM...\n\n--------------------------------");
			// The handler is attached per call and detached in the completion callback, so
			// repeated registrations do not stack handlers on the shared static client.
			ZentaLorWebService.RegisterForPushNotificationsCompleted += new ZentaLor.RepoMobileWS.RegisterForPushNotificationsCompletedEventHandler(PushNotificationRegistration_Complete);
			PushNotificationRegistration_Request request = new PushNotificationRegistration_Request();
			// The server tells platforms apart by this number: 2 is Android, 1 is iOS.
			request.DeviceMake = 2; // 2 = android, 1 = IOS
			request.DeviceID = Android.Provider.Settings.Secure.GetString(Application.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
			request.RegistrationID = pstringRegistrationID;
			ZentaLorWebService.RegisterForPushNotificationsAsync(SharedLibrary.strUserToken, request);
		}

		private void PushNotificationRegistration_Complete(object sender, RegisterForPushNotificationsCompletedEventArgs e)
		{
			try
			{
				switch (e.Result.StatusCode)
				{
					case 0:
						break;

					case 1:
						string str = e.Result.StatusMessage;
						break;
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				// Detaching in finally runs even when reading e.Result throws, for example after a
				// failed call.
				ZentaLorWebService.RegisterForPushNotificationsCompleted -= new ZentaLor.RepoMobileWS.RegisterForPushNotificationsCompletedEventHandler(PushNotificationRegistration_Complete);
			}
		}

		//Builds Push Notification from GCM and sends to Android Lock Screen
		private void HandleMessage(Context pContext, Intent pIntent)
		{
			strPushNotificationType = pIntent.GetStringExtra("pushnotificationtype");
			strMessage = pIntent.GetStringExtra("message");
			strAssignmentIdentity = pIntent.GetStringExtra("assignmentidentity");
			strTitle = pIntent.GetStringExtra("title");
			// The title shown is "<assignment id> - <title>", for example "4512 - New job".
			strTitle = strAssignmentIdentity + " - " + strTitle;
			string strRegistrationID = pIntent.GetStringExtra("regid");
			// Kept in a field so BuildPushNotificaiton can pass it on to the lock screen later.
			str_RegistrationID = strRegistrationID; // For future reference

			//Now Check to see if this user Session is active, or has been timed out.
			sessionCheckDone.Reset();
			ZentaLorWebService.CheckSessionStatusCompleted += new ZentaLor.RepoMobileWS.CheckSessionStatusCompletedEventHandler(ZentaLorWebService_CheckSessionStatusCompleted);
			// The notification is built in the completion callback, so the message fields stored
			// above must still hold when that callback runs.
			ZentaLorWebService.CheckSessionStatusAsync(strRegistrationID);
			// Wait for the callback so the wake lock and the service outlive it, and the next
			// intent is not handled until this one has finished.
			sessionCheckDone.WaitOne();
		}

		private void ZentaLorWebService_CheckSessionStatusCompleted(object sender, CheckSessionStatusCompletedEventArgs e)
		{
			//Decide on whether the user is actively logged into the session.
			try
			{
				// Any status other than 0 or 1 shows nothing; 0 and 1 both build the notification
				// and differ only in the flag passed.
				switch (e.Result.StatusCode)
				{
					case 0:
						//Session is Active
						isActiveSession = true;
						BuildPushNotificaiton(strPushNotificationType, strMessage, strAssignmentIdentity, strTitle, isActiveSession);
						break;
					case 1:
						//Session is not active.
						isActiveSession = false;
						BuildPushNotificaiton(strPushNotificationType, strMessage, strAssignmentIdentity, strTitle, isActiveSession);
						break;
				}
			}
			catch (Exception)
			{
				
			}
			finally
			{
				ZentaLorWebService.CheckSessionStatusCompleted -= new ZentaLor.RepoMobileWS.CheckSessionStatusCompletedEventHandler(ZentaLorWebService_CheckSessionStatusCompleted);
				sessionCheckDone.Set();
			}
		}

		//Responsible for creating a push notification to display on the lock screen.
		private void BuildPushNotificaiton(string pPushNotificaitonType, string pMessage, string pAssignmentIdentity, string pTitle, bool isActiveSession)
		{
			Console.WriteLine("BuildPushNotification() is called");
			int assignmentIdentity;
			int pushNotificationType;

			try
			{
				// Non-numeric or missing values fall back to 0; a type of 0 matches no case, so
				// nothing is shown.
				assignmentIdentity = int.Parse(pAssignmentIdentity);
			}
			catch(Exception)
			{
				assignmentIdentity = 0;
			}

			try
			{
				pushNotificationType = int.Parse(pPushNotificaitonType);
			}
			catch(Exception)
			{
				pushNotificationType = 0;
			}

			// Only type 2 (new assignment) produces a notification; type 1 and every other value
			// are dropped silently.
			switch (pushNotificationType)
			{
				case 2: //New Assignment Constraint - 1 = AssignmentUpdate, 2 = New Assignment.
                    Intent intent;
                    intent = new Intent(this.ApplicationContext, typeof(ActivityLockScreen));
					string strToken = SharedLibrary.strUserToken;
					var extras = new Bundle();
					extras.PutString("assignmentIdentityFromPush", pAssignmentIdentity);
					extras.PutString("pushNotificationRegistrationID", str_RegistrationID);
					intent.PutExtras(extras);

                    // A random request code keeps each PendingIntent distinct, so UpdateCurrent
                    // does not overwrite the extras of an earlier alert with this one's.
                    PendingIntent notificationIntent = PendingIntent.GetActivity(this, new Random().Next(), intent, PendingIntentFlags.UpdateCurrent);

					NotificationCompat.Builder builder = new NotificationCompat.Builder(this);
					builder.SetAutoCancel(true);
					builder.SetContentTitle(pTitle);
					builder.SetContentText(pMessage);
					builder.SetSmallIcon(Resource.Drawable.repoOHnotification);
					builder.SetSound(Android.Provider.Settings.System.DefaultNotificationUri);
					builder.SetContentIntent(notificationIntent);
					NotificationManager manager = (NotificationManager)GetSystemService(Context.NotificationService);
					// The tag is the assignment id string and the id is the current millisecond
					// (0-999), so two alerts for the same assignment replace each other only when
					// they land on the same millisecond value.
					manager.Notify(pAssignmentIdentity, DateTime.Now.Millisecond, builder.Build());
					break;
			}
		}

		private bool CheckIfAppRunning()
		{
			Console.WriteLine("CheckIfAppRunning() is called");
			ActivityManager am = (ActivityManager)GetSystemService(Context.ActivityService);
			IList<ActivityManager.RunningAppProcessInfo> processInfo = am.RunningAppProcesses;
			foreach (ActivityManager.RunningAppProcessInfo info in processInfo)
			{
				// Matches on the exact process name only.
				if (info.ProcessName == "com.telrotia")
				{
					return true;
				}
			}
			return false;
		}
	}
}
