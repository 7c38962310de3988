// Stands in for net/lorbeno/appauth's token classes (TokenRequest, TokenResponse, ClientSecretBasic/Post, NoClientAuthentication) and AuthState.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Lang;
using Org.Json;
using AUri = Android.Net.Uri;

namespace JavaLibs.AppAuth {
	internal static partial class Library {
		const string ActionSig = "(Ljava/lang/String;Ljava/lang/String;Lnet/lorbeno/appauth/AuthorizationException;)V";
		internal const int TokenResponseConstructionError = 6;
		// AuthState.EXPIRY_TIME_TOLERANCE_MS: a token expiring within this time counts as expired.
		const long ExpiryTimeToleranceMs = 60000;

		static Dictionary<string, string> TokenParameters (JavaObject request)
		{
			var p = new Dictionary<string, string> { ["grant_type"] = (string) request ["grantType"] };
			foreach (var f in new [] { "redirect_uri:redirectUri", "code:authorizationCode", "refresh_token:refreshToken", "code_verifier:codeVerifier", "scope:scope" }.Select (x => x.Split (':')))
				if (request [f [1]] != null)
					p [f [0]] = request [f [1]].ToString ();
			foreach (var e in Dict (request ["additionalParameters"]))
				p [e.Key] = e.Value;
			return p;
		}

		// An error reply: the OAuth error in its JSON body, else a server error.
		static JavaObject ReplyError (int type, int status, string body)
		{
			try {
				var json = new JSONObject (body).values;
				if (json.TryGetValue ("error", out var e) && e != null)
					return OAuthError (type, e.ToString (), json.TryGetValue ("error_description", out var d) ? d?.ToString () : null, json.TryGetValue ("error_uri", out var u) ? u?.ToString () : null);
			} catch (JSONException) {
			}
			return Error (General, ServerError, "Server error", "HTTP " + status);
		}

		internal static void PerformTokenRequest (JavaObject service, JavaObject request, object clientAuthentication, Action<JavaObject, JavaObject> done)
		{
			var builder = ((JavaObject) service ["clientConfiguration"]) ["connectionBuilder"];
			var auth = clientAuthentication ?? JavaClass.Get (P + "NoClientAuthentication").GetStatic ("INSTANCE");
			Background (() => {
				JavaObject response = null, error = null;
				try {
					var form = TokenParameters (request);
					var clientId = (string) request ["clientId"];
					foreach (var e in Dict (JNIEnv.Call (auth, "getRequestParameters", "(Ljava/lang/String;)Ljava/util/Map;", clientId)))
						form [e.Key] = e.Value;
					var headers = Dict (JNIEnv.Call (auth, "getRequestHeaders", "(Ljava/lang/String;)Ljava/util/Map;", clientId));
					var body = Http (builder, (AUri) ((JavaObject) request ["configuration"]) ["tokenEndpoint"], "POST", "application/x-www-form-urlencoded", FormEncode (form), headers, out int status);
					if (status >= 400)
						error = ReplyError (TokenError, status, body);
					else {
						var json = new JSONObject (body).values;
						if (!json.ContainsKey ("access_token"))
							error = Error (General, TokenResponseConstructionError, "Invalid token response", "Missing mandatory field: access_token");
						else {
							response = New ("TokenResponse", "request", request);
							ResponseParameters (response, json.Select (e => new KeyValuePair<string, string> (e.Key, e.Value?.ToString ())));
							response.Fields.Remove ("state");
						}
					}
				} catch (System.Exception e) {
					error = ErrorFor (e);
				}
				return () => done (response, error);
			});
		}

