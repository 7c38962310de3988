// Stand-in for the hosts the app talks to (dgw.example, identity.example, maps.googleapis.com): one small HTTP/1.1 server on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Servers
{
	public class Request
	{
		public string Method, Path, Query = "";
		public readonly Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		public byte[] Body = new byte[0];

		public string Text => Encoding.UTF8.GetString(Body);
		public string Header(string name) => Headers.TryGetValue(name, out var v) ? v : null;
		public Dictionary<string, string> QueryArgs => Decode(Query);
		public Dictionary<string, string> Form => Decode(Text);

		public static Dictionary<string, string> Decode(string s)
		{
			var d = new Dictionary<string, string>();
			foreach (var p in s.Split('&'))
			{
				if (p == "") continue;
				int i = p.IndexOf('=');
				d[WebUtility.UrlDecode(i < 0 ? p : p.Substring(0, i))] = i < 0 ? "" : WebUtility.UrlDecode(p.Substring(i + 1));
			}
			return d;
		}
	}

	public class Response
	{
		public int Status;
		public string ContentType, Body, Location;

		public Response(int status, string contentType, string body) { Status = status; ContentType = contentType; Body = body; }
		public static Response Redirect(string location) => new Response(302, "text/plain", "") { Location = location };
		public static Response Html(int status, string title, string body) =>
			new Response(status, "text/html; charset=utf-8", "<!DOCTYPE html><html><head><title>" + WebUtility.HtmlEncode(title) + "</title></head><body><h1>" + WebUtility.HtmlEncode(title) + "</h1>" + body + "</body></html>");
	}

	public partial class Server
	{
		TcpListener listener;
		public readonly Store Store;
		public readonly WebService Service;
		public Action<string> Log = s => { };

		/// <summary>Loads the store from <paramref name="storePath"/> (default: store.xml beside this assembly, or in the app's base directory).</summary>
		public Server(string storePath = null)
		{
			var beside = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(Server).Assembly.Location), "store.xml");
			Store = new Store(storePath ?? (File.Exists(beside) ? beside : System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "store.xml")));
			Service = new WebService(this);
		}

		/// <summary>Serves on 127.0.0.1:<paramref name="port"/> (0 picks a free port) and returns the bound port.</summary>
		public int Start(int port)
		{
			listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			var l = listener;
			new Thread(() => Accept(l)) { IsBackground = true }.Start();
			return ((IPEndPoint)l.LocalEndpoint).Port;
		}

		public void Stop()
		{
			listener?.Stop();
			listener = null;
		}

		void Accept(TcpListener l)
		{
			try
			{
				while (true)
				{
					var client = l.AcceptTcpClient();
					new Thread(() => Serve(client)) { IsBackground = true }.Start();
				}
			}
			catch (SocketException) { }
			catch (ObjectDisposedException) { }
		}

		void Serve(TcpClient client)
		{
			using (client)
			using (var s = client.GetStream())
			{
				try
				{
					var req = Read(s);
					if (req == null) return;
					Response res;
					try { lock (Store) res = Route(req); }
					catch (Exception ex) { res = new Response(500, "text/plain", ex.ToString()); }
					Log(req.Method + " " + req.Path + " -> " + res.Status);
					// Only one request is served per connection: the reply carries Connection:
					// close and the socket is disposed right after it, so a client cannot keep the
					// connection open for further requests as HTTP/1.1 allows by default.
					Write(s, res);
				}
				catch (IOException) { }
			}
		}

		Response Route(Request r)
		{
			if (r.Path.Equals("/mobilews_v2/service1.asmx", StringComparison.OrdinalIgnoreCase) && r.Method == "POST") return Service.Handle(r);
			if (r.Path.StartsWith("/oauth2/")) return Identity(r);
			if (r.Path == "/maps/api/geocode/xml") return Geocode(r);
			if (r.Path.StartsWith("/agreements/")) return AgreementPage(r.Path.Substring(12));
			return Response.Html(404, "Not Found", "");
		}

		static string ReadLine(Stream s)
		{
			var b = new List<byte>();
			int c;
			while ((c = s.ReadByte()) >= 0 && c != '\n') b.Add((byte)c);
			if (c < 0 && b.Count == 0) return null;
			return Encoding.ASCII.GetString(b.ToArray()).TrimEnd('\r');
		}

		static byte[] ReadBytes(Stream s, int n)
		{
			var buf = new byte[n];
			for (int got = 0, k; got < n; got += k)
				if ((k = s.Read(buf, got, n - got)) <= 0) throw new IOException("Connection closed");
			return buf;
		}

		static Request Read(Stream s)
		{
			var first = ReadLine(s)?.Split(' ');
			if (first == null || first.Length < 2) return null;
			var r = new Request { Method = first[0].ToUpperInvariant() };
			var target = first[1];
			if (target.StartsWith("http://") || target.StartsWith("https://")) target = new Uri(target).PathAndQuery;
			int q = target.IndexOf('?');
			r.Path = q < 0 ? target : target.Substring(0, q);
			if (q >= 0) r.Query = target.Substring(q + 1);
			for (string line; !string.IsNullOrEmpty(line = ReadLine(s));)
			{
				int i = line.IndexOf(':');
				if (i > 0) r.Headers[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
			}
			if ((r.Header("Expect") ?? "").Equals("100-continue", StringComparison.OrdinalIgnoreCase))
				s.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"), 0, 25);
			if ((r.Header("Transfer-Encoding") ?? "").IndexOf("chunked", StringComparison.OrdinalIgnoreCase) >= 0)
			{
				var body = new MemoryStream();
				for (int n; (n = Convert.ToInt32(ReadLine(s).Split(';')[0], 16)) > 0; ReadLine(s))
					body.Write(ReadBytes(s, n), 0, n);
				while (!string.IsNullOrEmpty(ReadLine(s))) { }
				r.Body = body.ToArray();
			}
			else if (int.TryParse(r.Header("Content-Length"), out var len))
				r.Body = ReadBytes(s, len);
			return r;
		}

		static void Write(Stream s, Response res)
		{
			var body = Encoding.UTF8.GetBytes(res.Body ?? "");
			var head = new StringBuilder("HTTP/1.1 " + res.Status + " " + Reason(res.Status) + "\r\n");
			head.Append("Content-Type: " + res.ContentType + "\r\nContent-Length: " + body.Length + "\r\nCache-Control: no-store\r\nConnection: close\r\n");
			if (res.Location != null) head.Append("Location: " + res.Location + "\r\n");
			var h = Encoding.ASCII.GetBytes(head.Append("\r\n").ToString());
			s.Write(h, 0, h.Length);
			s.Write(body, 0, body.Length);
		}

		static string Reason(int status)
		{
			switch (status)
			{
				case 200: return "OK";
				case 201: return "Created";
				case 302: return "Found";
				case 400: return "Bad Request";
				case 401: return "Unauthorized";
				case 404: return "Not Found";
				// A status not listed here gets the reason phrase Internal Server Error whatever
				// its code, so a 403 would go out as "403 Internal Server Error", unlike an
				// ordinary HTTP server, which sends the phrase that matches the code.
				default: return "Internal Server Error";
			}
		}
	}
}
