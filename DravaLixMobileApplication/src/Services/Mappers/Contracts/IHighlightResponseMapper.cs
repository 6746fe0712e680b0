/*
 * Builds a Highlight either from a gateway highlight response or from an editorial highlight
 * paired with a post type.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Contracts
{
    public interface IHighlightResponseMapper
    {
        Highlight Convert(HighlightResponse source);
        Highlight Convert(EditorialHighlight source, PostType value);
    }
}