		static void DefineTokens ()
		{
			Schema ("TokenRequest", "configuration:AuthorizationServiceConfiguration! clientId! grantType! redirectUri:U scope authorizationCode refreshToken codeVerifier additionalParameters:M");
			Def ("TokenRequest").JsonMethods ("TokenRequest")
				.On ("getRequestParameters", (s, a) => Map (TokenParameters (s)))
				.On ("getScopeSet", (s, a) => ScopeSet (s ["scope"]));
			Def ("TokenRequest$Builder")
				.On ("<init>", (s, a) => { s ["configuration"] = a [0]; s ["clientId"] = a [1]; s ["additionalParameters"] = Map (new Dictionary<string, string> ()); return null; })
				.Setters ("setConfiguration:configuration setClientId:clientId setGrantType:grantType setRedirectUri:redirectUri setAuthorizationCode:authorizationCode setRefreshToken:refreshToken setCodeVerifier:codeVerifier")
				.On ("setScope setScopes", (s, a) => { s ["scope"] = Scopes (a [0]); return s; })
				.On ("setAdditionalParameters", (s, a) => { s ["additionalParameters"] = Map (Dict (a [0])); return s; })
				.On ("build", (s, a) => {
					var r = Copy (s, "TokenRequest");
					// Failures here are raised as a checked java.lang.Exception. The library's
					// builder throws unchecked exceptions such as IllegalStateException, so Java
					// code that catches only those types will miss these.
					if (r ["grantType"] == null)
						r ["grantType"] = r ["authorizationCode"] != null ? "authorization_code" : r ["refreshToken"] != null ? "refresh_token" : throw new Java.Lang.Exception ("grant type not specified and cannot be inferred");
					if ((string) r ["grantType"] == "authorization_code" && (r ["authorizationCode"] == null || r ["redirectUri"] == null))
						throw new Java.Lang.Exception ("authorization code and redirect URI must be specified for grant_type authorization_code");
					if ((string) r ["grantType"] == "refresh_token" && r ["refreshToken"] == null)
						throw new Java.Lang.Exception ("refresh token must be specified for grant_type refresh_token");
					return r;
				});
			Schema ("TokenResponse", "request:TokenRequest! tokenType accessToken accessTokenExpirationTime:L idToken refreshToken scope additionalParameters:M");
			Def ("TokenResponse").JsonMethods ("TokenResponse");

			Def ("ClientAuthentication");
			var none = Def ("NoClientAuthentication", null, "ClientAuthentication")
				.On ("getRequestHeaders", (s, a) => null)
				.On ("getRequestParameters", (s, a) => Map (new Dictionary<string, string> { ["client_id"] = (string) a [0] }));
			none.Statics ["INSTANCE"] = (Func<object>) (() => new JavaObject (none));
			Def ("ClientSecretPost", null, "ClientAuthentication")
				.On ("<init>", (s, a) => { s ["clientSecret"] = a [0]; return null; })
				.On ("getRequestHeaders", (s, a) => null)
				.On ("getRequestParameters", (s, a) => Map (new Dictionary<string, string> { ["client_id"] = (string) a [0], ["client_secret"] = (string) s ["clientSecret"] }));
			// Client id and secret are escaped with Uri.EscapeDataString, which writes a space as
			// %20. The library form-url-encodes them, which writes a space as '+', so the Basic
			// header can differ for such credentials.
			Def ("ClientSecretBasic", null, "ClientAuthentication")
				.On ("<init>", (s, a) => { s ["clientSecret"] = a [0]; return null; })
				.On ("getRequestParameters", (s, a) => null)
				.On ("getRequestHeaders", (s, a) => Map (new Dictionary<string, string> {
					["Authorization"] = "Basic " + Convert.ToBase64String (Encoding.UTF8.GetBytes (Uri.EscapeDataString ((string) a [0]) + ":" + Uri.EscapeDataString ((string) s ["clientSecret"])))
				}));
			Def ("ClientAuthentication$UnsupportedAuthenticationMethod", "java/lang/Exception");
		}

		// AuthState

		static JavaObject Get (JavaObject r, string field) => r? [field] as JavaObject;

