/*
 * Converts a signal message response and picks the content mapper by ContentType. The editorial
 * constant goes to the editorial mapper, and every other value goes to the trade mapper. Id, date
 * and content type are copied unchanged, and a null source gives null.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Constants;
using DravaLix.Sdk.Gateway.Services.Responses;
using System;

namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    public class SignalMessageMapper : ISignalMessageMapper
    {
        private readonly IEditorialMessageMapper iEditorialMessageMapper;
        private readonly ITradeMessageMapper iTradeMessageMapper;

        public SignalMessageMapper(IEditorialMessageMapper iEditorialMessageMapper, ITradeMessageMapper iTradeMessageMapper)
        {
            this.iEditorialMessageMapper = iEditorialMessageMapper ?? throw new ArgumentNullException(nameof(iEditorialMessageMapper));
            this.iTradeMessageMapper = iTradeMessageMapper ?? throw new ArgumentNullException(nameof(iTradeMessageMapper));
        }

        public SignalMessage Convert(SignalMessageResponse source)
        {
            if (source == null)
            {
                return default;
            }
            else
            {
                return new SignalMessage
                {
                    Id = source.Id,
                    DateUtc = source.DateUtc,
                    ContentType = source.ContentType,
                    Content = source.ContentType == SignalMessageContentTypeConst.Editorial ? iEditorialMessageMapper.Convert(source.Content as SignalEditorialMessageResponse) : iTradeMessageMapper.Convert(source.Content as SignalTradeMessageResponse),
                };
            }
        }
    }
}
