/*
 * Runs when the device finishes booting and hands the boot intent to ServiceGCMHandler, setting Ok
 * as the broadcast result.
 */
using Android.App;
using Android.Content;

namespace ZentaLor
{
	[BroadcastReceiver]
	[IntentFilter(new string[] { "android.intent.action.BOOT_COMPLETED" })]
	public class BroadcastReceiverAtBootGCM : BroadcastReceiver
	{
		public override void OnReceive (Context context, Intent intent)
		{
			ServiceGCMHandler.RunIntentInService (context, intent);
			SetResult (Result.Ok, null, null);
		}
	}
}
