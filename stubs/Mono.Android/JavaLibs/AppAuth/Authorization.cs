// Stands in for net/lorbeno/appauth's authorization flow: AuthorizationRequest, AuthorizationResponse, AuthorizationService and the redirect receiver activity.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Lang;
using Org.Json;
using AUri = Android.Net.Uri;

namespace JavaLibs.AppAuth {
	internal static partial class Library {
		const string ExtraResponse = "net.lorbeno.appauth.AuthorizationResponse", ExtraException = "net.lorbeno.appauth.AuthorizationException";

		static string RandomText (int bytes)
		{
			var b = new byte [bytes];
			using (var rng = RandomNumberGenerator.Create ())
				rng.GetBytes (b);
			return Base64Url (b);
		}

		internal static string Base64Url (byte [] b) => Convert.ToBase64String (b).TrimEnd ('=').Replace ('+', '-').Replace ('/', '_');

		// PKCE (RFC 7636): the S256 challenge of the code verifier.
		static void SetCodeVerifier (JavaObject builder, string verifier)
		{
			builder ["codeVerifier"] = verifier;
			using (var sha = SHA256.Create ())
				builder ["codeVerifierChallenge"] = verifier == null ? null : Base64Url (sha.ComputeHash (Encoding.ASCII.GetBytes (verifier)));
			// The library falls back to the plain method where SHA-256 is unavailable; this stub
			// always names S256.
			builder ["codeVerifierChallengeMethod"] = verifier == null ? null : "S256";
		}

		static AUri AuthorizationUri (JavaObject request)
		{
			var config = (JavaObject) request ["configuration"];
			var q = new Dictionary<string, string> {
				["redirect_uri"] = request ["redirectUri"].ToString (), ["client_id"] = (string) request ["clientId"], ["response_type"] = (string) request ["responseType"],
				["state"] = (string) request ["state"], ["scope"] = (string) request ["scope"],
				["code_challenge"] = (string) request ["codeVerifierChallenge"], ["code_challenge_method"] = (string) request ["codeVerifierChallengeMethod"],
			};
			foreach (var p in Dict (request ["additionalParameters"]))
				q [p.Key] = p.Value;
			return WithQuery ((AUri) config ["authorizationEndpoint"], q);
		}

		static Long ExpiresIn (object seconds) => seconds == null ? null : new Long (Now + Convert.ToInt64 (seconds.ToString ()) * 1000);

		// Fills a response builder from the redirect's (or token endpoint's) parameters; the others go to additionalParameters.
		static void ResponseParameters (JavaObject builder, IEnumerable<KeyValuePair<string, string>> parameters)
		{
			var fields = new Dictionary<string, string> { ["state"] = "state", ["token_type"] = "tokenType", ["code"] = "authorizationCode", ["access_token"] = "accessToken", ["id_token"] = "idToken", ["refresh_token"] = "refreshToken", ["scope"] = "scope" };
			var rest = new Dictionary<string, string> ();
			foreach (var p in parameters)
				if (p.Key == "expires_in")
					builder ["accessTokenExpirationTime"] = ExpiresIn (p.Value);
				else if (fields.TryGetValue (p.Key, out var f) && (f != "refreshToken" || builder.Class.Name.Contains ("Token")))
					builder [f] = p.Value;
				else
					rest [p.Key] = p.Value;
			builder ["additionalParameters"] = Map (rest);
		}

		// A request whose browser step is under way: Deliver takes the intent carrying the response or the error,
		// Cancel the one carrying the user-cancelled error when the browser (opened on Uri) finishes without a redirect.
		class PendingAuthorization {
			public JavaObject Request;
			public string Uri;
			public Action<Intent> Deliver, Cancel;
		}

		static readonly List<PendingAuthorization> pending = new List<PendingAuthorization> ();
		static readonly Dictionary<int, Tuple<JavaObject, JavaObject>> managed = new Dictionary<int, Tuple<JavaObject, JavaObject>> ();
		const string ManagementAction = "net.lorbeno.appauth.AUTHORIZE";

