// Stands in for the Java library net/lorbeno/appauth (the OAuth/OpenID client the LorbeNo binding wraps): shared parts of its managed replacement.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Android.Runtime;
using Java.Lang;
using Org.Json;
using AUri = Android.Net.Uri;

namespace Android.Runtime {
	public static partial class JNIEnv {
		static partial void LoadLibraries () => JavaLibs.AppAuth.Library.Define ();
	}
}

namespace JavaLibs.AppAuth {
	internal static partial class Library {
		internal const string P = "net/lorbeno/appauth/";
		// AuthorizationException types, and the codes of the errors the library itself raises.
		internal const int General = 0, AuthorizationError = 1, TokenError = 2, RegistrationError = 4;
		internal const int InvalidDiscoveryDocument = 0, UserCanceled = 1, NetworkError = 3, ServerError = 4, JsonError = 5;
		// OAuth error names per exception type; their index gives the code (type * 1000 + index).
		static readonly Dictionary<int, string []> oauthErrors = new Dictionary<int, string []> {
			[AuthorizationError] = "invalid_request unauthorized_client access_denied unsupported_response_type invalid_scope server_error temporarily_unavailable client_error other state_mismatch".Split (' '),
			[TokenError] = "invalid_request invalid_client invalid_grant unauthorized_client unsupported_grant_type invalid_scope client_error other".Split (' '),
			[RegistrationError] = "invalid_request invalid_redirect_uri invalid_client_metadata client_error other".Split (' '),
		};

		internal static void Define ()
		{
			DefineConfiguration ();
			DefineAuthorization ();
			DefineTokens ();
			DefineAuthState ();
			DefineRegistration ();
			DefineBrowser ();
			Def ("AuthorizationException", "java/lang/Exception").On ("fromIntent", (s, a) => FromExtra ((Android.Content.Intent) a [0], "net.lorbeno.appauth.AuthorizationException", "AuthorizationException"));
		}

		// Defining classes and methods

		internal static JavaClass Def (string name, string super = null, params string [] interfaces)
		{
			var c = JavaClass.Get (Full (name));
			c.Super = super == null ? null : JavaClass.Get (Full (super));
			c.Interfaces = interfaces.Select (Full).ToArray ();
			return c;
		}

		static string Full (string name) => name.StartsWith ("java/") ? name : P + name;

		// Registers one implementation under each of the space-separated method names.
		internal static JavaClass On (this JavaClass c, string names, JavaMethod m)
		{
			foreach (var n in names.Split (' '))
				c.Methods [n] = m;
			return c;
		}

		// Builder setters "setX:field": store the argument (converted by the given function) and return the builder.
		internal static JavaClass Setters (this JavaClass c, string pairs, Func<object, object> convert = null)
		{
			foreach (var p in pairs.Split (' ')) {
				var f = p.Split (':');
				c.On (f [0], (s, a) => { s [f [1]] = convert == null ? a [0] : convert (a [0]); return s; });
			}
			return c;
		}

		// Getters "getX:field" that return a field as it is.
		internal static JavaClass Getters (this JavaClass c, string pairs)
		{
			foreach (var p in pairs.Split (' ')) {
				var f = p.Split (':');
				c.On (f [0], (s, a) => s [f [1]]);
			}
			return c;
		}

		internal static JavaObject New (string cls, params object [] fields)
		{
			var r = new JavaObject (P + cls);
			for (int i = 0; i < fields.Length; i += 2)
				r [(string) fields [i]] = fields [i + 1];
			return r;
		}

		internal static JavaObject Copy (JavaObject from, string cls)
		{
			var r = new JavaObject (P + cls);
			lock (from.Fields)
				foreach (var f in from.Fields)
					r [f.Key] = f.Value;
			return r;
		}

		// Values

		internal static long Now => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
		internal static AUri ParseUri (string s) => string.IsNullOrEmpty (s) ? null : AUri.Parse (s);
		internal static long? Num (object v) => v is Long l ? l.LongValue () : (long?) null;
		internal static JavaObject Rec (object v) => v as JavaObject;

		internal static Dictionary<string, string> Dict (object map)
		{
			var d = new Dictionary<string, string> ();
			if (map is JavaDictionary jd)
				lock (jd.map)
					foreach (var e in jd.map)
						d [(string) e.Key] = e.Value?.ToString ();
			return d;
		}

