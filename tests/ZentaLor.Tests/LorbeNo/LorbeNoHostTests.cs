using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using LorbeNo.AppAuth;
using LorbeNo.AppAuth.Browser;
using Xunit;

namespace ZentaLor.Tests.LorbeNo
{
	// Signing in through a browser, and the choice of browser, on the device stand-in: its browser shows the login form, signs in and hands the redirect back.
	[Collection("Host")]
	public class LorbeNoHostTests : IClassFixture<SignInServer>
	{
		readonly SignInServer server;
		public LorbeNoHostTests(SignInServer server) { this.server = server; }

		/// <summary>
		/// Because of `SingleTask`, the completion `PendingIntent` is delivered to the running
		/// instance through `OnNewIntent` instead of starting a second copy.
		/// </summary>
		[Activity(MainLauncher = true, LaunchMode = LaunchMode.SingleTask)]
		public class SignInActivity : Activity
		{
			/// <summary>
			/// Static and replaced by `Returned` before each flow. `TrySetResult` keeps a second
			/// delivery from throwing.
			/// </summary>
			public static TaskCompletionSource<Intent> Redirect;
			protected override void OnNewIntent(Intent intent) => Redirect.TrySetResult(intent);
			protected override void OnActivityResult(int requestCode, Result resultCode, Intent data) => Redirect.TrySetResult(data);
		}

		// Runs start on the UI thread and waits for the intent that comes back to SignInActivity.
		static async Task<Intent> Returned(System.Action start)
		{
			SignInActivity.Redirect = new TaskCompletionSource<Intent>();
			Host.Run(start);
			// Fails unless the redirect finished before the 30000 ms delay. Only after that check
			// is `.Result` read, so it never blocks.
			Assert.Same(SignInActivity.Redirect.Task, await Task.WhenAny(SignInActivity.Redirect.Task, Task.Delay(30000)));
			return SignInActivity.Redirect.Task.Result;
		}

		/// <summary>
		/// Asks the library to sign in and to return to `SignInActivity` through a `PendingIntent`
		/// with request code 0.
		/// </summary>
		static Task<Intent> Authorize(AuthorizationService service, AuthorizationRequest request, Activity activity) =>
			Returned(() => service.PerformAuthorizationRequest(request, PendingIntent.GetActivity(activity, 0, new Intent(activity, typeof(SignInActivity)), 0)));

		[Fact]
		public async Task SignsInThroughTheDeviceBrowser()
		{
			var request = SignInServer.Request(await server.Configuration());
			Host.Start(typeof(SignInActivity).Assembly);
			try
			{
				Host.WaitIdle();
				// With these two browsers configured, the selector is expected to find four
				// entries.
				DeviceSettings.Browsers = new List<string> { "org.mozilla.firefox", "com.android.chrome" };
				DeviceSettings.SignInUser = "agent";
				DeviceSettings.SignInPassword = "secret";
				var activity = Host.Top;
				Assert.Equal(4, BrowserSelector.GetAllBrowsers(activity).Count);
				// The whitelist of `ChromeOnly` makes Chrome the only browser the selector may
				// choose.
				var chrome = new AppAuthConfiguration.Builder().SetBrowserMatcher(new BrowserWhitelist(new LorbeNoSignInTests.ChromeOnly())).Build();
				Assert.Equal("com.android.chrome", BrowserSelector.Select(activity, chrome.BrowserMatcher).PackageName);

				var service = new AuthorizationService(activity, chrome);
				// Completes the full code flow: the redirect becomes a response, the code is
				// exchanged, and the ID token's subject names the agent.
				var response = AuthorizationResponse.FromIntent(await Authorize(service, request, activity));
				var tokens = await service.PerformTokenRequestAsync(response.CreateTokenExchangeRequest());
				Assert.Equal("00u1001agent", SignInServer.Subject(tokens.IdToken));
				Assert.Contains(Host.BrowserPages, p => p.StartsWith(request.Configuration.AuthorizationEndpoint.ToString()));

				// Same flow by the for-result route with request code 7, so the answer arrives
				// through `OnActivityResult`.
				var result = await Returned(() => activity.StartActivityForResult(service.GetAuthorizationRequestIntent(SignInServer.Request(request.Configuration)), 7));
				Assert.NotNull(AuthorizationResponse.FromIntent(result).AuthorizationCode);

				// A wrong password yields no response. Instead, the intent carries an
				// `access_denied` exception.
				DeviceSettings.SignInPassword = "wrong";
				var failed = await Authorize(service, SignInServer.Request(request.Configuration), activity);
				Assert.Null(AuthorizationResponse.FromIntent(failed));
				Assert.Equal("access_denied", AuthorizationException.FromIntent(failed).Error);
				service.Dispose();
				// After `Dispose`, the service must refuse further requests.
				Assert.ThrowsAny<System.Exception>(() => service.PerformAuthorizationRequest(request, null));
			}
			finally
			{
				Host.Stop();
				DeviceSettings.Load();
			}
		}

		[Fact] // the user leaves the browser; no browser the matcher allows
		public async Task CancelsWhenTheBrowserIsLeftAndFindsNoneExcluded()
		{
			var config = await server.Configuration();
			Host.Start(typeof(SignInActivity).Assembly);
			try
			{
				Host.WaitIdle();
				// With no user set, the browser is left without signing in.
				DeviceSettings.SignInUser = null;
				var activity = Host.Top;
				var service = new AuthorizationService(activity);
				// The cancel intent uses request code 1 and a "canceled" extra. Distinct request
				// codes keep the two `PendingIntent`s from being treated as the same one.
				var left = await Returned(() => service.PerformAuthorizationRequest(SignInServer.Request(config),
					PendingIntent.GetActivity(activity, 0, new Intent(activity, typeof(SignInActivity)), 0),
					PendingIntent.GetActivity(activity, 1, new Intent(activity, typeof(SignInActivity)).PutExtra("canceled", true), 0)));
				Assert.True(left.GetBooleanExtra("canceled", false));
				Assert.Equal(1, AuthorizationException.FromIntent(left).Code);
				// The for-result route returns a null intent when the browser is left.
				Assert.Null(await Returned(() => activity.StartActivityForResult(service.GetAuthorizationRequestIntent(SignInServer.Request(config)), 8)));

				// A blacklist of `AnyBrowserMatcher` excludes every browser, so both ways of
				// starting sign-in throw `ActivityNotFoundException`.
				var none = new AuthorizationService(activity, new AppAuthConfiguration.Builder().SetBrowserMatcher(new BrowserBlacklist(AnyBrowserMatcher.Instance)).Build());
				Assert.Throws<ActivityNotFoundException>(() => none.PerformAuthorizationRequest(SignInServer.Request(config), null));
				Assert.Throws<ActivityNotFoundException>(() => none.GetAuthorizationRequestIntent(SignInServer.Request(config)));
			}
			finally
			{
				Host.Stop();
				DeviceSettings.Load();
			}
		}
	}
}
