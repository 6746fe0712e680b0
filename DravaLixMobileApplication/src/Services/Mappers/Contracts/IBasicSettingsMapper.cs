/*
 * Maps the gateway's landing setting response to the app's BasicSettings object.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IBasicSettingsMapper
    {
        BasicSettings Convert(LandingSettingResponse source);
    }
}
