using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using LorbeNo.AppAuth;
using Uri = Android.Net.Uri;

namespace SignInExample
{
	// Signs in with LorbeNo.AppAuth on the device stand-in: discovers the configuration, opens the sign-in page in the
	// device's browser, exchanges the code that comes back and prints the id token's subject.
	// Usage: SignInExample.exe [issuer] (default https://identity.example/oauth2/YOUR_AUTHORIZATION_SERVER_ID).
	static class Program
	{
		[Activity(MainLauncher = true, LaunchMode = LaunchMode.SingleTask)]
		public class SignInActivity : Activity
		{
			public static readonly TaskCompletionSource<Intent> Redirect = new TaskCompletionSource<Intent>();
			protected override void OnNewIntent(Intent intent) => Redirect.TrySetResult(intent);
		}

		static async Task<int> Main(string[] args)
		{
			var issuer = args.Length > 0 ? args[0] : "https://identity.example/oauth2/YOUR_AUTHORIZATION_SERVER_ID";
			Host.Start(typeof(Program).Assembly);
			try
			{
				var configuration = await AuthorizationServiceConfiguration.FetchFromIssuerAsync(Uri.Parse(issuer));
				var request = new AuthorizationRequest.Builder(configuration, "YOUR_CLIENT_ID", "code", Uri.Parse("com.reponinja:/callback"))
					.SetScopes("openid", "profile", "offline_access").Build();
				var activity = Host.Top;
				var service = new AuthorizationService(activity);
				// The same activity takes the redirect and, when the browser is left without signing in, the cancellation.
				var back = PendingIntent.GetActivity(activity, 0, new Intent(activity, typeof(SignInActivity)), 0);
				Host.Run(() => service.PerformAuthorizationRequest(request, back, back));
				var redirect = await SignInActivity.Redirect.Task;
				var response = AuthorizationResponse.FromIntent(redirect) ?? throw AuthorizationException.FromIntent(redirect);
				var tokens = await service.PerformTokenRequestAsync(response.CreateTokenExchangeRequest());
				var payload = tokens.IdToken.Split('.')[1].Replace('-', '+').Replace('_', '/');
				var claims = Encoding.UTF8.GetString(Convert.FromBase64String(payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=')));
				Console.WriteLine("signed in as " + Regex.Match(claims, "\"sub\":\"([^\"]*)\"").Groups[1].Value);
				return 0;
			}
			catch (Exception e)
			{
				Console.WriteLine("sign-in failed: " + e.Message);
				return 1;
			}
			finally
			{
				Host.Stop();
			}
		}
	}
}
