/*
 * Turns a trade carried in a signal message into the TradeModel shown to the user, returning null
 * for null input. Side is stored as the enum's name text, the model is always marked enabled, and
 * the take-profit value fills both Profit and TakeProfit.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Models;

namespace DravaLix.Mobile.MVVM.Mappers.Implementations
{
    public class SignalMessageTradeContentMapper : ISignalMessageTradeContentMapper
    {
        public TradeModel Convert(SignalMessageTradeContent source)
        {
            if (source == null) {
                return null;
            }

            var destination = new TradeModel() {
                Profit                 = source.TakeProfit,
                Side                   = source.Side.ToString(),
                Symbol                 = source.Symbol,
                EntryPrice             = source.EntryPrice,
                IsClosed               = source.IsClosed,
                IsEnabled              = true,
                StopLoss               = source.StopLoss,
                TakeProfit             = source.TakeProfit,
                PositionMaintenanceId  = source.PositionMaintenanceId
            };

            return destination;
        }
    }
}
