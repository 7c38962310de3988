/*
 * Lets the Android runtime map Java class names from three Java packages to managed types.
 * RegisterPackages gives the runtime the package names and, in the same order, one lookup delegate
 * per package. When the runtime asks a delegate about a Java class, the delegate builds its
 * package's table of "javaName:managedName" entries on first use and keeps it in a static field.
 * It then passes that table and the class name to Lookup, which turns the matching managed name
 * into a Type, or returns null when nothing matches.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	/// <summary>
	/// Holds one mapping table per package, each filled lazily. The lookup methods are private, so
	/// the runtime reaches them only through the delegates that RegisterPackages hands over.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Null until the first lookup for this package runs. After that, every later call reuses
		/// the same array.
		/// </summary>
		static string[] package_net_lorbeno_appauth_mappings;
		static string[] package_net_lorbeno_appauth_browser_mappings;
		static string[] package_net_lorbeno_appauth_connectivity_mappings;

		/// <summary>
		/// The package-name array and the converter array are matched by index, so the first
		/// package is served by the first converter and so on. Reordering one array without the
		/// other would send every lookup to the wrong table.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{"net/lorbeno/appauth", "net/lorbeno/appauth/browser", "net/lorbeno/appauth/connectivity"},
					new Converter<string, Type>[]{new Converter<string, Type> (lookup_net_lorbeno_appauth_package), new Converter<string, Type> (lookup_net_lorbeno_appauth_browser_package), new Converter<string, Type> (lookup_net_lorbeno_appauth_connectivity_package)}
			);
		}
	
		/// <summary>
		/// Returns null in two cases: when the table has no entry for javaType, and when an entry
		/// exists but Type.GetType cannot load the managed name it lists.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// Each entry pairs a Java name before the colon with a managed name after it. A match
			// gives back the managed part as a string, which still has to be resolved to a Type.
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			return managedType == null ? null : Type.GetType (managedType);
		}

		static Type lookup_net_lorbeno_appauth_package (string klass)
		{
			// The table is built only on the first call. Java nested classes are written with '$',
			// as in AppAuthConfiguration$Builder. The managed name need not echo the Java one:
			// AuthorizationRequest$Display maps to .../Displays, and
			// ClientAuthentication$UnsupportedAuthenticationMethod maps to a single name with no
			// nesting.
			if (package_net_lorbeno_appauth_mappings == null) {
				package_net_lorbeno_appauth_mappings = new string[]{
					"net/lorbeno/appauth/AppAuthConfiguration:LorbeNo.AppAuth.AppAuthConfiguration",
					"net/lorbeno/appauth/AppAuthConfiguration$Builder:LorbeNo.AppAuth.AppAuthConfiguration/Builder",
					"net/lorbeno/appauth/AuthorizationException:LorbeNo.AppAuth.AuthorizationException",
					"net/lorbeno/appauth/AuthorizationException$AuthorizationRequestErrors:LorbeNo.AppAuth.AuthorizationException/AuthorizationRequestErrors",
					"net/lorbeno/appauth/AuthorizationException$GeneralErrors:LorbeNo.AppAuth.AuthorizationException/GeneralErrors",
					"net/lorbeno/appauth/AuthorizationException$RegistrationRequestErrors:LorbeNo.AppAuth.AuthorizationException/RegistrationRequestErrors",
					"net/lorbeno/appauth/AuthorizationException$TokenRequestErrors:LorbeNo.AppAuth.AuthorizationException/TokenRequestErrors",
					"net/lorbeno/appauth/AuthorizationManagementActivity:LorbeNo.AppAuth.AuthorizationManagementActivity",
					"net/lorbeno/appauth/AuthorizationRequest:LorbeNo.AppAuth.AuthorizationRequest",
					"net/lorbeno/appauth/AuthorizationRequest$Builder:LorbeNo.AppAuth.AuthorizationRequest/Builder",
					"net/lorbeno/appauth/AuthorizationRequest$Display:LorbeNo.AppAuth.AuthorizationRequest/Displays",
					"net/lorbeno/appauth/AuthorizationRequest$Prompt:LorbeNo.AppAuth.AuthorizationRequest/Prompts",
					"net/lorbeno/appauth/AuthorizationRequest$ResponseMode:LorbeNo.AppAuth.AuthorizationRequest/ResponseModes",
					"net/lorbeno/appauth/AuthorizationRequest$Scope:LorbeNo.AppAuth.AuthorizationRequest/Scopes",
					"net/lorbeno/appauth/AuthorizationResponse:LorbeNo.AppAuth.AuthorizationResponse",
					"net/lorbeno/appauth/AuthorizationResponse$Builder:LorbeNo.AppAuth.AuthorizationResponse/Builder",
					"net/lorbeno/appauth/AuthorizationService:LorbeNo.AppAuth.AuthorizationService",
					"net/lorbeno/appauth/AuthorizationServiceConfiguration:LorbeNo.AppAuth.AuthorizationServiceConfiguration",
					"net/lorbeno/appauth/AuthorizationServiceDiscovery:LorbeNo.AppAuth.AuthorizationServiceDiscovery",
					"net/lorbeno/appauth/AuthorizationServiceDiscovery$MissingArgumentException:LorbeNo.AppAuth.AuthorizationServiceDiscovery/MissingArgumentException",
					"net/lorbeno/appauth/AuthState:LorbeNo.AppAuth.AuthState",
					"net/lorbeno/appauth/BuildConfig:LorbeNo.AppAuth.BuildConfig",
					"net/lorbeno/appauth/ClientAuthentication$UnsupportedAuthenticationMethod:LorbeNo.AppAuth.ClientAuthenticationUnsupportedAuthenticationMethod",
					"net/lorbeno/appauth/ClientSecretBasic:LorbeNo.AppAuth.ClientSecretBasic",
					"net/lorbeno/appauth/ClientSecretPost:LorbeNo.AppAuth.ClientSecretPost",
					"net/lorbeno/appauth/CodeVerifierUtil:LorbeNo.AppAuth.CodeVerifierUtil",
					"net/lorbeno/appauth/GrantTypeValues:LorbeNo.AppAuth.GrantTypeValues",
					"net/lorbeno/appauth/NoClientAuthentication:LorbeNo.AppAuth.NoClientAuthentication",
					"net/lorbeno/appauth/Preconditions:LorbeNo.AppAuth.Preconditions",
					"net/lorbeno/appauth/RedirectUriReceiverActivity:LorbeNo.AppAuth.RedirectUriReceiverActivity",
					"net/lorbeno/appauth/RegistrationRequest:LorbeNo.AppAuth.RegistrationRequest",
					"net/lorbeno/appauth/RegistrationRequest$Builder:LorbeNo.AppAuth.RegistrationRequest/Builder",
					"net/lorbeno/appauth/RegistrationResponse:LorbeNo.AppAuth.RegistrationResponse",
					"net/lorbeno/appauth/RegistrationResponse$Builder:LorbeNo.AppAuth.RegistrationResponse/Builder",
					"net/lorbeno/appauth/RegistrationResponse$MissingArgumentException:LorbeNo.AppAuth.RegistrationResponse/MissingArgumentException",
					"net/lorbeno/appauth/ResponseTypeValues:LorbeNo.AppAuth.ResponseTypeValues",
					"net/lorbeno/appauth/TokenRequest:LorbeNo.AppAuth.TokenRequest",
					"net/lorbeno/appauth/TokenRequest$Builder:LorbeNo.AppAuth.TokenRequest/Builder",
					"net/lorbeno/appauth/TokenResponse:LorbeNo.AppAuth.TokenResponse",
					"net/lorbeno/appauth/TokenResponse$Builder:LorbeNo.AppAuth.TokenResponse/Builder",
				};
			}
			// klass arrives in slash-separated Java form. For example,
			// net/lorbeno/appauth/AuthState matches the entry whose managed part is
			// LorbeNo.AppAuth.AuthState.
			return Lookup (package_net_lorbeno_appauth_mappings, klass);
		}

		static Type lookup_net_lorbeno_appauth_browser_package (string klass)
		{
			// Same lazy pattern as the main package. This table covers only classes under the
			// browser sub-package, so a name from the other packages finds no entry here.
			if (package_net_lorbeno_appauth_browser_mappings == null) {
				package_net_lorbeno_appauth_browser_mappings = new string[]{
					"net/lorbeno/appauth/browser/AnyBrowserMatcher:LorbeNo.AppAuth.Browser.AnyBrowserMatcher",
					"net/lorbeno/appauth/browser/BrowserBlacklist:LorbeNo.AppAuth.Browser.BrowserBlacklist",
					"net/lorbeno/appauth/browser/BrowserDescriptor:LorbeNo.AppAuth.Browser.BrowserDescriptor",
					"net/lorbeno/appauth/browser/Browsers:LorbeNo.AppAuth.Browser.Browsers",
					"net/lorbeno/appauth/browser/Browsers$Chrome:LorbeNo.AppAuth.Browser.Browsers/Chrome",
					"net/lorbeno/appauth/browser/Browsers$Firefox:LorbeNo.AppAuth.Browser.Browsers/Firefox",
					"net/lorbeno/appauth/browser/Browsers$SBrowser:LorbeNo.AppAuth.Browser.Browsers/SBrowser",
					"net/lorbeno/appauth/browser/BrowserSelector:LorbeNo.AppAuth.Browser.BrowserSelector",
					"net/lorbeno/appauth/browser/BrowserWhitelist:LorbeNo.AppAuth.Browser.BrowserWhitelist",
					"net/lorbeno/appauth/browser/CustomTabManager:LorbeNo.AppAuth.Browser.CustomTabManager",
					"net/lorbeno/appauth/browser/DelimitedVersion:LorbeNo.AppAuth.Browser.DelimitedVersion",
					"net/lorbeno/appauth/browser/ExactBrowserMatcher:LorbeNo.AppAuth.Browser.ExactBrowserMatcher",
					"net/lorbeno/appauth/browser/VersionedBrowserMatcher:LorbeNo.AppAuth.Browser.VersionedBrowserMatcher",
					"net/lorbeno/appauth/browser/VersionRange:LorbeNo.AppAuth.Browser.VersionRange",
				};
			}
			return Lookup (package_net_lorbeno_appauth_browser_mappings, klass);
		}

		static Type lookup_net_lorbeno_appauth_connectivity_package (string klass)
		{
			// This table holds a single entry. Any other class name under this package makes
			// Lookup return null.
			if (package_net_lorbeno_appauth_connectivity_mappings == null) {
				package_net_lorbeno_appauth_connectivity_mappings = new string[]{
					"net/lorbeno/appauth/connectivity/DefaultConnectionBuilder:LorbeNo.AppAuth.Connectivity.DefaultConnectionBuilder",
				};
			}
			return Lookup (package_net_lorbeno_appauth_connectivity_mappings, klass);
		}
	}
}
