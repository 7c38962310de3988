using System;
using System.Linq;
using Android.App;
using Servers;

namespace ZentaLor.Tests.App
{
	// The servers on a free loopback port, with the app's hosts mapped to it, and the app started on the device stand-in.
	public sealed class AppFixture : IDisposable
	{
		public readonly Server Server = new Server();

		public AppFixture()
		{
			int port = Server.Start(0);
			foreach (var host in new[] { "dgw.example", "identity.example", "maps.googleapis.com" })
				DeviceSettings.MapHost(host, "127.0.0.1:" + port);
		}

		// Starts the app as the launcher does and signs in through the device browser; returns the screen it ends on.
		public Activity Start(string user, string password = null)
		{
			DeviceSettings.SignInUser = user;
			DeviceSettings.SignInPassword = password ?? user + "123";
			Host.Start(typeof(ActivityLogin).Assembly);
			Host.WaitFor(() => !(Host.Top is ActivitySplash) && !(Host.Top is ActivityLogin) || Toasts.Any(), 30000);
			Host.WaitIdle();
			return Host.Top;
		}

		public static string[] Toasts => Android.Widget.Toast.Shown.ToArray();

		public void Dispose()
		{
			Host.Stop();
			Server.Stop();
			DeviceSettings.Load();
		}
	}
}