		static void OpenBrowser (JavaObject service, JavaObject request, Action<Intent> deliver, Action<Intent> cancel)
		{
			var intent = BrowserIntent (service, request);
			lock (pending)
				pending.Add (new PendingAuthorization { Request = request, Uri = intent.Data.ToString (), Deliver = deliver, Cancel = cancel });
			((Context) service ["context"]).StartActivity (intent);
		}

		// The browser app has finished: a request still pending on its page got no redirect, the user left it.
		static void BrowserFinished (Intent intent)
		{
			PendingAuthorization p;
			lock (pending) {
				p = pending.LastOrDefault (x => x.Uri == intent.Data?.ToString ());
				if (p == null)
					return;
				pending.Remove (p);
			}
			p.Cancel (new Intent ().PutExtra (ExtraException, new JSONObject (ToJson (Error (General, UserCanceled, "User cancelled flow"))).ToString ()));
		}

		// AuthorizationManagementActivity, as a device app: started for a result, it opens the browser and
		// returns the response (or error) intent once the redirect comes back, or a cancelled result once the browser is left without one.
		static Intent Manage (Intent intent)
		{
			Tuple<JavaObject, JavaObject> job;
			lock (managed)
				if (!managed.TryGetValue (intent.GetIntExtra (ManagementAction, 0), out job) || !managed.Remove (intent.GetIntExtra (ManagementAction, 0)))
					return null;
			Intent result = null;
			using (var done = new System.Threading.ManualResetEvent (false)) {
				OpenBrowser (job.Item1, job.Item2, fill => { result = fill; done.Set (); }, fill => done.Set ());
				// The library's management activity has no time limit; this stub stops waiting
				// after ten minutes and then returns a null result, the same as when the browser
				// was left without a redirect.
				done.WaitOne (TimeSpan.FromMinutes (10));
			}
			return result;
		}

		static void CheckNotDisposed (JavaObject service)
		{
			// The library throws IllegalStateException with this message; this stub throws a plain
			// Java.Lang.Exception, so a handler that catches only IllegalStateException does not
			// take it.
			if (service ["disposed"] is bool b && b)
				throw new Java.Lang.Exception ("Service has been disposed and rendered inoperable");
		}

		// The ACTION_VIEW intent that opens the authorization URI in the browser the service's configuration selects.
		static Intent BrowserIntent (JavaObject service, JavaObject request)
		{
			CheckNotDisposed (service);
			var intent = new Intent (Intent.ActionView, AuthorizationUri (request));
			var browser = SelectBrowser ((Context) service ["context"], ((JavaObject) service ["clientConfiguration"]) ["browserMatcher"])
				?? throw new ActivityNotFoundException ("No browser the browser matcher allows is installed");
			return intent.SetPackage ((string) browser ["packageName"]);
		}

