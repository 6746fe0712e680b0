/*
 * Three limit kinds numbered from 0, so None is the default.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses
{
    public enum LimitTypeResponse
    {
        None,
        Static,
        Dynamic
    }
}
