using Android.App;
using Android.Content;
using Android.Content.PM;
using System.Threading;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics;


namespace ZentaLor
{
	/// <summary>
	/// NoHistory removes the splash from the back stack, so Back from the login screen does not
	/// return here.
	/// </summary>
	[Activity(MainLauncher = true, Label = "RepoNinja", Icon = "@drawable/launchericon6", NoHistory = true, ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation)]
	[IntentFilter(new[] { Android.Content.Intent.ActionView }, Categories = new[] { Android.Content.Intent.CategoryBrowsable, Android.Content.Intent.CategoryDefault })]
	public class ActivitySplash : ActivityZentaLor
	{
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			if (isTablet(this))
			{
				this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
				SetContentView(Resource.Layout.SplashLayout);
				// The tablet flag is recorded once here for later screens to read.
				SharedLibrary.isTablet = true;
			}
			else
			{
				this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
				SetContentView(Resource.Layout.SplashLayoutDroid);
				SharedLibrary.isTablet = false;
			}

			//initializes the SharedLibrary instance of the class GPSLocationHandler
			SharedLibrary.gpsHandler = new GPSLocationHandler();

			// Each launch starts with the session marked valid.
			SharedLibrary.isValidSession = true;

			string pushedAssignmentIdentity = Intent.GetStringExtra("assignmentIdentityFromPush");

			// An assignment identity from a push notification is kept only when one was supplied,
			// so an earlier value is not cleared by a plain launch.
			if (!string.IsNullOrEmpty(pushedAssignmentIdentity))
			{
				SharedLibrary.str_AssignmentIdentityFromPush = pushedAssignmentIdentity;
			}

			//HockeyApp crash manager
			checkForCrashes();

			//HockeyApp Update Manager
			checkForUpdates();
		}

		/// <summary>
		/// Method starts the login activity after a short delay once attached to the window
		/// </summary>
		public override void OnAttachedToWindow()
		{
			// The wait runs off the UI thread so the splash stays drawn; the login screen starts
			// after 2.5 seconds.
			new Thread(new ThreadStart(delegate
			{
				Thread.Sleep(2500);
				this.StartActivity(typeof(ActivityLogin));
			})).Start();
		}

		/// <summary>
		/// Resume lifecycle of the activity
		/// </summary>
		protected override void OnResume()
		{
			base.OnResume();
		}

		/// <summary>
		/// stops updates check in the hockey app
		/// </summary>
		protected override void OnPause()
		{
			base.OnPause();
			// Unregistering on both pause and destroy covers either path by which the splash goes
			// away.
			unRegisterManagers();
		}

		/// <summary>
		/// stops updates check in the hockey app
		/// </summary>
		protected override void OnDestroy()
		{
			base.OnDestroy();
			unRegisterManagers();
		}

		#region HockeyApp Methods
		/// <summary>
		/// Registers app to HockeyApp crash reporting
		/// </summary>
		private void checkForCrashes()
		{
			HockeyApp.Android.CrashManager.Register(this, "YOUR_HOCKEYAPP_APP_ID");
		}

		private void checkForUpdates()
		{
		}

		// Remove the update callbacks registration.
		private void unRegisterManagers()
		{
			HockeyApp.Android.UpdateManager.Unregister();
		}
		#endregion
	}
}
