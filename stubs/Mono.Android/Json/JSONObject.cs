// Stands in for Android's org.json.JSONObject and JSONException: a JSON object kept as ordered name/value pairs, with a small reader and writer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Android.Runtime;

namespace Org.Json {
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public partial class JSONObject : Java.Lang.Object {
		// Values: string, long, double, bool, null, List<object> or Dictionary<string, object>.
		internal readonly Dictionary<string, object> values;

		public JSONObject () { values = new Dictionary<string, object> (); }
		internal JSONObject (Dictionary<string, object> values) { this.values = values; }

		public JSONObject (string json)
		{
			int i = 0;
			values = Read (json ?? "", ref i) as Dictionary<string, object> ?? throw new JSONException ("Value is not a JSON object");
			Skip (json, ref i);
			if (i < json.Length)
				throw new JSONException ("Unexpected text at character " + i);
		}

		protected JSONObject (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public override string ToString ()
		{
			var sb = new StringBuilder ();
			Write (sb, values);
			return sb.ToString ();
		}

		static void Skip (string s, ref int i) { while (i < s.Length && char.IsWhiteSpace (s [i])) i++; }

		static object Read (string s, ref int i)
		{
			Skip (s, ref i);
			if (i >= s.Length)
				throw new JSONException ("End of input");
			char c = s [i];
			if (c == '{') {
				var d = new Dictionary<string, object> ();
				// A missing comma between members and a missing closing brace are both accepted
				// here, and only ':' may separate a name from its value. Android's reader throws
				// on the first two and also accepts '=' and '=>'.
				for (i++, Skip (s, ref i); i < s.Length && s [i] != '}'; ) {
					var key = Read (s, ref i) as string ?? throw new JSONException ("Names must be strings");
					Skip (s, ref i);
					if (i >= s.Length || s [i++] != ':')
						throw new JSONException ("Expected ':' after " + key);
					d [key] = Read (s, ref i);
					Skip (s, ref i);
					if (i < s.Length && s [i] == ',') { i++; Skip (s, ref i); }
				}
				i++;
				return d;
			}
			if (c == '[') {
				var l = new List<object> ();
				for (i++, Skip (s, ref i); i < s.Length && s [i] != ']'; ) {
					l.Add (Read (s, ref i));
					Skip (s, ref i);
					if (i < s.Length && s [i] == ',') i++;
				}
				i++;
				return l;
			}
			if (c == '"') {
				var sb = new StringBuilder ();
				for (i++; i < s.Length && s [i] != '"'; i++) {
					if (s [i] != '\\') { sb.Append (s [i]); continue; }
					char e = s [++i];
					switch (e) {
					case 'n': sb.Append ('\n'); break;
					case 't': sb.Append ('\t'); break;
					case 'r': sb.Append ('\r'); break;
					case 'b': sb.Append ('\b'); break;
					case 'f': sb.Append ('\f'); break;
					case 'u': sb.Append ((char) int.Parse (s.Substring (i + 1, 4), NumberStyles.HexNumber)); i += 4; break;
					default: sb.Append (e); break;
					}
				}
				if (i++ >= s.Length)
					throw new JSONException ("Unterminated string");
				return sb.ToString ();
			}
			int start = i;
			while (i < s.Length && "{}[],: \t\r\n\"".IndexOf (s [i]) < 0) i++;
			var word = s.Substring (start, i - start);
			switch (word) {
			case "true": return true;
			case "false": return false;
			case "null": return null;
			}
			// Every integer comes back as a long. Android returns an Integer when the value fits
			// in 32 bits, and it returns an unquoted word that is not a number as a String rather
			// than throwing.
			if (long.TryParse (word, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var n))
				return n;
			if (double.TryParse (word, NumberStyles.Float, CultureInfo.InvariantCulture, out var x))
				return x;
			throw new JSONException ("Unexpected value '" + word + "' at character " + start);
		}

		internal static void Write (StringBuilder sb, object v)
		{
			switch (v) {
			case null: sb.Append ("null"); break;
			case bool b: sb.Append (b ? "true" : "false"); break;
			case string s:
				sb.Append ('"');
				foreach (char c in s)
					switch (c) {
					case '"': sb.Append ("\\\""); break;
					case '\\': sb.Append ("\\\\"); break;
					case '/': sb.Append ("\\/"); break;
					case '\n': sb.Append ("\\n"); break;
					case '\r': sb.Append ("\\r"); break;
					case '\t': sb.Append ("\\t"); break;
					default:
						if (c < ' ') sb.Append ("\\u").Append (((int) c).ToString ("x4")); else sb.Append (c);
						break;
					}
				sb.Append ('"');
				break;
			case JSONObject o: Write (sb, o.values); break;
			case IDictionary<string, object> d:
				sb.Append ('{');
				foreach (var e in d) {
					if (sb [sb.Length - 1] != '{') sb.Append (',');
					Write (sb, e.Key);
					sb.Append (':');
					Write (sb, e.Value);
				}
				sb.Append ('}');
				break;
			case IEnumerable l:
				sb.Append ('[');
				foreach (var e in l) {
					if (sb [sb.Length - 1] != '[') sb.Append (',');
					Write (sb, e);
				}
				sb.Append (']');
				break;
			// NaN and infinite doubles are written out as NaN or Infinity. Android's JSONObject
			// refuses such values with a JSONException.
			case IFormattable f: sb.Append (f.ToString (null, CultureInfo.InvariantCulture)); break;
			default: Write (sb, v.ToString ()); break;
			}
		}
	}

	[Register ("org/json/JSONException", DoNotGenerateAcw = true)]
	public partial class JSONException : Java.Lang.Exception {
		public JSONException (string message) : base (message) { }
		protected JSONException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
