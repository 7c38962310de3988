using System;

using Android.Runtime;

namespace LorbeNo.AppAuth.Connectivity {
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.lorbeno.appauth.connectivity']/interface[@name='ConnectionBuilder']"
	[Register ("net/lorbeno/appauth/connectivity/ConnectionBuilder", "", "LorbeNo.AppAuth.Connectivity.IConnectionBuilderInvoker")]
	public partial interface IConnectionBuilder : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth.connectivity']/interface[@name='ConnectionBuilder']/method[@name='openConnection' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("openConnection", "(Landroid/net/Uri;)Ljava/net/HttpURLConnection;", "GetOpenConnection_Landroid_net_Uri_Handler:LorbeNo.AppAuth.Connectivity.IConnectionBuilderInvoker, LorbeNo.AppAuth.Android")]
		global::Java.Net.HttpURLConnection OpenConnection (global::Android.Net.Uri uri);
	}
}
