/*
 * Two client id strings, one for each platform, for social authentication.
 */
namespace DravaLix.Mobile.Application.Abstractions.Options
{
    public class SocialAuthOptions
    {
        public string AndroidGoogleClientId { get; set; }

        public string AppleGoogleClientId { get; set; }
    }
}
