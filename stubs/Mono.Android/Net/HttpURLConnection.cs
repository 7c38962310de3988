// Stands in for java.net.HttpURLConnection: one request made with .NET's WebRequest, so the device's host map (WebRequest.RegisterPrefix) applies.
using System;
using System.Net;
using Android.Runtime;

namespace Java.Net {
	[Register ("java/net/HttpURLConnection", DoNotGenerateAcw = true)]
	public partial class HttpURLConnection : Java.Lang.Object {
		internal readonly WebRequest Request;

		internal HttpURLConnection (string url) { Request = WebRequest.Create (url); }

		protected HttpURLConnection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
