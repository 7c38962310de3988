/*
 * Unit-tests the LorbeNo AppAuth library without a browser, using a `SignInServer` shared by the
 * class. It covers discovery and its JSON round trip, building requests, and parsing redirects. It
 * also covers token exchange, refresh and expiry tolerance, `AuthState` serialization, client
 * registration, browser matchers, signature hashes, connecting through a `WebRequest` prefix, and
 * the URI helpers. `Authorize` stands in for the browser: it posts the login form through
 * `SignInServer.SignIn` and builds the response from the redirect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Android.Runtime;
using LorbeNo.AppAuth;
using LorbeNo.AppAuth.Browser;
using LorbeNo.AppAuth.Connectivity;
using Net.Lorbeno.Appauth.Internal;
using Org.Json;
using Xunit;
using Uri = Android.Net.Uri;

namespace ZentaLor.Tests.LorbeNo
{
	public class LorbeNoSignInTests : IClassFixture<SignInServer>
	{
		readonly SignInServer server;
		public LorbeNoSignInTests(SignInServer server) { this.server = server; }

		/// <summary>
		/// Each call makes a new service over a bare `Application` context.
		/// </summary>
		static AuthorizationService Service() => new AuthorizationService(new Android.App.Application());

		async Task<AuthorizationResponse> Authorize()
		{
			var request = SignInServer.Request(await server.Configuration());
			return new AuthorizationResponse.Builder(request).FromUri(SignInServer.SignIn(request)).Build();
		}

		[Fact]
		public async Task DiscoversTheConfiguration()
		{
			var config = await server.Configuration();
			Assert.Equal(server.Issuer + "/v1/authorize", config.AuthorizationEndpoint.ToString());
			Assert.Equal(server.Issuer + "/v1/token", config.TokenEndpoint.ToString());
			Assert.Equal(server.Issuer, config.DiscoveryDoc.Issuer);
			Assert.Contains("offline_access", config.DiscoveryDoc.ScopesSupported);
			// A configuration rebuilt from its own JSON keeps the registration endpoint and the
			// discovery document.
			var copy = AuthorizationServiceConfiguration.FromJson(config.ToJsonString());
			Assert.Equal(config.RegistrationEndpoint.ToString(), copy.RegistrationEndpoint.ToString());
			Assert.Equal(server.Issuer, copy.DiscoveryDoc.Issuer);
		}

		[Fact] // a discovery document without a mandatory field
		public void DiscoveryNamesTheMissingField()
		{
			// A document with only "issuer" is rejected, and the exception names
			// "authorization_endpoint" as the missing field.
			var e = Assert.Throws<AuthorizationServiceDiscovery.MissingArgumentException>(() => new AuthorizationServiceDiscovery(new JSONObject("{\"issuer\":\"x\"}")));
			Assert.Equal("authorization_endpoint", e.MissingField);
		}

		[Fact]
		public async Task BuildsAnAuthorizationRequest()
		{
			// The verifier is "v" padded with 'x' to 50 characters. The two scopes are joined by a
			// space into "openid email".
			var request = new AuthorizationRequest.Builder(await server.Configuration(), "YOUR_CLIENT_ID", "code", Uri.Parse("com.reponinja:/callback"))
				.SetScopes("openid", "email").SetState("s1").SetCodeVerifier("v".PadRight(50, 'x')).Build();
			Assert.Equal("openid email", request.Scope);
			Assert.Equal("s1", request.State);
			Assert.Equal(50, request.CodeVerifier.Length);
			Assert.Equal("com.reponinja:/callback", request.RedirectUri.ToString());
		}

		[Fact]
		public async Task ReadsTheResponseFromTheRedirect()
		{
			var request = SignInServer.Request(await server.Configuration());
			// A matching state is required. The unknown "extra" parameter lands in
			// `AdditionalParameters`, with %20 decoded to a space.
			var response = new AuthorizationResponse.Builder(request).FromUri(Uri.Parse("com.reponinja:/callback?code=c1&state=" + request.State + "&extra=x%20y")).Build();
			Assert.Equal("c1", response.AuthorizationCode);
			Assert.Equal("x y", response.AdditionalParameters["extra"]);
			// The response survives a round trip through an intent, together with its request's
			// verifier. An intent without one yields null.
			var back = AuthorizationResponse.FromIntent(response.ToIntent());
			Assert.Equal(request.State, back.State);
			Assert.Equal(request.CodeVerifier, back.Request.CodeVerifier);
			Assert.Null(AuthorizationResponse.FromIntent(new Android.Content.Intent()));
		}

		[Fact] // also an error reply: a code is good once
		public async Task ExchangesTheCodeForTokens()
		{
			var exchange = (await Authorize()).CreateTokenExchangeRequest();
			var tokens = await Service().PerformTokenRequestAsync(exchange);
			Assert.Equal("00u1001agent", SignInServer.Subject(tokens.IdToken));
			Assert.NotNull(tokens.RefreshToken);
			// Expiry must lie more than 3,000,000 ms (50 minutes) after now.
			Assert.True(tokens.AccessTokenExpirationTime.LongValue() > DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + 3000000);
			// Reusing the same exchange fails with `invalid_grant`, because a code is accepted
			// once.
			var e = await Assert.ThrowsAsync<AuthorizationException>(() => Service().PerformTokenRequestAsync(exchange));
			Assert.Equal("invalid_grant", e.Error);
			Assert.Equal(AuthorizationException.TypeOauthTokenError, e.Type);
		}

		[Fact]
		public async Task RefreshesOnlyWhenNeeded()
		{
			var authorization = await Authorize();
			var state = new AuthState(authorization, null);
			state.Update(await Service().PerformTokenRequestAsync(authorization.CreateTokenExchangeRequest()), null);
			string first = state.AccessToken, seen = null;
			Assert.False(state.NeedsTokenRefresh);
			var done = new TaskCompletionSource<bool>();
			// With fresh tokens, the action receives the current access token unchanged.
			state.PerformActionWithFreshTokens(Service(), (access, id, ex) => { seen = access; done.SetResult(ex == null); });
			Assert.True(await done.Task);
			Assert.Equal(first, seen);
			// Forcing a refresh makes the next action receive a new token, which is also stored in
			// the state. The `TaskCompletionSource` is recreated because one can complete only
			// once.
			state.NeedsTokenRefresh = true;
			done = new TaskCompletionSource<bool>();
			state.PerformActionWithFreshTokens(Service(), (access, id, ex) => { seen = access; done.SetResult(ex == null); });
			Assert.True(await done.Task);
			Assert.NotEqual(first, seen);
			Assert.Equal(seen, state.AccessToken);
		}

		[Fact] // a token expiring within ExpiryTimeToleranceMs counts as expired
		public async Task ExpiryTolerance()
		{
			var request = SignInServer.Request(await server.Configuration());
			// Builds a state whose access token "t" expires `ms` milliseconds from now. Expiry at
			// `ExpiryTimeToleranceMs` minus 5 s falls inside the tolerance and needs a refresh,
			// while plus 5 s does not.
			AuthState StateExpiringIn(long ms) => new AuthState(new AuthorizationResponse.Builder(request).SetAccessToken("t").SetState(request.State)
				.SetAccessTokenExpirationTime(new Java.Lang.Long(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + ms)).Build(), null);
			Assert.True(StateExpiringIn(AuthState.ExpiryTimeToleranceMs - 5000).NeedsTokenRefresh);
			Assert.False(StateExpiringIn(AuthState.ExpiryTimeToleranceMs + 5000).NeedsTokenRefresh);
		}

		[Fact]
		public async Task KeepsAndRestoresTheState()
		{
			var authorization = await Authorize();
			// A state built from both the authorization and the token response must come back from
			// JSON with tokens, scopes and the token endpoint. An empty `AuthState` is not
			// authorized.
			var state = new AuthState(authorization, await Service().PerformTokenRequestAsync(authorization.CreateTokenExchangeRequest()), null);
			var back = AuthState.JsonDeserialize(state.JsonSerializeString());
			Assert.True(back.IsAuthorized);
			Assert.Equal(state.AccessToken, back.AccessToken);
			Assert.Equal(state.IdToken, back.IdToken);
			Assert.Equal(state.RefreshToken, back.RefreshToken);
			Assert.Contains("offline_access", back.ScopeSet);
			Assert.Equal(server.Issuer + "/v1/token", back.AuthorizationServiceConfiguration.TokenEndpoint.ToString());
			Assert.False(new AuthState().IsAuthorized);
		}

		[Fact]
		public async Task RegistersAClient()
		{
			// Registers a client that authenticates with `client_secret_basic`. An `AuthState`
			// made from the response carries its secret and a client authentication.
			var request = new RegistrationRequest.Builder(await server.Configuration(), new List<Uri> { Uri.Parse("com.reponinja:/callback") }).SetTokenEndpointAuthenticationMethod("client_secret_basic").Build();
			var response = await Service().PerformRegistrationRequestAsync(request);
			Assert.StartsWith("0oa", response.ClientId);
			Assert.NotNull(response.ClientSecret);
			Assert.False(response.HasClientSecretExpired);
			var state = new AuthState(response);
			Assert.Equal(response.ClientSecret, state.ClientSecret);
			Assert.NotNull(state.ClientAuthentication);
			// Registration JSON without "client_id" is rejected and names that field.
			var e = Assert.Throws<RegistrationResponse.MissingArgumentException>(() => RegistrationResponse.FromJson(request, "{\"client_secret\":\"s\"}"));
			Assert.Equal("client_id", e.MissingField);
		}

		/// <summary>
		/// Derives from `Java.Lang.Object` so it can stand in for the Java matcher interface. It
		/// matches by package name only, and the host tests reuse it.
		/// </summary>
		internal class ChromeOnly : Java.Lang.Object, IBrowserMatcher
		{
			public bool Matches(BrowserDescriptor d) => d.PackageName == Browsers.Chrome.PackageName;
		}

		[Fact] // matchers, including one written in C#
		public void MatchesBrowsers()
		{
			// Chrome as a Custom Tab at version "60" and Firefox standalone at version "50".
			// Blacklist inverts the inner matcher, and whitelist keeps it.
			var chrome = Browsers.Chrome.CustomTab("60");
			var firefox = Browsers.Firefox.StandaloneBrowser("50");
			Assert.True(AnyBrowserMatcher.Instance.Matches(chrome));
			Assert.True(chrome.UseCustomTab.BooleanValue());
			Assert.Contains(Browsers.Firefox.SignatureHash, firefox.SignatureHashes.Cast<string>());
			Assert.False(new BrowserBlacklist(new ChromeOnly()).Matches(chrome));
			Assert.True(new BrowserBlacklist(new ChromeOnly()).Matches(firefox));
			Assert.True(new BrowserWhitelist(new ChromeOnly()).Matches(chrome));
			Assert.False(chrome.ChangeUseCustomTab(false).UseCustomTab.BooleanValue());
		}

		[Fact] // a signature's hash in the form of the Browsers.* constants (URL-safe Base64 of SHA-512, padded)
		public void HashesSignaturesAsTheBrowsersConstants()
		{
			// Recomputes the expected hash independently: SHA-512 of the signature bytes, Base64
			// with '+' and '/' made URL-safe, and padding kept. The 64-byte digest gives 88
			// characters ending in "==", matching the constants' length.
			var bytes = System.Text.Encoding.UTF8.GetBytes("CN=com.android.chrome");
			string hash;
			using (var sha = System.Security.Cryptography.SHA512.Create())
				hash = Convert.ToBase64String(sha.ComputeHash(bytes)).Replace('+', '-').Replace('/', '_');
			var generated = BrowserDescriptor.GenerateSignatureHash(new Android.Content.PM.Signature(bytes));
			Assert.Equal(hash, generated);
			Assert.Equal(Browsers.Firefox.SignatureHash.Length, generated.Length);
			Assert.EndsWith("==", generated);
		}

		[Fact] // through the device's host map
		public async Task OpensConnectionsThroughTheHostMap()
		{
			// Maps requests for the fake https host onto the loopback server's port. The discovery
			// fetch below is expected to reach the server through this mapping.
			var port = new System.Uri(server.Issuer).Port;
			WebRequest.RegisterPrefix("https://lorbeno-test.example/", new Redirect("http://127.0.0.1:" + port + "/"));
			var done = new TaskCompletionSource<AuthorizationServiceConfiguration>();
			AuthorizationServiceConfiguration.FetchFromUrl(Uri.Parse("https://lorbeno-test.example/oauth2/YOUR_AUTHORIZATION_SERVER_ID/.well-known/openid-configuration"),
				new Callback(done), DefaultConnectionBuilder.Instance);
			Assert.Equal(server.Issuer, (await done.Task).DiscoveryDoc.Issuer);
		}

		class Redirect : IWebRequestCreate
		{
			readonly string to;
			public Redirect(string to) { this.to = to; }
			public WebRequest Create(System.Uri uri) => WebRequest.CreateDefault(new System.Uri(to + uri.PathAndQuery.TrimStart('/')));
		}

		class Callback : Java.Lang.Object, AuthorizationServiceConfiguration.IRetrieveConfigurationCallback
		{
			readonly TaskCompletionSource<AuthorizationServiceConfiguration> done;
			public Callback(TaskCompletionSource<AuthorizationServiceConfiguration> done) { this.done = done; }
			/// <summary>
			/// Bridges the library's callback to the awaited task, failing it with the exception if
			/// one is given.
			/// </summary>
			public void OnFetchConfigurationCompleted(AuthorizationServiceConfiguration c, AuthorizationException e) { if (e != null) done.SetException(e); else done.SetResult(c); }
		}

		[Fact]
		public void FormAndQueryHelpers()
		{
			// Encoding writes a space as %20. Unique decoding reads '+' as a space. Plain decoding
			// keeps duplicates in order, so index 1 is the second "a" pair, "2". A missing query
			// parameter or a null string gives null.
			Assert.Equal("a=1&b=x%20y", UriUtil.FormUrlEncode(new Dictionary<string, string> { ["a"] = "1", ["b"] = "x y" }));
			Assert.Equal("x y", UriUtil.FormUrlDecodeUnique("a=1&b=x+y&a=2")["b"]);
			Assert.Equal("2", UriUtil.FormUrlDecode("a=1&a=2")[1].Second);
			Assert.Equal(42, UriUtil.GetLongQueryParameter(Uri.Parse("app:/x?n=42"), "n").LongValue());
			Assert.Null(UriUtil.GetLongQueryParameter(Uri.Parse("app:/x"), "n"));
			Assert.Null(UriUtil.ParseUriIfAvailable(null));
		}
	}
}
