// Stand-in for the backend's SOAP web service (/mobilews_v2/service1.asmx, namespace http://tempuri.org/) that ZentaLor.RepoMobileWS.Service1 calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;

namespace Servers
{
	/// <summary>The parameters of one call (or the members of one object parameter), read by element name.</summary>
	public class Args
	{
		readonly XElement x;

		public Args(XElement x) { this.x = x; }

		/// <summary>Every member element sent, in order.</summary>
		public IEnumerable<XElement> Sent => x?.Elements() ?? Enumerable.Empty<XElement>();
		XElement El(string name) => x?.Elements().FirstOrDefault(e => e.Name.LocalName == name);
		public bool Has(string name) => El(name) != null;
		public string this[string name] => El(name)?.Value;
		public int Int(string name) => int.TryParse(this[name], NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : 0;
		public bool Bool(string name) => this[name] == "true" || this[name] == "1";
		public double? Num(string name) => double.TryParse(this[name], NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : (double?)null;
		public DateTime? Date(string name) => Has(name) && this[name] != "" ? XmlConvert.ToDateTime(this[name], XmlDateTimeSerializationMode.RoundtripKind) : (DateTime?)null;
		public Args Obj(string name) => El(name) == null ? null : new Args(El(name));
		/// <summary>The items of an array parameter (<c>&lt;name&gt;&lt;Item&gt;..&lt;/Item&gt;..&lt;/name&gt;</c>).</summary>
		public IEnumerable<Args> Items(string name) => El(name)?.Elements().Select(e => new Args(e)) ?? Enumerable.Empty<Args>();
	}

	/// <summary>Thrown while handling a call whose user token is unknown or expired: the reply is StatusCode 3.</summary>
	public class InvalidSession : Exception { }

	/// <summary>
	/// Every public method taking one <see cref="Args"/> is a web method of the same name; what it returns becomes the
	/// content of &lt;NameResult&gt; (null: no result element). Areas add their methods in their own partial files.
	/// </summary>
	public partial class WebService
	{
		public static readonly XNamespace T = "http://tempuri.org/";
		static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
		static readonly Dictionary<string, MethodInfo> methods = typeof(WebService)
			.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
			.Where(m => m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(Args))
			.ToDictionary(m => m.Name);

		readonly Server server;
		Store store => server.Store;

		public WebService(Server server) { this.server = server; }

		public Response Handle(Request r)
		{
			XElement call;
			try { call = XElement.Parse(r.Text).Element(Soap + "Body")?.Elements().FirstOrDefault(); }
			catch (XmlException ex) { return Fault("soap:Client", ex.Message); }
			if (call == null) return Fault("soap:Client", "The request has no SOAP body.");
			var name = call.Name.LocalName;
			var action = (r.Header("SOAPAction") ?? "").Trim('"');
			// A Bare method (SoapParameterStyle.Bare): the body holds the parameters themselves and the SOAPAction names the method.
			bool bare = action.StartsWith(T.NamespaceName) && action != T.NamespaceName + name && methods.ContainsKey(action.Substring(T.NamespaceName.Length));
			if (bare) call = new XElement(T + (name = action.Substring(T.NamespaceName.Length)), call.Parent.Elements());
			if (call.Name.Namespace != T || !methods.TryGetValue(name, out var method) || action != "" && action != T.NamespaceName + name)
				return Fault("soap:Client", "Server did not recognize the value of HTTP Header SOAPAction: " + action + ".");
			object result;
			try { result = method.Invoke(this, new object[] { new Args(call) }); }
			catch (TargetInvocationException ex) when (ex.InnerException is InvalidSession) { result = Status(3, "Invalid Session"); }
			catch (TargetInvocationException ex) { return Fault("soap:Server", ex.InnerException.Message); }
			var body = bare ? new XElement(T + name + "Result", result) : new XElement(T + name + "Response", result == null ? null : new XElement(T + name + "Result", result));
			return new Response(200, "text/xml; charset=utf-8", Envelope(body));
		}

		static string Envelope(XElement content) =>
			"<?xml version=\"1.0\" encoding=\"utf-8\"?>" + new XElement(Soap + "Envelope",
				new XAttribute(XNamespace.Xmlns + "soap", Soap), new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
				new XAttribute(XNamespace.Xmlns + "xsd", "http://www.w3.org/2001/XMLSchema"),
				new XElement(Soap + "Body", content)).ToString(SaveOptions.DisableFormatting);

		static Response Fault(string code, string message) =>
			new Response(500, "text/xml; charset=utf-8", Envelope(new XElement(Soap + "Fault", new XElement("faultcode", code), new XElement("faultstring", message))));

		/// <summary>The user of the call's session (parameter pstrUserToken), or an InvalidSession.</summary>
		Session Session(Args a, string tokenParam = "pstrUserToken")
		{
			var s = store.FindSession(a[tokenParam]);
			if (s == null || s.ResetOnly) throw new InvalidSession();
			return s;
		}

		XElement User(Args a) => Session(a).User;

		// XmlSerializer conventions for the result members.

		/// <summary>A member element; null is left out, bool/DateTime/numbers are written as XmlSerializer writes them.</summary>
		public static XElement E(string name, object value)
		{
			switch (value)
			{
				case null: return null;
				case bool b: return new XElement(T + name, b ? "true" : "false");
				case DateTime d: return new XElement(T + name, XmlConvert.ToString(d, XmlDateTimeSerializationMode.RoundtripKind));
				case float f: return new XElement(T + name, XmlConvert.ToString(f));
				case double d: return new XElement(T + name, XmlConvert.ToString(d));
				case IFormattable f: return new XElement(T + name, f.ToString(null, CultureInfo.InvariantCulture));
				default: return new XElement(T + name, value);
			}
		}

		/// <summary>A nullable member holding null: &lt;name xsi:nil="true"/&gt;.</summary>
		public static XElement Nil(string name) => new XElement(T + name, new XAttribute(Xsi + "nil", "true"));

		/// <summary>An array member: &lt;name&gt;&lt;itemType&gt;..members..&lt;/itemType&gt;..&lt;/name&gt;.</summary>
		public static XElement Arr(string name, string itemType, IEnumerable<object> items) =>
			new XElement(T + name, items.Select(i => new XElement(T + itemType, i)));

		/// <summary>The named columns of a store row as members (all of them when none are named); missing ones are left out.</summary>
		public static IEnumerable<XElement> Members(XElement row, params string[] columns) =>
			(columns.Length == 0 ? row.Attributes().Select(c => c.Name.LocalName) : columns)
				.Select(c => E(c, (string)row.Attribute(c))).Where(e => e != null).ToList();

		/// <summary>StatusCode, StatusMessage and the other members of a result.</summary>
		public static object[] Status(int code, string message, params object[] members) =>
			new object[] { E("StatusCode", code), E("StatusMessage", message) }.Concat(members).ToArray();
	}
}
