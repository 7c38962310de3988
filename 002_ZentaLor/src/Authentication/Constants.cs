/*
 * Groups the sign-in settings: client id, redirect URI, requested scopes, state keys, and the
 * logout and discovery URLs built from the org URL and server id.
 */
namespace ZentaLor.Authentication
{
    public class Constants
    {
        public const string AuthStateKey = "authState";
        public const string AuthServiceDiscoveryKey = "authServiceDiscovery";
        public const string RedirectUri = "com.reponinja:/callback";
        public static readonly string[] Scopes = {"openid", "profile", "email", "offline_access" };

        /// <summary>
        /// OrgUrl and AuthorizationServerId are declared below but are const and fixed at compile
        /// time, so both URLs are complete. The logout URL ends at id_token_hint=, so an ID token
        /// must be appended.
        /// </summary>
        public static readonly string LogoutEndpoint = string.Format("{0}/oauth2/{1}/v1/logout?id_token_hint=", OrgUrl, AuthorizationServerId);
        public static readonly string DiscoveryEndpoint = string.Format("{0}/oauth2/{1}/.well-known/openid-configuration", OrgUrl, AuthorizationServerId);

        public const string ClientId = "YOUR_CLIENT_ID";
        public const string OrgUrl = "https://identity.example";
        public const string AuthorizationServerId = "YOUR_AUTHORIZATION_SERVER_ID";
    }

}
