/*
 * URLs for the terms of service, the premium terms and the privacy policy.
 */
namespace DravaLix.Mobile.Application.Abstractions.Options
{
    public class LegalOptions
    {
        public string TermsOfServiceUrl { get; set; }

        public string TermsOfServicePremiumUrl { get; set; }

        public string PrivacyPolicyUrl { get; set; }
    }
}
