// Stand-in for the sign-in server at identity.example (Okta-style OAuth 2.0 / OpenID: discovery, authorize with a login form, token, client registration, logout).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;
using System.Xml.Linq;

namespace Servers
{
	public partial class Server
	{
		class Grant
		{
			public string Client, RedirectUri, Challenge, ChallengeMethod, Scope, Nonce;
			public XElement User;
			public DateTime Expires;
		}

		/// <summary>
		/// The ID-token signing key is a random value made when this object is created, so tokens
		/// stop verifying after a restart. Under OpenID Connect, a real provider signs HS256 ID
		/// tokens with the client's secret. Here the key comes from this object instead, so only
		/// this server's ReadIdToken can check them.
		/// </summary>
		readonly byte[] signingKey = Encoding.ASCII.GetBytes(Store.NewToken(32));
		readonly Dictionary<string, Grant> codes = new Dictionary<string, Grant>(), refreshTokens = new Dictionary<string, Grant>();
		static readonly JavaScriptSerializer json = new JavaScriptSerializer();

		public string Issuer => Store.Setting("IdentityBase") + "/oauth2/" + Store.Setting("AuthorizationServerId");

		Response Identity(Request r)
		{
			var p = r.Path.Split('/');
			if (p.Length != 5 || p[2] != Store.Setting("AuthorizationServerId")) return Response.Html(404, "Not Found", "");
			switch (p[3] + "/" + p[4])
			{
				case ".well-known/openid-configuration": return Discovery();
				case "v1/authorize": return r.Method == "POST" ? SignIn(r.Form) : LoginForm(r.QueryArgs);
				case "v1/token": return Token(r);
				case "v1/clients": return Register(r);
				case "v1/logout": return Logout(r.QueryArgs);
				// The key set is always empty in this stub. A real OpenID provider publishes its
				// verification keys at jwks_uri, but the HS256 key used here is never exposed, so
				// no client can verify an ID token from it.
				case "v1/keys": return Json(200, new Dictionary<string, object> { ["keys"] = new object[0] });
			}
			return Response.Html(404, "Not Found", "");
		}

		Response Discovery()
		{
			var v1 = Issuer + "/v1/";
			return Json(200, new Dictionary<string, object>
			{
				["issuer"] = Issuer,
				["authorization_endpoint"] = v1 + "authorize",
				["token_endpoint"] = v1 + "token",
				["registration_endpoint"] = v1 + "clients",
				["end_session_endpoint"] = v1 + "logout",
				["jwks_uri"] = v1 + "keys",
				["response_types_supported"] = new[] { "code" },
				["subject_types_supported"] = new[] { "public" },
				["id_token_signing_alg_values_supported"] = new[] { "HS256" },
				["scopes_supported"] = (Store.Setting("Scopes") ?? "").Split(' '),
				["grant_types_supported"] = new[] { "authorization_code", "refresh_token" },
				["token_endpoint_auth_methods_supported"] = new[] { "client_secret_basic", "client_secret_post", "none" },
				["code_challenge_methods_supported"] = new[] { "S256", "plain" },
				["claims_supported"] = new[] { "iss", "sub", "aud", "iat", "exp", "auth_time", "nonce", "name", "email", "preferred_username" },
			});
		}

		XElement Client(string id) => id == null ? null : Store.Rows("Clients").FirstOrDefault(c => (string)c.Attribute("ClientID") == id);

		bool Registered(XElement client, string redirectUri) => client != null && redirectUri != null &&
			((string)client.Attribute("RedirectUris") ?? "").Split(' ').Contains(redirectUri);

		static string WithQuery(string uri, params string[] pairs)
		{
			var q = new List<string>();
			for (int i = 0; i < pairs.Length; i += 2)
				if (pairs[i + 1] != null) q.Add(pairs[i] + "=" + Uri.EscapeDataString(pairs[i + 1]));
			return uri + (uri.Contains("?") ? "&" : "?") + string.Join("&", q);
		}

		static string Get(Dictionary<string, string> d, string key) => d.TryGetValue(key, out var v) && v != "" ? v : null;

		/// <summary>GET authorize: the login form, carrying the request's parameters as hidden fields.</summary>
		Response LoginForm(Dictionary<string, string> q)
		{
			if (!Registered(Client(Get(q, "client_id")), Get(q, "redirect_uri"))) return Response.Html(400, "Sign-in error", "<p>Unknown client_id or redirect_uri.</p>");
			if (Get(q, "response_type") != "code") return Response.Redirect(WithQuery(q["redirect_uri"], "error", "unsupported_response_type", "state", Get(q, "state")));
			var hidden = new StringBuilder();
			foreach (var k in new[] { "client_id", "redirect_uri", "response_type", "scope", "state", "nonce", "code_challenge", "code_challenge_method" })
				if (Get(q, k) != null) hidden.Append("<input type=\"hidden\" name=\"" + k + "\" value=\"" + WebUtility.HtmlEncode(q[k]) + "\"/>");
			return Response.Html(200, "Sign In", "<form method=\"post\" action=\"" + Issuer + "/v1/authorize\">" + hidden +
				"<p><label>Username <input type=\"text\" name=\"username\"/></label></p>" +
				"<p><label>Password <input type=\"password\" name=\"password\"/></label></p>" +
				"<p><input type=\"submit\" value=\"Sign In\"/></p></form>");
		}

