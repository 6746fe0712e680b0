/*
 * Declares how a gateway paywall response is turned into the application's paywall model.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IPayWallResponseMapper
    {
        PayWall Convert(PayWallResponse source);
    }
}
