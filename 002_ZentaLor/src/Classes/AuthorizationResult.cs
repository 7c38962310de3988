/*
 * Carries an authorization outcome: tokens, granted scope, user id and an IsAuthorized flag; every
 * property is settable and starts null or false.
 */
namespace ZentaLor.Classes
{
    public class AuthorizationResult
    {
        public string AccessToken { get; set; }
        public string IdentityToken { get; set; }
        public bool IsAuthorized { get; set; }
        public string RefreshToken { get; set; }
        public string Scope { get; set; }
        public string UserId { get; set; }
    }
}
