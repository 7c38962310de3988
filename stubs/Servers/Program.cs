// Stand-in for the app's servers, as a program: serves the SOAP web service, the sign-in server and the geocoder on 127.0.0.1.
using System;
using System.Threading;

namespace Servers
{
	static class Program
	{
		/// <summary>Servers [port [store.xml]]; the port also comes from ZENTALOR_SERVERS_PORT (default 8081, 0 = any free port).</summary>
		static int Main(string[] args)
		{
			var env = Environment.GetEnvironmentVariable("ZENTALOR_SERVERS_PORT");
			int port = args.Length > 0 ? int.Parse(args[0]) : string.IsNullOrEmpty(env) ? 8081 : int.Parse(env);
			var server = new Server(args.Length > 1 ? args[1] : null) { Log = Console.WriteLine };
			port = server.Start(port);
			Console.WriteLine("Servers on http://127.0.0.1:" + port + "/ : /mobilews_v2/service1.asmx, " + server.Issuer + " (/oauth2/...), /maps/api/geocode/xml. Ctrl+C stops.");
			var stop = new ManualResetEvent(false);
			Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
			stop.WaitOne();
			server.Stop();
			return 0;
		}
	}
}
