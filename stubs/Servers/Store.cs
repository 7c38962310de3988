// Stand-in for the backend's database: the tables of store.xml (beside the program), held and changed in memory while the server runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Servers
{
	/// <summary>A signed-in web-service session (the LoginToken the app sends back as pstrUserToken).</summary>
	public class Session
	{
		public string Token, DeviceID;
		public XElement User;
		public DateTime Expires;
		/// <summary>Issued with a "password expired" reply: good for PasswordReset only.</summary>
		public bool ResetOnly;
	}

	/// <summary>
	/// Each table is a child element of the root holding one element per row; the row's attributes are its columns,
	/// named like the proxy's data-class members where a web method returns them.
	/// </summary>
	public partial class Store
	{
		public readonly XElement Root;
		public readonly Dictionary<string, Session> Sessions = new Dictionary<string, Session>();

		/// <summary>Loads the tables. A date written "today", "today-N" or "today+N" in place of the ISO date (e.g. today-5T09:15:00) is the day the server starts, or N days before or after it.</summary>
		public Store(string path)
		{
			Root = XElement.Load(path);
			foreach (var c in Root.Descendants().Attributes())
			{
				var m = Regex.Match(c.Value, @"^today([+-]\d+)?(T\d\d:\d\d:\d\d)?$");
				if (m.Success) c.Value = DateTime.Today.AddDays(m.Groups[1].Success ? int.Parse(m.Groups[1].Value) : 0).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + m.Groups[2].Value;
			}
		}

		public string Setting(string name) => (string)Root.Element("Settings")?.Attribute(name);
		public int SettingInt(string name, int fallback) => int.TryParse(Setting(name), out var v) ? v : fallback;

		public XElement Table(string name)
		{
			var t = Root.Element(name);
			if (t == null) Root.Add(t = new XElement(name));
			return t;
		}

		public IEnumerable<XElement> Rows(string table) => Table(table).Elements();

		public XElement Find(string table, string column, object value)
		{
			var v = Convert.ToString(value, CultureInfo.InvariantCulture);
			return Rows(table).FirstOrDefault(r => string.Equals((string)r.Attribute(column), v, StringComparison.OrdinalIgnoreCase));
		}

		public int NextId(string table, string column) => Rows(table).Select(r => (int?)r.Attribute(column) ?? 0).DefaultIfEmpty(0).Max() + 1;

		public XElement Add(string table, XElement row)
		{
			Table(table).Add(row);
			return row;
		}

		public Session NewSession(XElement user, string deviceId, bool resetOnly)
		{
			var s = new Session { Token = NewToken(16), User = user, DeviceID = deviceId, ResetOnly = resetOnly };
			Sessions[s.Token] = s;
			return Touch(s);
		}

		/// <summary>The live session for <paramref name="token"/> (its expiry slides on), or null when unknown or expired.</summary>
		public Session FindSession(string token)
		{
			if (token == null || !Sessions.TryGetValue(token, out var s)) return null;
			if (s.Expires > DateTime.UtcNow) return Touch(s);
			Sessions.Remove(token);
			return null;
		}

		Session Touch(Session s)
		{
			s.Expires = DateTime.UtcNow.AddMinutes(SettingInt("SessionMinutes", 480));
			return s;
		}

		public static string NewToken(int bytes)
		{
			var b = new byte[bytes];
			using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(b);
			return BitConverter.ToString(b).Replace("-", "").ToLowerInvariant();
		}

		/// <summary>Upper-case SHA-1 hex of the UTF-8 text: how the app sends passwords (ActivityLogin).</summary>
		public static string Sha1(string text)
		{
			using (var sha = SHA1.Create())
				return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""))).Replace("-", "");
		}
	}
}
