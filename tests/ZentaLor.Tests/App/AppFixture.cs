using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Servers;

namespace ZentaLor.Tests.App
{
	// The servers on a free loopback port, with the app's hosts mapped to it, and the app on the device stand-in,
	// driven as a user would: tap, type, pick, back. Every call waits until the UI thread and the web calls are idle.
	public sealed class AppFixture : IDisposable
	{
		public readonly Server Server = new Server();

		public AppFixture()
		{
			int port = Server.Start(0);
			// The test's own call: the company its users sign in with has paid (every seeded company is unpaid).
			Server.Store.Find("Companies", "CompanyID", "10").SetAttributeValue("Billing", "Paid");
			foreach (var host in new[] { "dgw.example", "identity.example", "maps.googleapis.com" })
				DeviceSettings.MapHost(host, "127.0.0.1:" + port);
			lock (Toast.Shown) Toast.Shown.Clear();
			lock (Dialog.Open) Dialog.Open.Clear();
			lock (Host.Errors) Host.Errors.Clear();
			NewProcess();
		}

		// Each test is a new app process: the app's statics (the shared web-service client and its subscribers, the
		// session in SharedLibrary) start afresh, as when Android starts the process.
		static void NewProcess()
		{
			foreach (var type in typeof(ActivityLogin).Assembly.GetTypes().Where(t => !t.ContainsGenericParameters))
			{
				foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!field.IsLiteral && !field.IsInitOnly)
						field.SetValue(null, null);
				type.TypeInitializer?.Invoke(null, null);
			}
		}

		// Starts the app as the launcher does and signs in through the device browser; returns the screen it ends on.
		public Activity Start(string user, string password = null)
		{
			DeviceSettings.SignInUser = user;
			DeviceSettings.SignInPassword = password ?? user + "123";
			Host.Start(typeof(ActivityLogin).Assembly);
			Host.WaitFor(() => !(Host.Top is ActivitySplash) && !(Host.Top is ActivityLogin) || Toasts.Any() || Dialogs.Any(), 30000);
			return Idle();
		}

		public static Activity Idle()
		{
			Host.WaitIdle();
			return Host.Top;
		}

		public static string[] Toasts { get { lock (Toast.Shown) return Toast.Shown.ToArray(); } }
		public static string LastToast => Toasts.LastOrDefault();
		public static Dialog[] Dialogs { get { lock (Dialog.Open) return Dialog.Open.ToArray(); } }
		public static AlertDialog LastDialog => Dialogs.OfType<AlertDialog>().LastOrDefault(d => !(d is ProgressDialog));

		public static T View<T>(int id) where T : View => Host.Run(() => Host.Top.FindViewById<T>(id));

		public static Activity Tap(View view)
		{
			Host.Run(() => { Host.Top?.OnUserInteraction(); Host.Tap(view); });
			return Idle();
		}

		public static Activity Tap(int id) => Tap(View<View>(id));

		// Taps a button of the newest dialog (DialogButtonType.Positive, Negative or Neutral).
		public static Activity Tap(DialogButtonType button) => Tap(LastDialog.GetButton((int)button));

		// Picks a row of the newest dialog's list (AlertDialog.Builder.SetAdapter).
		public static Activity PickDialogRow(int position) => PickRow(LastDialog.ListView, position);

		public static void Type(int id, string text) => Host.Type(View<TextView>(id), text);

		public static Activity Pick(int id, int position)
		{
			Host.Run(() => View<AbsSpinner>(id).SetSelection(position));
			return Idle();
		}

		public static Activity PickRow(AdapterView list, int position)
		{
			Host.Run(() => list.PerformItemClick(position));
			return Idle();
		}

		public static Activity PickRow(int id, int position) => PickRow(View<AdapterView>(id), position);

		public static Activity Back()
		{
			Host.Back();
			return Idle();
		}

		public void Dispose()
		{
			Host.Stop();
			Server.Stop();
			DeviceSettings.Load();
		}
	}
}
