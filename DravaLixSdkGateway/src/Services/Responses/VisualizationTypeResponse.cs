/*
 * Two display modes numbered from 0, so Default is the zero value.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses
{
    public enum VisualizationTypeResponse
    {
        Default,
        WithDiscount
    }
}
