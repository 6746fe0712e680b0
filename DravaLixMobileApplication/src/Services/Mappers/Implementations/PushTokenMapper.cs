/*
 * Copies a push token and its expiry from the gateway response into the app's PushToken; null
 * input gives null.
 */
namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    using DravaLix.Mobile.Application.Abstractions.Dtos;
    using DravaLix.Mobile.Application.Services.Mappers.Contracts;
    using DravaLix.Sdk.Gateway.Services.Responses;

    public class PushTokenMapper : IPushTokenMapper
    {
        public PushToken Convert(PushTokenResponse source)
        {
            if (source == null)
            {
                return null;
            }

            return new PushToken()
            {
                Token = source.Token,
                ExpiresIn = source.ExpiresIn
            };
        }
    }
}