		static void DefineAuthorization ()
		{
			Schema ("AuthorizationRequest", "configuration:AuthorizationServiceConfiguration! clientId! responseType! redirectUri:U! scope state codeVerifier codeVerifierChallenge codeVerifierChallengeMethod additionalParameters:M");
			Def ("AuthorizationRequest").JsonMethods ("AuthorizationRequest").On ("toUri", (s, a) => AuthorizationUri (s));
			Def ("AuthorizationRequest$Builder")
				.On ("<init>", (s, a) => {
					s ["configuration"] = a [0]; s ["clientId"] = a [1]; s ["responseType"] = a [2]; s ["redirectUri"] = a [3];
					s ["state"] = RandomText (16);
					SetCodeVerifier (s, RandomText (64));
					return null;
				})
				.Setters ("setState:state")
				.On ("setScopes setScope", (s, a) => { s ["scope"] = Scopes (a [0]); return s; })
				.On ("setCodeVerifier", (s, a) => { SetCodeVerifier (s, (string) a [0]); return s; })
				.On ("build", (s, a) => Copy (s, "AuthorizationRequest"));

			Schema ("AuthorizationResponse", "request:AuthorizationRequest! state tokenType authorizationCode accessToken accessTokenExpirationTime:L idToken scope additionalParameters:M");
			Def ("AuthorizationResponse").JsonMethods ("AuthorizationResponse")
				.On ("hasAccessTokenExpired", (s, a) => Num (s ["accessTokenExpirationTime"]) is long t && Now > t)
				.On ("getScopeSet", (s, a) => ScopeSet (s ["scope"]))
				.On ("createTokenExchangeRequest", (s, a) => {
					// As with CheckNotDisposed, the library throws IllegalStateException here,
					// while this stub throws a plain Java.Lang.Exception.
					if (s ["authorizationCode"] == null)
						throw new Java.Lang.Exception ("authorizationCode not available for exchange request");
					var request = (JavaObject) s ["request"];
					return New ("TokenRequest", "configuration", request ["configuration"], "clientId", request ["clientId"], "grantType", "authorization_code",
						"redirectUri", request ["redirectUri"], "authorizationCode", s ["authorizationCode"], "codeVerifier", request ["codeVerifier"],
						"additionalParameters", Map (Dict (a.Length > 0 ? a [0] : null)));
				})
				.On ("toIntent", (s, a) => {
					var intent = new Intent ();
					intent.PutExtra (ExtraResponse, new JSONObject (ToJson (s)).ToString ());
					return intent;
				})
				.On ("fromIntent", (s, a) => FromExtra ((Intent) a [0], ExtraResponse, "AuthorizationResponse"));
			Def ("AuthorizationResponse$Builder")
				.On ("<init>", (s, a) => { s ["request"] = a [0]; s ["additionalParameters"] = Map (new Dictionary<string, string> ()); return null; })
				.Setters ("setState:state setTokenType:tokenType setAuthorizationCode:authorizationCode setAccessToken:accessToken setAccessTokenExpirationTime:accessTokenExpirationTime setIdToken:idToken")
				.On ("setAccessTokenExpiresIn", (s, a) => { s ["accessTokenExpirationTime"] = ExpiresIn (a [0]); return s; })
				.On ("setScope setScopes", (s, a) => { s ["scope"] = Scopes (a [0]); return s; })
				.On ("setAdditionalParameters", (s, a) => { s ["additionalParameters"] = Map (Dict (a [0])); return s; })
				.On ("fromUri", (s, a) => { ResponseParameters (s, Query ((AUri) a [0])); return s; })
				.On ("build", (s, a) => Copy (s, "AuthorizationResponse"));

			Host.IntentHandlers.Add (ReceiveRedirect);
			Host.InstallApp (ManagementAction, "net.lorbeno.appauth", Manage);
			Host.AppFinished += BrowserFinished;
			// The library's CustomTabManager binds to the browser's Custom Tabs service; here it
			// is defined with no methods at all.
			Def ("browser/CustomTabManager");
			Def ("AuthorizationService")
				.On ("<init>", (s, a) => {
					s ["context"] = a [0];
					s ["clientConfiguration"] = a.Length > 1 && a [1] != null ? a [1] : JavaClass.Get (P + "AppAuthConfiguration").GetStatic ("DEFAULT");
					s ["customTabManager"] = New ("browser/CustomTabManager");
					return null;
				})
				.Getters ("getCustomTabManager:customTabManager")
				.On ("dispose", (s, a) => { s ["disposed"] = true; return null; })
				.On ("createCustomTabsIntentBuilder", (s, a) => { CheckNotDisposed (s); return new Android.Support.CustomTabs.CustomTabsIntent.Builder (); })
				.On ("getAuthorizationRequestIntent", (s, a) => {
					// Built now only for its checks, as the library builds it here: a disposed service or no allowed browser throws to the caller.
					BrowserIntent (s, (JavaObject) a [0]);
					var job = Tuple.Create (s, (JavaObject) a [0]);
					lock (managed)
						managed [job.Item2.Handle.ToInt32 ()] = job;
					// The library's intent carries the request serialized as JSON; this one
					// carries only an integer key into managed. It therefore works only within
					// this process, and only once, because Manage removes the entry it reads.
					return new Intent (ManagementAction).PutExtra (ManagementAction, job.Item2.Handle.ToInt32 ());
				})
				.On ("performAuthorizationRequest", (s, a) => {
					var completed = (PendingIntent) a [1];
					var canceled = a.Length > 2 ? a [2] as PendingIntent : null;
					// The library launches its management activity and shows the page in a Custom
					// Tab. This stub instead sends an ACTION_VIEW intent straight to the browser
					// package the matcher selects. The redirect then returns through
					// ReceiveRedirect, and a browser closed without a redirect through
					// BrowserFinished.
					OpenBrowser (s, (JavaObject) a [0], fill => completed.Send ((Context) s ["context"], Result.Ok, fill), fill => canceled?.Send ((Context) s ["context"], Result.Canceled, fill));
					return null;
				})
				.On ("performTokenRequest", (s, a) => {
					CheckNotDisposed (s);
					var callback = a [a.Length - 1];
					PerformTokenRequest (s, (JavaObject) a [0], a.Length > 2 ? a [1] : null, (response, error) =>
						JNIEnv.Call (callback, "onTokenRequestCompleted", "(Lnet/lorbeno/appauth/TokenResponse;Lnet/lorbeno/appauth/AuthorizationException;)V", response, error));
					return null;
				})
				.On ("performRegistrationRequest", (s, a) => {
					CheckNotDisposed (s);
					PerformRegistrationRequest (s, (JavaObject) a [0], (response, error) =>
						JNIEnv.Call (a [1], "onRegistrationRequestCompleted", "(Lnet/lorbeno/appauth/RegistrationResponse;Lnet/lorbeno/appauth/AuthorizationException;)V", response, error));
					return null;
				});
		}