		internal static JavaDictionary Map (IEnumerable<KeyValuePair<string, string>> pairs)
		{
			var m = new JavaDictionary ();
			foreach (var p in pairs)
				m.map [p.Key] = p.Value;
			return m;
		}

		// A scope string from a string, a String[] or an Iterable; null when there are none.
		internal static string Scopes (object v)
		{
			if (v == null || v is string)
				return (string) v;
			var s = string.Join (" ", ((IEnumerable) v).Cast<object> ());
			return s.Length == 0 ? null : s;
		}

		internal static JavaSet ScopeSet (object scope) => scope == null ? null : new JavaSet (((string) scope).Split (new [] { ' ' }, StringSplitOptions.RemoveEmptyEntries));

		internal static JavaList ListOf (object v) => v == null ? null : new JavaList ((IEnumerable) v);

		internal static Dictionary<string, string> Query (AUri uri)
		{
			var s = uri.ToString ();
			int q = s.IndexOf ('?');
			var d = new Dictionary<string, string> ();
			foreach (var p in FormDecode (q < 0 ? "" : s.Substring (q + 1).Split ('#') [0]))
				d [p.Key] = p.Value;
			return d;
		}

		internal static List<KeyValuePair<string, string>> FormDecode (string form) =>
			(form ?? "").Split ('&').Where (p => p.Length > 0).Select (p => p.Split (new [] { '=' }, 2))
				.Select (p => new KeyValuePair<string, string> (Unescape (p [0]), p.Length > 1 ? Unescape (p [1]) : "")).ToList ();

		static string Unescape (string s) => Uri.UnescapeDataString (s.Replace ('+', ' '));

		internal static string FormEncode (IEnumerable<KeyValuePair<string, string>> pairs) =>
			string.Join ("&", pairs.Where (p => p.Value != null).Select (p => Uri.EscapeDataString (p.Key) + "=" + Uri.EscapeDataString (p.Value)));

		internal static AUri WithQuery (AUri uri, IEnumerable<KeyValuePair<string, string>> pairs)
		{
			var s = uri.ToString ();
			var q = FormEncode (pairs);
			return AUri.Parse (q.Length == 0 ? s : s + (s.Contains ("?") ? "&" : "?") + q);
		}

		// Errors

		internal static JavaObject Error (int type, int code, string error, string description = null, AUri errorUri = null) =>
			New ("AuthorizationException", "type", type, "code", code, "error", error, "errorDescription", description, "errorUri", errorUri, "message", description ?? error);

		internal static JavaObject OAuthError (int type, string error, string description, string uri)
		{
			int i = Array.IndexOf (oauthErrors [type], error);
			return Error (type, type * 1000 + (i < 0 ? Array.IndexOf (oauthErrors [type], "other") : i), error, description, ParseUri (uri));
		}

		internal static JavaObject ErrorFor (System.Exception e) =>
			e is WebException || e is IOException ? Error (General, NetworkError, "Network error", e.Message)
			: e is JSONException ? Error (General, JsonError, "JSON deserialization error", e.Message)
			: Error (General, ServerError, "Server error", e.Message);

		// JSON of the records: each class lists its fields as "name:kind", kind U (Uri), L (Long), M (map), A (string list),
		// AU (Uri list), I (int), Z (bool), D (discovery document), another class's name, or none (string); "!" marks a required field.
		static readonly Dictionary<string, string []> schemas = new Dictionary<string, string []> ();

		internal static void Schema (string cls, string fields) => schemas [P + cls] = fields.Split (' ');

		internal static Dictionary<string, object> ToJson (JavaObject r)
		{
			var d = new Dictionary<string, object> ();
			foreach (var f in schemas [r.Class.Name]) {
				var parts = f.TrimEnd ('!').Split (':');
				var v = r [parts [0]];
				if (v != null)
					d [parts [0]] = Out (v, parts.Length > 1 ? parts [1] : "");
			}
			return d;
		}

		static object Out (object v, string kind)
		{
			switch (kind) {
			case "": case "I": case "Z": return v;
			case "U": return v.ToString ();
			case "L": return Num (v);
			case "M": return Dict (v).ToDictionary (e => e.Key, e => (object) e.Value);
			case "A": case "AU": return ((IEnumerable) v).Cast<object> ().Select (x => (object) x.ToString ()).ToList ();
			case "D": return ((JSONObject) ((JavaObject) v) ["docJson"]).values;
			default: return ToJson ((JavaObject) v);
			}
		}

