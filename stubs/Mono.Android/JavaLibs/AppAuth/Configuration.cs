// Stands in for net/lorbeno/appauth's configuration classes (AuthorizationServiceConfiguration, AuthorizationServiceDiscovery, AppAuthConfiguration), its connectivity package and internal/UriUtil.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Runtime;
using Java.Lang;
using Org.Json;
using AUri = Android.Net.Uri;

namespace JavaLibs.AppAuth {
	internal static partial class Library {
		const string ConfigurationCallbackSig = "(Lnet/lorbeno/appauth/AuthorizationServiceConfiguration;Lnet/lorbeno/appauth/AuthorizationException;)V";
		// Fields an OpenID discovery document must have.
		static readonly string [] discoveryRequired = { "issuer", "authorization_endpoint", "jwks_uri", "response_types_supported", "subject_types_supported", "id_token_signing_alg_values_supported" };
		// Defaults the OpenID discovery specification gives for absent fields.
		static readonly Dictionary<string, object> discoveryDefaults = new Dictionary<string, object> {
			["response_modes_supported"] = new [] { "query", "fragment" },
			["grant_types_supported"] = new [] { "authorization_code", "implicit" },
			["token_endpoint_auth_methods_supported"] = new [] { "client_secret_basic" },
			["claim_types_supported"] = new [] { "normal" },
			["request_uri_parameter_supported"] = true,
		};
		const string discoveryGetters = "getIssuer getAuthorizationEndpoint getTokenEndpoint getRegistrationEndpoint getUserinfoEndpoint getJwksUri getServiceDocumentation getOpPolicyUri getOpTosUri " +
			"isClaimsParameterSupported isRequestParameterSupported isRequestUriParameterSupported requireRequestUriRegistration getAcrValuesSupported getClaimTypesSupported getClaimsLocalesSupported " +
			"getClaimsSupported getDisplayValuesSupported getGrantTypesSupported getIdTokenEncryptionAlgorithmValuesSupported getIdTokenEncryptionEncodingValuesSupported getIdTokenSigningAlgorithmValuesSupported " +
			"getRequestObjectEncryptionAlgorithmValuesSupported getRequestObjectEncryptionEncodingValuesSupported getRequestObjectSigningAlgorithmValuesSupported getResponseModesSupported getResponseTypesSupported " +
			"getScopesSupported getSubjectTypesSupported getTokenEndpointAuthMethodsSupported getTokenEndpointAuthSigningAlgorithmValuesSupported getUiLocalesSupported " +
			"getUserinfoEncryptionAlgorithmValuesSupported getUserinfoEncryptionEncodingValuesSupported getUserinfoSigningAlgorithmValuesSupported";

		internal static JavaObject NewDiscovery (JSONObject json)
		{
			var d = new JavaObject (P + "AuthorizationServiceDiscovery");
			Discovery (d, json);
			return d;
		}

		static void Discovery (JavaObject d, JSONObject json)
		{
			var missing = discoveryRequired.FirstOrDefault (f => !json.values.TryGetValue (f, out var v) || v == null);
			if (missing != null)
				throw JNIEnv.Raise (New ("AuthorizationServiceDiscovery$MissingArgumentException", "missingField", missing, "message", "Missing mandatory configuration field: " + missing));
			d ["docJson"] = json;
		}

		// The document's value for a getter: getIdTokenEncryptionAlgorithmValuesSupported reads id_token_encryption_alg_values_supported.
		static object DiscoveryValue (JavaObject d, string getter)
		{
			var name = Regex.Replace (Regex.Replace (getter, "^(get|is)", ""), "(?<=[a-z])([A-Z])", "_$1").ToLowerInvariant ()
				.Replace ("_algorithm_", "_alg_").Replace ("_encoding_", "_enc_");
			var doc = ((JSONObject) d ["docJson"]).values;
			if (!doc.TryGetValue (name, out var v) || v == null)
				discoveryDefaults.TryGetValue (name, out v);
			if (getter.EndsWith ("Supported") && getter.StartsWith ("get"))
				return v == null ? null : new JavaList (((System.Collections.IEnumerable) v).Cast<object> ().Select (x => x.ToString ()));
			if (!getter.StartsWith ("get"))
				return v is bool b && b;
			return name == "issuer" ? v : ParseUri ((string) v);
		}

		static JavaObject NewConfiguration (JavaObject discovery)
		{
			var c = new JavaObject (P + "AuthorizationServiceConfiguration");
			Configuration (c, new object [] { discovery });
			return c;
		}

		static void Configuration (JavaObject c, object [] a)
		{
			if (a.Length == 1) {
				var d = (JavaObject) a [0];
				c ["discoveryDoc"] = d;
				a = new [] { DiscoveryValue (d, "getAuthorizationEndpoint"), DiscoveryValue (d, "getTokenEndpoint"), DiscoveryValue (d, "getRegistrationEndpoint") };
			}
			c ["authorizationEndpoint"] = a [0];
			c ["tokenEndpoint"] = a [1];
			c ["registrationEndpoint"] = a.Length > 2 ? a [2] : null;
		}

