/*
 * Runs a browser-based authorization-code sign-in and keeps the result in shared preferences.
 * LoginAsync fetches the discovery document and starts the request. It then waits on a completion
 * source that NotifyOfCallback fills from the redirect intent. After that it exchanges the code
 * for tokens and saves the serialized AuthState. The static Current points at the most recently
 * built instance. LogoutAsync calls the logout endpoint and removes the same saved entry.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Net;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using LorbeNo.AppAuth;
using ZentaLor.Authentication;
using ZentaLor.Classes;

namespace ZentaLor
{
    /// <summary>
    /// Signs the user in through the browser with LorbeNo.AppAuth: discovery, authorization request, the redirect
    /// back to ActivityLogin (NotifyOfCallback), then the code exchange. The AuthState is kept under Constants.AuthStateKey.
    /// </summary>
    public class LoginProvider
    {
        public static LoginProvider Current { get; private set; }

        readonly Activity activity;
        readonly AuthorizationService authService;
        /// <summary>
        /// This is replaced on each LoginAsync, so NotifyOfCallback completes only the latest
        /// pending sign-in.
        /// </summary>
        TaskCompletionSource<AuthorizationResponse> callback;

        public LoginProvider(Activity activity)
        {
            this.activity = activity;
            authService = new AuthorizationService(activity);
            Current = this;
        }

        public async Task<AuthorizationResult> LoginAsync()
        {
            try
            {
                var configuration = await AuthorizationServiceConfiguration.FetchFromUrlAsync(Android.Net.Uri.Parse(Constants.DiscoveryEndpoint));
                var request = new AuthorizationRequest.Builder(configuration, Constants.ClientId, "code", Android.Net.Uri.Parse(Constants.RedirectUri))
                    .SetScopes(Constants.Scopes)
                    .Build();

                callback = new TaskCompletionSource<AuthorizationResponse>();
                // This intent reopens ActivityLogin when the browser flow ends. Its intent must
                // reach NotifyOfCallback, or the await below never returns.
                var completedIntent = PendingIntent.GetActivity(activity, 0, new Intent(activity, typeof(ActivityLogin)), 0);
                authService.PerformAuthorizationRequest(request, completedIntent);
                var response = await callback.Task;

                var authState = new AuthState(response, null);
                var tokenResponse = await authService.PerformTokenRequestAsync(response.CreateTokenExchangeRequest());
                authState.Update(tokenResponse, null);
                // The preferences file name and the key are both Constants.AuthStateKey, which is
                // the entry LogoutAsync removes.
                Preferences(activity).Edit().PutString(Constants.AuthStateKey, authState.JsonSerializeString()).Commit();

                // UserId is the subject claim of the id token, which is only decoded here and not
                // validated.
                return new AuthorizationResult
                {
                    AccessToken = authState.AccessToken,
                    IdentityToken = authState.IdToken,
                    IsAuthorized = authState.IsAuthorized,
                    RefreshToken = authState.RefreshToken,
                    Scope = authState.Scope,
                    UserId = new JwtSecurityTokenHandler().ReadJwtToken(authState.IdToken).Subject
                };
            }
            catch (Exception)
            {
                // Any failure, including an error rethrown from the awaited callback, gives a
                // default AuthorizationResult instead of an exception.
                return new AuthorizationResult();
            }
        }

        /// <summary>Hands the intent ActivityLogin received to the waiting sign-in; other intents are ignored.</summary>
        public void NotifyOfCallback(Intent intent)
        {
            var response = AuthorizationResponse.FromIntent(intent);
            var exception = AuthorizationException.FromIntent(intent);
            if (callback == null || (response == null && exception == null))
                return;
            // TrySetResult and TrySetException leave an already completed task unchanged, so a
            // repeated intent does nothing.
            if (response != null)
                callback.TrySetResult(response);
            else
                callback.TrySetException(exception);
        }

        /// <summary>Ends the sign-in server's session for the id token and forgets the saved state.</summary>
        public static async Task LogoutAsync(Context context)
        {
            try
            {
                // The id token is appended directly to the endpoint. With no saved details, the
                // URL is the endpoint alone.
                var request = WebRequest.Create(Constants.LogoutEndpoint + SharedLibrary.OktaAuthDetails?.IdentityToken);
                using (await request.GetResponseAsync())
                {
                }
            }
            catch (WebException)
            {
            }
            // A WebException is swallowed so that local state is still cleared. Any other
            // exception skips this clearing.
            Preferences(context).Edit().Remove(Constants.AuthStateKey).Commit();
            SharedLibrary.OktaAuthDetails = null;
        }

        static ISharedPreferences Preferences(Context context)
        {
            return context.GetSharedPreferences(Constants.AuthStateKey, FileCreationMode.Private);
        }
    }
}
