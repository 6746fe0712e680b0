namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    /// <summary>
    /// Separates the display symbol from the identifying alias of an asset.
    /// </summary>
    public interface ISymbolized
    {
        /// <summary>
        /// Symbol to display. i.e. EUR/USD
        /// </summary>
        string PotencySymbol { get; set; }

        /// <summary>
        /// Alias to identify asset. i.e. EURUSD
        /// </summary>
        string Symbol { get; set; }
    }
}
