/*
 * Maps the app's RegisterRequest DTO to the gateway's request type of the same name.
 */
using DravaLix.Sdk.Gateway.Services.Requests;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IRegisterRequestMapper
    {
        RegisterRequest Convert(Abstractions.Dtos.RegisterRequest source);
    }
}