		static string WithoutQuery (object uri) => uri?.ToString ().Split ('?', '#') [0];

		// The redirect receiver (RedirectUriReceiverActivity): the host offers it each intent that names no activity; it takes the
		// browser's redirect to a pending request's redirect URI and sends the completion PendingIntent with the response (or error) as JSON extras.
		internal static bool ReceiveRedirect (Intent intent)
		{
			var uri = intent?.Data;
			PendingAuthorization p;
			lock (pending) {
				p = pending.LastOrDefault (x => uri != null && WithoutQuery (x.Request ["redirectUri"]) == WithoutQuery (uri));
				if (p == null)
					return false;
				pending.Remove (p);
			}
			var q = Query (uri);
			JavaObject response = null, error = null;
			if (q.TryGetValue ("error", out var e)) {
				q.TryGetValue ("error_description", out var description);
				q.TryGetValue ("error_uri", out var errorUri);
				error = OAuthError (AuthorizationError, e, description, errorUri);
			} else {
				var builder = New ("AuthorizationResponse$Builder", "request", p.Request);
				ResponseParameters (builder, q);
				response = Copy (builder, "AuthorizationResponse");
				if ((string) response ["state"] != (string) p.Request ["state"]) {
					error = OAuthError (AuthorizationError, "state_mismatch", "Response state param did not match request state", null);
					response = null;
				}
			}
			var fill = new Intent ();
			if (response != null)
				fill.PutExtra (ExtraResponse, new JSONObject (ToJson (response)).ToString ());
			else
				fill.PutExtra (ExtraException, new JSONObject (ToJson (error)).ToString ());
			p.Deliver (fill);
			return true;
		}
	}
}