		// A token value: the last token response's, else the last authorization response's; none after an authorization error.
		static object Current (JavaObject state, string field)
		{
			if (state ["authorizationException"] != null)
				return null;
			var token = Get (state, "lastTokenResponse");
			if (token != null && (token [field] != null || field == "accessTokenExpirationTime" && token ["accessToken"] != null))
				return token [field];
			return Get (state, "lastAuthorizationResponse")? [field];
		}

		static bool NeedsTokenRefresh (JavaObject state)
		{
			if (state ["needsTokenRefresh"] is bool forced && forced)
				return true;
			var expires = Num (Current (state, "accessTokenExpirationTime"));
			return expires == null ? Current (state, "accessToken") == null : expires <= Now + ExpiryTimeToleranceMs;
		}

		static object ClientAuthentication (JavaObject state)
		{
			var registration = Get (state, "lastRegistrationResponse");
			var secret = registration? ["clientSecret"];
			if (secret == null)
				return JavaClass.Get (P + "NoClientAuthentication").GetStatic ("INSTANCE");
			switch ((string) registration ["tokenEndpointAuthMethod"]) {
			case null: case "client_secret_basic": return New ("ClientSecretBasic", "clientSecret", secret);
			case "client_secret_post": return New ("ClientSecretPost", "clientSecret", secret);
			case "none": return JavaClass.Get (P + "NoClientAuthentication").GetStatic ("INSTANCE");
			default:
				throw JNIEnv.Raise (New ("ClientAuthentication$UnsupportedAuthenticationMethod", "message", "Unsupported client authentication method: " + registration ["tokenEndpointAuthMethod"]));
			}
		}

		static JavaObject RefreshRequest (JavaObject state, object additionalParameters)
		{
			// Both failures are thrown as java.lang.Exception, whereas the library's
			// createTokenRefreshRequest throws IllegalStateException.
			if (state ["refreshToken"] == null)
				throw new Java.Lang.Exception ("No refresh token available for refresh request");
			var request = Get (Get (state, "lastAuthorizationResponse"), "request") ?? throw new Java.Lang.Exception ("No authorization configuration available for refresh request");
			return New ("TokenRequest", "configuration", request ["configuration"], "clientId", request ["clientId"], "grantType", "refresh_token",
				"refreshToken", state ["refreshToken"], "additionalParameters", Map (Dict (additionalParameters)));
		}

		static void Update (JavaObject state, JavaObject response, JavaObject error)
		{
			if (response?.Class.Name == P + "RegistrationResponse") {
				foreach (var f in new [] { "refreshToken", "scope", "lastAuthorizationResponse", "lastTokenResponse", "authorizationException" })
					state [f] = null;
				state ["lastRegistrationResponse"] = response;
				state ["config"] = Get (Get (response, "request"), "configuration");
				return;
			}
			bool token = response?.Class.Name == P + "TokenResponse" || error != null && (int) error ["type"] == TokenError;
			// If a response and an error are both given, only the error is applied. The library's
			// update methods refuse that case and require exactly one of the two to be non-null.
			if (error != null) {
				if ((int) error ["type"] == (token ? TokenError : AuthorizationError))
					state ["authorizationException"] = error;
				return;
			}
			if (token) {
				state ["lastTokenResponse"] = response;
				state ["scope"] = response ["scope"] ?? state ["scope"];
				state ["refreshToken"] = response ["refreshToken"] ?? state ["refreshToken"];
				state ["needsTokenRefresh"] = false;
			} else {
				foreach (var f in new [] { "refreshToken", "lastTokenResponse", "authorizationException" })
					state [f] = null;
				state ["lastAuthorizationResponse"] = response;
				state ["config"] = null;
				state ["scope"] = response ["scope"] ?? Get (response, "request") ["scope"];
			}
		}

