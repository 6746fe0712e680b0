/*
 * Renders LiveChartViewControl on a SciChartSurface prepared by an IFinancialChart, and feeds that
 * chart from two pub/sub channels. Subscriptions are made in the constructor with this renderer as
 * the subscriber, so candle and tick messages reach the chart from construction on, even before
 * OnElementChanged has created the surface. Dispose removes both subscriptions, using the same
 * "tickRendered" key that the tick subscription was registered with.
 */
using Android.Content;
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.MVVM.Views.Controls.LiveChart;
using System;
using DravaLix.Framework.Abstractions.MainThread;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Droid.LiveChart;
using SciChart.Charting.Visuals;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DravaLix.Mobile.MVVM.Views.Controls.LiveChart.LiveChartViewControl), typeof(DravaLix.Mobile.Droid.Renders.LiveChartViewRenderer))]
namespace DravaLix.Mobile.Droid.Renders
{
    public class LiveChartViewRenderer : ViewRenderer<LiveChartViewControl, SciChartSurface>
    {
        private readonly IFinancialChart iFinancialChart;
        private readonly IPubSub<CandleMessage> iPubSubCandle;
        private readonly IPubSub<TickMessage> iPubSubTick;

        public LiveChartViewRenderer(
            Context context,
            IFinancialChart iFinancialChart,
            IPubSub<CandleMessage> iPubSubCandle, IPubSub<TickMessage> iPubSubTick) : base(context)
        {
            this.iFinancialChart = iFinancialChart ?? throw new ArgumentNullException(nameof(iFinancialChart));
            this.iPubSubCandle = iPubSubCandle ?? throw new ArgumentNullException(nameof(iPubSubCandle));
            this.iPubSubTick = iPubSubTick ?? throw new ArgumentNullException(nameof(iPubSubTick));

            SubscribeToEvents();
        }

        /// <summary>
        /// This is the context-only constructor. It resolves every dependency through
        /// ServiceLocator and relies on the other constructor to reject any that come back null.
        /// </summary>
        public LiveChartViewRenderer(Context context) : this(
            context,
            ServiceLocator.Resolve<IFinancialChart>(),
            ServiceLocator.Resolve<IPubSub<CandleMessage>>(),
            ServiceLocator.Resolve<IPubSub<TickMessage>>()
            )
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<LiveChartViewControl> e)
        {
            base.OnElementChanged(e);

            // The surface is created only once; later element changes reuse the existing control.
            if (Control == null)
            {
                SciChartSurface surface = iFinancialChart.PrepareSurface(Context);
                SetNativeControl(surface);
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // Unsubscribing runs for both values of disposing, after base disposal.
            iPubSubCandle.UnSub(this);
            iPubSubTick.UnSub(this, "tickRendered");
        }

        protected override void OnDetachedFromWindow()
        {
            // The base detach handling is skipped entirely once the renderer no longer has an
            // element.
            if (Element == null)
            {
                return;
            }
            
            base.OnDetachedFromWindow();
        }

        private void SubscribeToEvents()
        {
            iPubSubCandle.Sub(this, candleMessage =>
            {
                // Candles is a key/value pair: the key carries the chart settings and the value
                // the candlesticks, which are passed to the chart in the opposite order.
                var settings = candleMessage.Candles.Key;
                var candlesticks = candleMessage.Candles.Value;
                iFinancialChart.OnCandlesReceived(candlesticks, settings);
            });

            iPubSubTick.Sub(this, "tickRendered", tickMessage =>
            {
                iFinancialChart.OnTickReceived(tickMessage);
            });
        }
    }
}
