/*
 * Maps a gateway broker response to a BrokerSimple, parsing its two URL strings into Uri objects
 * and marking every mapped broker as visible.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Responses;
using System;

namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    public class BrokerResponseMapper : IBrokerResponseMapper
    {
        public BrokerSimple Convert(BrokerResponse source)
        {
            if (source == null)
                return null;

            // Null or whitespace URLs become null; any other string goes to the Uri constructor,
            // which throws UriFormatException if it is not an absolute URI.
            return new BrokerSimple
            {
                Name = source.Name,
                LiveAccountUrl = !string.IsNullOrWhiteSpace(source.LiveAccountUrl) ? new Uri(source.LiveAccountUrl) : null,
                ImageUrl = !string.IsNullOrWhiteSpace(source.ImageUrl) ? new Uri(source.ImageUrl) : null,
                IsVisible = true,
            };
        }
    }
}