		static void DefineAuthState ()
		{
			Schema ("AuthState", "config:AuthorizationServiceConfiguration refreshToken scope lastAuthorizationResponse:AuthorizationResponse lastTokenResponse:TokenResponse lastRegistrationResponse:RegistrationResponse authorizationException:AuthorizationException needsTokenRefresh:Z");
			Schema ("AuthorizationException", "type:I code:I error errorDescription errorUri:U message");
			Def ("AuthState").JsonMethods ("AuthState")
				.On ("<init>", (s, a) => {
					if (a.Length == 1 && Rec (a [0])?.Class.Name == P + "AuthorizationServiceConfiguration")
						s ["config"] = a [0];
					else if (a.Length == 1)
						Update (s, (JavaObject) a [0], null);
					else if (a.Length > 1) {
						Update (s, (JavaObject) a [0], Rec (a [a.Length - 1]));
						if (a.Length == 3)
							Update (s, (JavaObject) a [1], Rec (a [2]));
					}
					return null;
				})
				.On ("update", (s, a) => { Update (s, (JavaObject) a [0], a.Length > 1 ? Rec (a [1]) : null); return null; })
				.On ("getAccessToken", (s, a) => Current (s, "accessToken"))
				.On ("getAccessTokenExpirationTime", (s, a) => Current (s, "accessTokenExpirationTime"))
				.On ("getIdToken", (s, a) => Current (s, "idToken"))
				.Getters ("getRefreshToken:refreshToken getScope:scope getAuthorizationException:authorizationException getLastAuthorizationResponse:lastAuthorizationResponse getLastTokenResponse:lastTokenResponse getLastRegistrationResponse:lastRegistrationResponse")
				.On ("getScopeSet", (s, a) => ScopeSet (s ["scope"]))
				.On ("getAuthorizationServiceConfiguration", (s, a) => Get (Get (s, "lastAuthorizationResponse"), "request")? ["configuration"] ?? s ["config"])
				.On ("getClientSecret", (s, a) => Get (s, "lastRegistrationResponse")? ["clientSecret"])
				.On ("getClientSecretExpirationTime", (s, a) => Get (s, "lastRegistrationResponse")? ["clientSecretExpiresAt"])
				.On ("hasClientSecretExpired", (s, a) => Get (s, "lastRegistrationResponse") is JavaObject r && SecretExpired (r))
				.On ("getClientAuthentication", (s, a) => ClientAuthentication (s))
				.On ("isAuthorized", (s, a) => s ["authorizationException"] == null && (Current (s, "accessToken") != null || Current (s, "idToken") != null))
				.On ("getNeedsTokenRefresh", (s, a) => NeedsTokenRefresh (s))
				.On ("setNeedsTokenRefresh", (s, a) => { s ["needsTokenRefresh"] = a [0]; return null; })
				.On ("createTokenRefreshRequest", (s, a) => RefreshRequest (s, a.Length > 0 ? a [0] : null))
				.On ("performActionWithFreshTokens", (s, a) => {
					var service = (JavaObject) a [0];
					var action = a [a.Length - 1];
					var clientAuth = a.Length > 2 && Rec (a [1])?.Class.Is (P + "ClientAuthentication") == true ? a [1] : null;
					var parameters = a.Length > 2 && a [a.Length - 2] is JavaDictionary d ? d : null;
					if (!NeedsTokenRefresh (s)) {
						JNIEnv.Call (action, "execute", ActionSig, Current (s, "accessToken"), Current (s, "idToken"), null);
						return null;
					}
					if (s ["refreshToken"] == null) {
						// This is reported with the general server-error template. The library
						// reports a missing refresh token with its authorization-request client
						// error.
						JNIEnv.Call (action, "execute", ActionSig, null, null, Error (General, ServerError, "No refresh token available and token have expired"));
						return null;
					}
					// Each call starts its own refresh request. The library instead queues actions
					// that arrive while a refresh is running and answers them all from the one
					// request.
					PerformTokenRequest (service, RefreshRequest (s, parameters), clientAuth ?? ClientAuthentication (s), (response, error) => {
						Update (s, response, error);
						JNIEnv.Call (action, "execute", ActionSig, Current (s, "accessToken"), Current (s, "idToken"), error);
					});
					return null;
				});
		}
	}
}
