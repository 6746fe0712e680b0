namespace DravaLix.Mobile.MVVM.Contracts
{
    /// <summary>
    /// A list row that may stand in for an ad slot instead of content.
    /// </summary>
    public interface IAdModel
    {
        bool ShowAsTextAd { get; set; }
    }
}