		/// <summary>POST authorize: checks the user and redirects back with a code, or with error=access_denied.</summary>
		Response SignIn(Dictionary<string, string> f)
		{
			var redirect = Get(f, "redirect_uri");
			if (!Registered(Client(Get(f, "client_id")), redirect)) return Response.Html(400, "Sign-in error", "<p>Unknown client_id or redirect_uri.</p>");
			var user = Store.Find("Users", "UserLoginID", Get(f, "username") ?? "") ?? Store.Find("Users", "UserEmail", Get(f, "username") ?? "");
			if (user == null || Store.Sha1(Get(f, "password")) != (string)user.Attribute("PasswordSha1"))
				return Response.Redirect(WithQuery(redirect, "error", "access_denied", "error_description", "Sign-in failed: wrong username or password", "state", Get(f, "state")));
			var code = Store.NewToken(16);
			codes[code] = new Grant
			{
				Client = f["client_id"], RedirectUri = redirect, Scope = Get(f, "scope") ?? "", Nonce = Get(f, "nonce"), User = user,
				Challenge = Get(f, "code_challenge"), ChallengeMethod = Get(f, "code_challenge_method") ?? "plain", Expires = DateTime.UtcNow.AddMinutes(5),
			};
			return Response.Redirect(WithQuery(redirect, "code", code, "state", Get(f, "state")));
		}

		static Response Json(int status, object o) => new Response(status, "application/json", json.Serialize(o));

		static Response Error(int status, string error, string description) =>
			Json(status, new Dictionary<string, object> { ["error"] = error, ["error_description"] = description });