		static object DefaultConnectionBuilder => JavaClass.Get (P + "connectivity/DefaultConnectionBuilder").GetStatic ("INSTANCE");

		// Fetches and parses the discovery document, then calls back with the configuration or the error.
		static void Fetch (AUri uri, object callback, object connectionBuilder)
		{
			Background (() => {
				JavaObject config = null, error = null;
				try {
					var body = Http (connectionBuilder ?? DefaultConnectionBuilder, uri, "GET", null, null, null, out int status);
					if (status >= 400)
						throw new System.Net.WebException ("HTTP " + status + " from " + uri);
					config = NewConfiguration (NewDiscovery (new JSONObject (body)));
				} catch (Throwable e) when (!(e is JSONException)) {
					error = Error (General, InvalidDiscoveryDocument, "Invalid discovery document", e.Message);
				} catch (System.Exception e) {
					error = ErrorFor (e);
				}
				return () => JNIEnv.Call (callback, "onFetchConfigurationCompleted", ConfigurationCallbackSig, config, error);
			});
		}

		static void DefineConfiguration ()
		{
			Schema ("AuthorizationServiceConfiguration", "authorizationEndpoint:U! tokenEndpoint:U! registrationEndpoint:U discoveryDoc:D");
			Def ("AuthorizationServiceConfiguration")
				.On ("<init>", (s, a) => { Configuration (s, a); return null; })
				.JsonMethods ("AuthorizationServiceConfiguration")
				.On ("fetchFromIssuer", (s, a) => { Fetch (AUri.Parse (a [0].ToString ().TrimEnd ('/') + "/.well-known/openid-configuration"), a [1], null); return null; })
				.On ("fetchFromUrl", (s, a) => { Fetch ((AUri) a [0], a [1], a.Length > 2 ? a [2] : null); return null; });

			var discovery = Def ("AuthorizationServiceDiscovery").On ("<init>", (s, a) => { Discovery (s, (JSONObject) a [0]); return null; });
			foreach (var g in discoveryGetters.Split (' '))
				discovery.On (g, (s, a) => DiscoveryValue (s, g));
			Def ("AuthorizationServiceDiscovery$MissingArgumentException", "java/lang/Exception").Getters ("getMissingField:missingField")
				.On ("<init>", (s, a) => { s ["missingField"] = a [0]; s ["message"] = "Missing mandatory configuration field: " + a [0]; return null; });

			var defaults = Def ("AppAuthConfiguration");
			defaults.Getters ("getBrowserMatcher:browserMatcher getConnectionBuilder:connectionBuilder");
			defaults.Statics ["DEFAULT"] = (Func<object>) (() => New ("AppAuthConfiguration", "browserMatcher", JavaClass.Get (P + "browser/AnyBrowserMatcher").GetStatic ("INSTANCE"), "connectionBuilder", DefaultConnectionBuilder));
			Def ("AppAuthConfiguration$Builder").Setters ("setBrowserMatcher:browserMatcher setConnectionBuilder:connectionBuilder")
				.On ("<init>", (s, a) => { var d = (JavaObject) defaults.GetStatic ("DEFAULT"); s ["browserMatcher"] = d ["browserMatcher"]; s ["connectionBuilder"] = d ["connectionBuilder"]; return null; })
				.On ("build", (s, a) => Copy (s, "AppAuthConfiguration"));

			Def ("connectivity/ConnectionBuilder");
			var connections = Def ("connectivity/DefaultConnectionBuilder", null, "connectivity/ConnectionBuilder")
				.On ("openConnection", (s, a) => {
					var c = new Java.Net.HttpURLConnection (a [0].ToString ());
					c.Request.Timeout = 15000;
					return c;
				});
			connections.Statics ["INSTANCE"] = (Func<object>) (() => new JavaObject (connections));

			Def ("internal/UriUtil")
				.On ("appendQueryParameterIfNotNull", (s, a) => { if (a [2] != null) ((AUri.Builder) a [0]).AppendQueryParameter ((string) a [1], a [2].ToString ()); return null; })
				.On ("formUrlDecode", (s, a) => new JavaList (FormDecode ((string) a [0]).Select (p => new Android.Support.V4.Util.Pair (p.Key, p.Value))))
				.On ("formUrlDecodeUnique", (s, a) => Map (FormDecode ((string) a [0]).GroupBy (p => p.Key).Select (g => g.First ())))
				.On ("formUrlEncode", (s, a) => FormEncode (Dict (a [0])))
				.On ("getLongQueryParameter", (s, a) => Query ((AUri) a [0]).TryGetValue ((string) a [1], out var v) && long.TryParse (v, out var n) ? new Long (n) : null)
				.On ("parseUriIfAvailable", (s, a) => ParseUri ((string) a [0]))
				.On ("toCustomTabUriBundle", (s, a) => new JavaList (((object []) a [0]).Skip ((int) a [1]).Where (u => u != null).Select (u => {
					var b = new Android.OS.Bundle ();
					b.PutParcelable ("android.support.customtabs.otherurls.URL", (AUri) u);
					return b;
				})));
		}
	}
}
