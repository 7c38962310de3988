using System;

using Android.Runtime;

namespace LorbeNo.AppAuth.Browser {
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.lorbeno.appauth.browser']/interface[@name='BrowserMatcher']"
	[Register ("net/lorbeno/appauth/browser/BrowserMatcher", "", "")]
	public partial interface IBrowserMatcher : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='net.lorbeno.appauth.browser']/interface[@name='BrowserMatcher']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='net.lorbeno.appauth.browser.BrowserDescriptor']]"
		[Register ("matches", "(Lnet/lorbeno/appauth/browser/BrowserDescriptor;)Z", "")]
		bool Matches (global::LorbeNo.AppAuth.Browser.BrowserDescriptor descriptor);
	}
}
