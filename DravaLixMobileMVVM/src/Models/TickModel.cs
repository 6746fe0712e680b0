/*
 * Bindable quote for one asset: prices, change percent, decimal places, icon ids and display
 * flags. Every property is set through ChangePropertyValue. No setter updates any other property,
 * so derived values such as PreviousLastValue and ChangePercent must be set by the caller.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.MVVM.Contracts;

namespace DravaLix.Mobile.MVVM.Models
{
    public class TickModel : BindableBase, IAdModel
    {
        /// <summary>
        /// AssetId and ProviderAssetCode are separate strings, and this class does not link them.
        /// </summary>
        private string assetId;
        public string AssetId
        {
            get => assetId;

            set => ChangePropertyValue(ref assetId, value);
        }

        private string assetName;
        public string AssetName
        {
            get => assetName;
            set => ChangePropertyValue(ref assetName, value);
        }

        /// <summary>
        /// Setting Last does not save the old value into PreviousLastValue, so any code that needs
        /// the earlier price must set that property itself.
        /// </summary>
        private double last;
        public double Last
        {
            get => last;

            set => ChangePropertyValue(ref last, value);
        }

        private double bid;
        public double Bid
        {
            get => bid;

            set => ChangePropertyValue(ref bid, value);
        }

        private double ask;
        public double Ask
        {
            get => ask;

            set => ChangePropertyValue(ref ask, value);
        }

        private double open;
        public double Open
        {
            get => open;

            set => ChangePropertyValue(ref open, value);
        }

        private double high;
        public double High
        {
            get => high;

            set => ChangePropertyValue(ref high, value);
        }

        private double low;
        public double Low
        {
            get => low;

            set => ChangePropertyValue(ref low, value);
        }

        private double previousLastValue;
        public double PreviousLastValue
        {
            get => previousLastValue;

            set => ChangePropertyValue(ref previousLastValue, value);
        }

        /// <summary>
        /// Writing null explicitly has the same effect as the default. Null means no value, which
        /// is different from a change of 0.
        /// </summary>
        private double? changePercent = null;
        public double? ChangePercent
        {
            get => changePercent;

            set => ChangePropertyValue(ref changePercent, value);
        }

        /// <summary>
        /// Only stored. This class does not round Last, Bid, Ask or the other prices to this many
        /// places.
        /// </summary>
        private int decimalPlaces;
        public int DecimalPlaces
        {
            get => decimalPlaces;

            set => ChangePropertyValue(ref decimalPlaces, value);
        }

        private string providerAssetCode;
        public string ProviderAssetCode
        {
            get => providerAssetCode;

            set => ChangePropertyValue(ref providerAssetCode, value);
        }

        /// <summary>
        /// SimplePostModel has a property with the same name, and both types implement IAdModel.
        /// </summary>
        private bool showAsTextAd;
        public bool ShowAsTextAd
        {
            get => showAsTextAd;

            set => ChangePropertyValue(ref showAsTextAd, value);
        }

        private bool isFavorite;
        public bool IsFavorite
        {
            get => isFavorite;

            set => ChangePropertyValue(ref isFavorite, value);
        }

        /// <summary>
        /// Two icon resource ids stored as strings. Nothing checks that they exist.
        /// </summary>
        private string firstIconResourceId;
        public string FirstIconResourceId
        {
            get => firstIconResourceId;

            set => ChangePropertyValue(ref firstIconResourceId, value);
        }

        private string secondIconResourceId;
        public string SecondIconResourceId
        {
            get => secondIconResourceId;

            set => ChangePropertyValue(ref secondIconResourceId, value);
        }
    }
}
