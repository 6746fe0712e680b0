/*
 * Obtains a Google ID token on Android by launching the Google Sign-In activity and waiting for
 * its result, and also signs the user out. GetTokenAsync publishes a TaskCompletionSource in the
 * static MainActivity.GoogleSignInTask, starts the sign-in intent with
 * MainActivity.GoogleSignInResultCode, and awaits that task, so whatever completes the task ends
 * the wait and supplies the token. Both sign-in and sign-out build a fresh client from the current
 * options through GetGoogleSignInClient. IsMatch lets a caller pick this service for
 * SocialType.Google.
 */
using System;
using System.Threading.Tasks;

using Android.Gms.Auth.Api.SignIn;
using Android.Gms.Extensions;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Options;
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;

using Xamarin.Essentials;
using Platform = Xamarin.Essentials.Platform;

namespace DravaLix.Mobile.Droid.Application.Platforms
{
    public class GoogleAuthService
        : ISocialAuthService
    {
        #region Services

        private readonly ILogger                                 iLogger;
        /// <summary>
        /// Read through CurrentValue on every client build, so a changed client ID takes effect on
        /// the next sign-in or sign-out.
        /// </summary>
        private readonly IOptionsMonitor<SocialAuthOptions>      iSocialAuthOptions;

        #endregion

        #region Constructors
        public GoogleAuthService(ILogger<GoogleAuthService> iLogger,
                                 IOptionsMonitor<SocialAuthOptions> iSocialAuthOptions)
        {
            this.iLogger                   = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
            this.iSocialAuthOptions        = iSocialAuthOptions ?? throw new ArgumentNullException(nameof(iSocialAuthOptions));
        }

        #endregion

        #region ISocialAuthService Members

        public bool IsMatch(SocialType social)
        {
            return social == SocialType.Google;
        }

        public async Task<string> GetTokenAsync()
        {
            GoogleSignInClient googleSignInClient = this.GetGoogleSignInClient();
            
            // Assigned before the sign-in activity is started, so the task already exists by the
            // time a result can come back.
            MainActivity.GoogleSignInTask = new TaskCompletionSource<string>();

            Android.Content.Intent signInIntent = googleSignInClient.SignInIntent;
            Platform.CurrentActivity.StartActivityForResult(signInIntent, MainActivity.GoogleSignInResultCode);

            // Completes only when some other code sets a result on the shared source; nothing here
            // times out.
            var tokenResult = await MainActivity.GoogleSignInTask.Task;

            // Cleared once the token arrives, leaving no pending source on MainActivity between
            // sign-ins.
            MainActivity.GoogleSignInTask = null;

            return tokenResult;
        }

        public async Task SignOutAsync()
        {
            try
            {
                await this.GetGoogleSignInClient()
                          .SignOut();
            }
            catch (Exception e)
            {
                // Failures are logged and swallowed, so the returned task completes normally even
                // when sign-out failed.
                this.iLogger.LogError(e, $"Error when SignOut.");
            }
        }

        #endregion

        private GoogleSignInClient GetGoogleSignInClient()
        {
            string googleClientId = this.iSocialAuthOptions.CurrentValue.AndroidGoogleClientId;

            // Default sign-in options plus an ID token issued for the configured client ID and the
            // user's email address.
            Android.Gms.Auth.Api.SignIn.GoogleSignInOptions gso = new Android.Gms.Auth.Api.SignIn.GoogleSignInOptions.Builder(Android.Gms.Auth.Api.SignIn.GoogleSignInOptions.DefaultSignIn)
                                                                                .RequestIdToken(googleClientId)
                                                                                .RequestEmail()
                                                                                .Build();

            return Android.Gms.Auth.Api.SignIn.GoogleSignIn.GetClient(Android.App.Application.Context, gso);
        }
    }
}
