using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Telephony;
using Android.Views;
using Android.Widget;

namespace ZentaLor
{
	/// <summary>
	/// User activity monitoring service.
	/// </summary>
	[Service]
	class UserActivityMonitoringService : Service
	{
		private bool boolActive = true;
		private System.Threading.Thread counterThread;
		/// <summary>
		/// The idle count in seconds above which the lock screen is shown. 120 seconds is 2
		/// minutes.
		/// </summary>
		private const int intLockScreenPinThreshold = 120;
        /// <summary>
        /// Not referenced in the shown code.
        /// </summary>
        private const int intLockScreenFullCredentialThreshold = 3600;

		/// <summary>
		/// Raises the bind event.
		/// </summary>
		/// <returns>The bind.</returns>
		/// <param name="intent">Intent.</param>
		public override IBinder OnBind(Intent intent)
		{
			return null;
		}

		/// <summary>
		/// Raises the create event.
		/// </summary>
		public override void OnCreate()
		{
			base.OnCreate();
		}

		/// <summary>
		/// Raises the destroy event.
		/// </summary>
		public override void OnDestroy()
		{
			base.OnDestroy();
			boolActive = false;
		}

		/// <summary>
		/// Raises the start event.
		/// </summary>
		/// <param name="intent">Intent.</param>
		/// <param name="startId">Start identifier.</param>
		public override void OnStart(Intent intent, int startId)
		{
			// Resets the idle count on every start; only one counting thread runs at a time.
			// Two threads running together double the counting rate.
			SharedLibrary.intSecondsSinceLastUserInteraction = 0;
			if (counterThread != null && counterThread.IsAlive)
				return;
			var thread = new System.Threading.Thread(new System.Threading.ThreadStart(() =>
												{
													Android.OS.Looper.Prepare();
													
													while (boolActive)
													{
														//rest for one second
														System.Threading.Thread.Sleep(1000);

														//add one second to interaction count
														SharedLibrary.intSecondsSinceLastUserInteraction++;


														//if the user hasnt interacted in too long,
														//show the lock screen.
														if(SharedLibrary.intSecondsSinceLastUserInteraction > UserActivityMonitoringService.intLockScreenPinThreshold)
														{
															// Only raises the flag; this code never lowers it,
															// and the idle counter is reset elsewhere.
															SharedLibrary.showLockScreen = true;
														}
													}
												}));
			counterThread = thread;
			thread.Start();
		}
	}
}
