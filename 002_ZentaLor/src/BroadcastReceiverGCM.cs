/*
 * Receives GCM message, registration and retry broadcasts in the listed category, only from
 * senders holding the c2dm SEND permission, and passes each intent to
 * ServiceGCMHandler.RunIntentInService.
 */
using Android.App;
using Android.Content;

namespace ZentaLor
{
	[BroadcastReceiver (Permission  = "com.google.android.c2dm.permission.SEND")]
	[IntentFilter (new string[] { "com.google.android.c2dm.intent.RECEIVE" },
	               Categories = new string[] { "com.telrotia" })]
	[IntentFilter (new string[] { "com.google.android.c2dm.intent.REGISTRATION" },
	               Categories = new string[] { "com.telrotia" })]
	[IntentFilter (new string[] { "com.google.android.gcm.intent.RETRY" },
	               Categories = new string[] { "com.telrotia" })]
	public class BroadcastReceiverGCM : BroadcastReceiver
	{
		public override void OnReceive (Context context, Intent intent)
		{
			ServiceGCMHandler.RunIntentInService (context, intent);
			// Sets Ok as the result code, with no data or extras, for senders that read the result
			// of an ordered broadcast.
			SetResult (Result.Ok, null, null);
		}
	}
}
