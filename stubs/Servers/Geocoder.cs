// Stand-in for the Google geocoding API (maps.googleapis.com/maps/api/geocode/xml) the map screen falls back on, and the agreement pages the EULA screen opens.
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Servers
{
	public partial class Server
	{
		/// <summary>Lower-case words of letters and digits; everything else (",", "-", the app's "%97") separates them.</summary>
		static string[] Words(string s) =>
			new string((s ?? "").ToLowerInvariant().Select(c => char.IsLetterOrDigit(c) ? c : ' ').ToArray()).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

		/// <summary>The words of a place's address and the name of its state (the app asks for "Illinois" where the place says "IL").</summary>
		string[] PlaceWords(string address)
		{
			var w = Words(address);
			return w.Concat(Store.Rows("States").Where(s => w.Contains(((string)s.Attribute("StateCode") ?? "").ToLowerInvariant())).SelectMany(s => Words((string)s.Attribute("StateName")))).ToArray();
		}

		/// <summary>The Places whose address holds every word of the address asked for.</summary>
		Response Geocode(Request r)
		{
			var q = r.QueryArgs.TryGetValue("address", out var a) ? Words(a) : new string[0];
			var matches = q.Length == 0 ? new XElement[0] : Store.Rows("Places").Where(p => !q.Except(PlaceWords((string)p.Attribute("Address"))).Any()).ToArray();
			var doc = new XElement("GeocodeResponse", new XElement("status", q.Length == 0 ? "INVALID_REQUEST" : matches.Length == 0 ? "ZERO_RESULTS" : "OK"),
				matches.Select(p => new XElement("result",
					new XElement("type", (string)p.Attribute("Type") ?? "street_address"),
					new XElement("formatted_address", (string)p.Attribute("Address")),
					new XElement("geometry",
						new XElement("location", new XElement("lat", ((double)p.Attribute("Lat")).ToString("0.0######", CultureInfo.InvariantCulture)),
							new XElement("lng", ((double)p.Attribute("Lng")).ToString("0.0######", CultureInfo.InvariantCulture))),
						new XElement("location_type", "ROOFTOP")))));
			return new Response(200, "application/xml; charset=UTF-8", "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" + doc);
		}

		Response AgreementPage(string id)
		{
			var g = Store.Find("Agreements", "AgreementID", id);
			return g == null ? Response.Html(404, "Not Found", "")
				: Response.Html(200, (string)g.Attribute("Title"), "<p>" + WebUtility.HtmlEncode((string)g.Attribute("Text")) + "</p>");
		}
	}
}
