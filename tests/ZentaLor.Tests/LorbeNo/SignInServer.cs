/*
 * Hosts the stub sign-in server for a test class on a free loopback port, and stops it when the
 * class's tests end. The constructor points the server's identity base at that port and sets the
 * agent's password, so the discovery URLs and login both work. `Request` builds the client's
 * request for the fixed client ID, redirect URI and scopes. `SignIn` plays the browser by posting
 * the login form built from the request, including a PKCE S256 challenge, and returns the
 * redirect. `Subject` reads the "sub" claim from an ID token.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using LorbeNo.AppAuth;
using Servers;
using Uri = Android.Net.Uri;

namespace ZentaLor.Tests.LorbeNo
{
	// The sign-in server (stubs/Servers) on a free loopback port, with user "agent" / "secret"; one per test class.
	public sealed class SignInServer : IDisposable
	{
		public readonly Server Server = new Server();
		public readonly string Issuer;

		public SignInServer()
		{
			// Port 0 lets `Start` pick a free port, which it returns.
			int port = Server.Start(0);
			// The identity base must carry the real port, so that the issuer read below and the
			// endpoints it advertises point back to this server.
			Server.Store.Root.Element("Settings").SetAttributeValue("IdentityBase", "http://127.0.0.1:" + port);
			Server.Store.Find("Users", "UserLoginID", "agent").SetAttributeValue("PasswordSha1", Store.Sha1("secret"));
			Issuer = Server.Issuer;
		}

		public void Dispose() => Server.Stop();

		public Task<AuthorizationServiceConfiguration> Configuration() => AuthorizationServiceConfiguration.FetchFromIssuerAsync(Uri.Parse(Issuer));

		public static AuthorizationRequest Request(AuthorizationServiceConfiguration config) =>
			new AuthorizationRequest.Builder(config, "YOUR_CLIENT_ID", "code", Uri.Parse("com.reponinja:/callback"))
				.SetScopes("openid", "profile", "offline_access").Build();

		// What the browser does: posts the login form and reads the redirect back to the app.
		public static Uri SignIn(AuthorizationRequest request, string user = "agent", string password = "secret")
		{
			// Reuses the query of the authorization URL as the form body, then appends the
			// credentials without URL-encoding them.
			var q = Request(request).Split('?')[1];
			var http = (HttpWebRequest)WebRequest.Create(request.Configuration.AuthorizationEndpoint.ToString());
			http.Method = "POST";
			// Redirects are not followed because the Location header points at the app's
			// "com.reponinja:" scheme. It is read and returned instead.
			http.AllowAutoRedirect = false;
			http.ContentType = "application/x-www-form-urlencoded";
			var body = Encoding.UTF8.GetBytes(q + "&username=" + user + "&password=" + password);
			using (var s = http.GetRequestStream()) s.Write(body, 0, body.Length);
			using (var r = http.GetResponse()) return Uri.Parse(r.Headers["Location"]);
		}

		static string Request(AuthorizationRequest request) =>
			request.Configuration.AuthorizationEndpoint + "?client_id=" + request.ClientId + "&redirect_uri=" + WebUtility.UrlEncode(request.RedirectUri.ToString()) +
			"&response_type=code&state=" + request.State + "&scope=" + WebUtility.UrlEncode(request.Scope) + "&code_challenge=" + Challenge(request.CodeVerifier) + "&code_challenge_method=S256";

		/// <summary>
		/// PKCE S256 challenge: Base64url of the verifier's SHA-256 without padding. The 32-byte
		/// digest gives 44 characters, and trimming the single '=' leaves 43.
		/// </summary>
		static string Challenge(string verifier)
		{
			using (var sha = System.Security.Cryptography.SHA256.Create())
				return Convert.ToBase64String(sha.ComputeHash(Encoding.ASCII.GetBytes(verifier))).TrimEnd('=').Replace('+', '-').Replace('/', '_');
		}

		public static string Subject(string idToken)
		{
			// Takes the payload segment and turns Base64url back into Base64. The line below
			// re-pads it to a multiple of four; for example, length 10 gets two '=' and length 12
			// gets none.
			var p = idToken.Split('.')[1].Replace('-', '+').Replace('_', '/');
			var json = Encoding.UTF8.GetString(Convert.FromBase64String(p + new string('=', (4 - p.Length % 4) % 4)));
			// Returns an empty string when the payload has no "sub" string.
			return Regex.Match(json, "\"sub\":\"([^\"]*)\"").Groups[1].Value;
		}
	}
}