		internal static JavaObject FromJson (string cls, Dictionary<string, object> d)
		{
			var r = new JavaObject (P + cls);
			foreach (var f in schemas [P + cls]) {
				var parts = f.TrimEnd ('!').Split (':');
				var n = parts [0];
				if (d.TryGetValue (n, out var v) && v != null)
					r [n] = In (v, parts.Length > 1 ? parts [1] : "");
				else if (f.EndsWith ("!"))
					throw new JSONException ("No value for " + n);
			}
			return r;
		}

		static object In (object v, string kind)
		{
			switch (kind) {
			case "": return v.ToString ();
			case "I": return (int) Convert.ToInt64 (v);
			case "Z": return (bool) v;
			case "U": return ParseUri (v.ToString ());
			case "L": return new Long (Convert.ToInt64 (v));
			case "M": return Map (((Dictionary<string, object>) v).Select (e => new KeyValuePair<string, string> (e.Key, e.Value?.ToString ())));
			case "A": return new JavaList (((List<object>) v).Select (x => x.ToString ()));
			case "AU": return new JavaList (((List<object>) v).Select (x => ParseUri (x.ToString ())));
			case "D": return NewDiscovery (new JSONObject ((Dictionary<string, object>) v));
			default: return FromJson (kind, (Dictionary<string, object>) v);
			}
		}

		internal static JSONObject Json (object json) => json as JSONObject ?? new JSONObject ((string) json);

		// The usual JSON methods of a record class: jsonSerialize(String), and static jsonDeserialize from a String or JSONObject.
		internal static JavaClass JsonMethods (this JavaClass c, string cls)
		{
			return c.On ("jsonSerialize toJson", (s, a) => new JSONObject (ToJson (s)))
				.On ("jsonSerializeString toJsonString", (s, a) => new JSONObject (ToJson (s)).ToString ())
				.On ("jsonDeserialize fromJson", (s, a) => FromJson (cls, Json (a [0]).values));
		}

		// The record kept as JSON in an intent extra, or null.
		internal static JavaObject FromExtra (Android.Content.Intent intent, string extra, string cls)
		{
			var json = intent?.GetStringExtra (extra);
			return json == null ? null : FromJson (cls, new JSONObject (json).values);
		}

		// HTTP through a ConnectionBuilder (a Java one or a managed one); returns the status and the body.

		internal static string Http (object connectionBuilder, AUri uri, string method, string contentType, string body, IDictionary<string, string> headers, out int status)
		{
			var conn = (Java.Net.HttpURLConnection) JNIEnv.Call (connectionBuilder, "openConnection", "(Landroid/net/Uri;)Ljava/net/HttpURLConnection;", uri);
			var req = conn.Request;
			req.Method = method;
			if (req is HttpWebRequest http)
				http.Accept = "application/json";
			foreach (var h in headers ?? new Dictionary<string, string> ())
				req.Headers [h.Key] = h.Value;
			if (body != null) {
				var bytes = Encoding.UTF8.GetBytes (body);
				req.ContentType = contentType;
				using (var s = req.GetRequestStream ())
					s.Write (bytes, 0, bytes.Length);
			}
			WebResponse resp;
			try {
				resp = req.GetResponse ();
			} catch (WebException e) when (e.Response != null) {
				resp = e.Response;
			}
			using (resp)
			using (var reader = new StreamReader (resp.GetResponseStream (), Encoding.UTF8)) {
				status = resp is HttpWebResponse hr ? (int) hr.StatusCode : 200;
				return reader.ReadToEnd ();
			}
		}

		// Runs the work off the calling thread, then its continuation on the caller's synchronization context (the UI thread), as Android's AsyncTask does.
		internal static void Background (Func<Action> work)
		{
			var ctx = SynchronizationContext.Current;
			Android.App.Host.Background (() => {
				var done = work ();
				// The continuation goes back to whatever synchronization context the calling
				// thread has, and when that thread has none it runs right away on the worker
				// thread. Android's AsyncTask is different: its onPostExecute always runs on the
				// main thread, whichever thread started the task.
				if (ctx != null)
					ctx.Post (x => done (), null);
				else
					done ();
			});
		}
	}
}
