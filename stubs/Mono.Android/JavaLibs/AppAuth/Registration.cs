// Stands in for net/lorbeno/appauth's dynamic client registration (RFC 7591): RegistrationRequest, RegistrationResponse and their builders.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Lang;
using Org.Json;
using AUri = Android.Net.Uri;

namespace JavaLibs.AppAuth {
	internal static partial class Library {
		internal const int InvalidRegistrationResponse = 7;

		static bool SecretExpired (JavaObject registration) =>
			Num (registration ["clientSecretExpiresAt"]) is long t && t != 0 && DateTimeOffset.UtcNow.ToUnixTimeSeconds () > t;

		// The request's body as the registration endpoint takes it.
		static string RegistrationBody (JavaObject r)
		{
			var d = new Dictionary<string, object> ();
			foreach (var f in new [] { "redirect_uris:redirectUris", "application_type:applicationType", "response_types:responseTypes", "grant_types:grantTypes", "subject_type:subjectType", "token_endpoint_auth_method:tokenEndpointAuthenticationMethod" }.Select (x => x.Split (':')))
				if (r [f [1]] is object v)
					d [f [0]] = v is JavaList l ? l.items.Select (x => (object) x.ToString ()).ToList () : v;
			foreach (var e in Dict (r ["additionalParameters"]))
				d [e.Key] = e.Value;
			return new JSONObject (d).ToString ();
		}

		// RegistrationResponse.Builder.fromResponseJson: the known fields, the others as additional parameters.
		static void RegistrationFields (JavaObject builder, Dictionary<string, object> json)
		{
			string Need (string name) => json.TryGetValue (name, out var v) && v != null ? v.ToString ()
				: throw JNIEnv.Raise (New ("RegistrationResponse$MissingArgumentException", "missingField", name, "message", "Missing mandatory registration field: " + name));
			builder ["clientId"] = Need ("client_id");
			var rest = new Dictionary<string, string> ();
			foreach (var e in json)
				switch (e.Key) {
				case "client_id": break;
				case "client_id_issued_at": builder ["clientIdIssuedAt"] = new Long (Convert.ToInt64 (e.Value)); break;
				case "client_secret":
					builder ["clientSecret"] = e.Value;
					builder ["clientSecretExpiresAt"] = new Long (Convert.ToInt64 (Need ("client_secret_expires_at")));
					break;
				case "client_secret_expires_at": break;
				case "registration_access_token": builder ["registrationAccessToken"] = e.Value; Need ("registration_client_uri"); break;
				case "registration_client_uri": builder ["registrationClientUri"] = ParseUri ((string) e.Value); Need ("registration_access_token"); break;
				case "token_endpoint_auth_method": builder ["tokenEndpointAuthMethod"] = e.Value; break;
				default: rest [e.Key] = e.Value is IEnumerable<object> list ? string.Join (" ", list) : e.Value?.ToString (); break;
				}
			builder ["additionalParameters"] = Map (rest);
		}

		static void PerformRegistrationRequest (JavaObject service, JavaObject request, Action<JavaObject, JavaObject> done)
		{
			var builder = ((JavaObject) service ["clientConfiguration"]) ["connectionBuilder"];
			Background (() => {
				JavaObject response = null, error = null;
				try {
					var body = Http (builder, (AUri) ((JavaObject) request ["configuration"]) ["registrationEndpoint"], "POST", "application/json", RegistrationBody (request), null, out int status);
					if (status >= 400)
						error = ReplyError (RegistrationError, status, body);
					else {
						response = New ("RegistrationResponse", "request", request);
						RegistrationFields (response, new JSONObject (body).values);
					}
				} catch (Throwable e) when (!(e is JSONException)) {
					response = null;
					error = Error (General, InvalidRegistrationResponse, "Invalid registration response", e.Message);
				} catch (System.Exception e) {
					response = null;
					error = ErrorFor (e);
				}
				return () => done (response, error);
			});
		}

		static void DefineRegistration ()
		{
			Schema ("RegistrationRequest", "configuration:AuthorizationServiceConfiguration! redirectUris:AU! responseTypes:A grantTypes:A applicationType subjectType tokenEndpointAuthenticationMethod additionalParameters:M");
			Def ("RegistrationRequest").JsonMethods ("RegistrationRequest").On ("toJsonString", (s, a) => RegistrationBody (s));
			// Additional parameters are stored as given. The library's setAdditionalParameters
			// rejects a name that belongs to a built-in registration parameter, and this stub does
			// not check for that.
			Def ("RegistrationRequest$Builder")
				.On ("<init>", (s, a) => { s ["configuration"] = a [0]; s ["redirectUris"] = ListOf (a [1]); s ["additionalParameters"] = Map (new Dictionary<string, string> ()); return null; })
				.Setters ("setConfiguration:configuration setSubjectType:subjectType setTokenEndpointAuthenticationMethod:tokenEndpointAuthenticationMethod")
				.Setters ("setRedirectUriValues:redirectUris setResponseTypeValues:responseTypes setGrantTypeValues:grantTypes", ListOf)
				.Setters ("setAdditionalParameters:additionalParameters", v => Map (Dict (v)))
				.On ("build", (s, a) => {
					var r = Copy (s, "RegistrationRequest");
					r ["applicationType"] = "native";
					return r;
				});

			Schema ("RegistrationResponse", "request:RegistrationRequest! clientId! clientIdIssuedAt:L clientSecret clientSecretExpiresAt:L registrationAccessToken registrationClientUri:U tokenEndpointAuthMethod additionalParameters:M");
			Def ("RegistrationResponse").JsonMethods ("RegistrationResponse")
				.On ("hasClientSecretExpired", (s, a) => SecretExpired (s))
				.On ("fromJson", (s, a) => {
					var r = New ("RegistrationResponse", "request", a [0]);
					RegistrationFields (r, Json (a [1]).values);
					return r;
				});
			Def ("RegistrationResponse$Builder")
				.On ("<init>", (s, a) => { s ["request"] = a [0]; s ["additionalParameters"] = Map (new Dictionary<string, string> ()); return null; })
				.Setters ("setRequest:request setClientId:clientId setClientIdIssuedAt:clientIdIssuedAt setClientSecret:clientSecret setClientSecretExpiresAt:clientSecretExpiresAt " +
					"setRegistrationAccessToken:registrationAccessToken setRegistrationClientUri:registrationClientUri setTokenEndpointAuthMethod:tokenEndpointAuthMethod")
				.Setters ("setAdditionalParameters:additionalParameters", v => Map (Dict (v)))
				.On ("fromResponseJson fromResponseJsonString", (s, a) => { RegistrationFields (s, Json (a [0]).values); return s; })
				.On ("build", (s, a) => Copy (s, "RegistrationResponse"));
			Def ("RegistrationResponse$MissingArgumentException", "java/lang/Exception").Getters ("getMissingField:missingField")
				.On ("<init>", (s, a) => { s ["missingField"] = a [0]; s ["message"] = "Missing mandatory registration field: " + a [0]; return null; });
		}
	}
}