		Response Token(Request r)
		{
			if (r.Method != "POST") return Error(400, "invalid_request", "The token endpoint takes POST");
			var f = r.Form;
			string id = Get(f, "client_id"), secret = Get(f, "client_secret");
			var basic = r.Header("Authorization");
			if (basic != null && basic.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
			{
				var pair = Encoding.UTF8.GetString(Convert.FromBase64String(basic.Substring(6).Trim())).Split(new[] { ':' }, 2);
				id = WebUtility.UrlDecode(pair[0]);
				secret = pair.Length > 1 ? WebUtility.UrlDecode(pair[1]) : null;
			}
			var client = Client(id);
			if (client == null || (string)client.Attribute("Secret") != null && (string)client.Attribute("Secret") != secret)
				return Error(401, "invalid_client", "Client authentication failed");

			Grant g;
			string refresh = null;
			switch (Get(f, "grant_type"))
			{
				case "authorization_code":
					var code = Get(f, "code") ?? "";
					if (!codes.TryGetValue(code, out g) || g.Expires < DateTime.UtcNow || g.Client != id)
						return Error(400, "invalid_grant", "The authorization code is invalid or expired");
					codes.Remove(code);
					if (g.RedirectUri != Get(f, "redirect_uri")) return Error(400, "invalid_grant", "redirect_uri does not match the authorization request");
					if (g.Challenge != null && !Pkce(g, Get(f, "code_verifier"))) return Error(400, "invalid_grant", "PKCE verification failed");
					break;
				case "refresh_token":
					refresh = Get(f, "refresh_token") ?? "";
					if (!refreshTokens.TryGetValue(refresh, out g) || g.Client != id) return Error(400, "invalid_grant", "The refresh token is invalid");
					break;
				case null:
					return Error(400, "invalid_request", "grant_type is required");
				default:
					return Error(400, "unsupported_grant_type", "Supported: authorization_code, refresh_token");
			}
			return Json(200, Tokens(g, refresh));
		}

		static bool Pkce(Grant g, string verifier)
		{
			if (verifier == null) return false;
			if (g.ChallengeMethod != "S256") return verifier == g.Challenge;
			using (var sha = SHA256.Create()) return B64(sha.ComputeHash(Encoding.ASCII.GetBytes(verifier))) == g.Challenge;
		}

		Dictionary<string, object> Tokens(Grant g, string refresh)
		{
			long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds(), life = Store.SettingInt("TokenSeconds", 3600);
			var scopes = g.Scope.Split(' ');
			var res = new Dictionary<string, object> { ["access_token"] = Store.NewToken(24), ["token_type"] = "Bearer", ["expires_in"] = life, ["scope"] = g.Scope };
			if (scopes.Contains("openid"))
			{
				var claims = new Dictionary<string, object>
				{
					["iss"] = Issuer, ["aud"] = g.Client, ["sub"] = (string)g.User.Attribute("OktaID"), ["iat"] = now, ["exp"] = now + life, ["auth_time"] = now,
					["name"] = (string)g.User.Attribute("UserName"), ["email"] = (string)g.User.Attribute("UserEmail"), ["preferred_username"] = (string)g.User.Attribute("UserLoginID"),
				};
				if (g.Nonce != null && refresh == null) claims["nonce"] = g.Nonce;
				res["id_token"] = Jwt(claims);
			}
			if (scopes.Contains("offline_access"))
			{
				res["refresh_token"] = refresh ?? Store.NewToken(24);
				refreshTokens[(string)res["refresh_token"]] = g;
			}
			return res;
		}

		static string B64(byte[] b) => Convert.ToBase64String(b).TrimEnd('=').Replace('+', '-').Replace('/', '_');

		static byte[] FromB64(string s)
		{
			s = s.Replace('-', '+').Replace('_', '/');
			return Convert.FromBase64String(s + new string('=', (4 - s.Length % 4) % 4));
		}

		string Sign(string data)
		{
			using (var h = new HMACSHA256(signingKey)) return B64(h.ComputeHash(Encoding.ASCII.GetBytes(data)));
		}

		string Jwt(Dictionary<string, object> claims)
		{
			var data = B64(Encoding.UTF8.GetBytes("{\"alg\":\"HS256\",\"typ\":\"JWT\"}")) + "." + B64(Encoding.UTF8.GetBytes(json.Serialize(claims)));
			return data + "." + Sign(data);
		}

		/// <summary>The claims of an id_token this server signed, or null; unless <paramref name="allowExpired"/>, also null once expired.</summary>
		public Dictionary<string, object> ReadIdToken(string token, bool allowExpired = false)
		{
			var p = (token ?? "").Split('.');
			if (p.Length != 3 || Sign(p[0] + "." + p[1]) != p[2]) return null;
			var claims = json.Deserialize<Dictionary<string, object>>(Encoding.UTF8.GetString(FromB64(p[1])));
			if ((string)claims["iss"] != Issuer) return null;
			return allowExpired || Convert.ToInt64(claims["exp"]) > DateTimeOffset.UtcNow.ToUnixTimeSeconds() ? claims : null;
		}

		/// <summary>Dynamic client registration: a JSON client description in, the new client's id and secret out.</summary>
		Response Register(Request r)
		{
			Dictionary<string, object> req;
			try { req = json.Deserialize<Dictionary<string, object>>(r.Text); }
			catch (Exception) { req = null; }
			if (r.Method != "POST" || req == null) return Error(400, "invalid_client_metadata", "A JSON client description is required");
			var uris = (req.TryGetValue("redirect_uris", out var u) ? u as System.Collections.ArrayList : null)?.OfType<string>().ToArray();
			if (uris == null || uris.Length == 0) return Error(400, "invalid_redirect_uri", "redirect_uris is required");
			var method = req.TryGetValue("token_endpoint_auth_method", out var m) ? m as string : "client_secret_basic";
			var client = new XElement("Client", new XAttribute("ClientID", "0oa" + Store.NewToken(8)), new XAttribute("RedirectUris", string.Join(" ", uris)));
			if (method != "none") client.SetAttributeValue("Secret", Store.NewToken(20));
			Store.Add("Clients", client);
			var res = new Dictionary<string, object>
			{
				["client_id"] = (string)client.Attribute("ClientID"), ["client_id_issued_at"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
				["redirect_uris"] = uris, ["token_endpoint_auth_method"] = method,
				["grant_types"] = req.TryGetValue("grant_types", out var gt) ? gt : new[] { "authorization_code" },
				["response_types"] = req.TryGetValue("response_types", out var rt) ? rt : new[] { "code" },
				["application_type"] = req.TryGetValue("application_type", out var at) ? at : "native",
			};
			if (method != "none")
			{
				res["client_secret"] = (string)client.Attribute("Secret");
				res["client_secret_expires_at"] = 0;
			}
			return Json(201, res);
		}

		/// <summary>Ends the sign-in of the id_token_hint's user at its client (its refresh tokens stop working).</summary>
		Response Logout(Dictionary<string, string> q)
		{
			var claims = ReadIdToken(Get(q, "id_token_hint"), true);
			if (claims == null) return Response.Html(400, "Sign-out error", "<p>id_token_hint is missing or not valid.</p>");
			var client = (string)claims["aud"];
			foreach (var t in refreshTokens.Where(t => t.Value.Client == client && (string)t.Value.User.Attribute("OktaID") == (string)claims["sub"]).Select(t => t.Key).ToList())
				refreshTokens.Remove(t);
			var back = Get(q, "post_logout_redirect_uri");
			if (back == null) return Response.Html(200, "Signed out", "<p>You have been signed out.</p>");
			return Registered(Client(client), back) ? Response.Redirect(WithQuery(back, "state", Get(q, "state"))) : Response.Html(400, "Sign-out error", "<p>post_logout_redirect_uri is not registered.</p>");
		}
	}
}
