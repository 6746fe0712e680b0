using DravaLix.Mobile.MVVM.Mappers.Contracts;

namespace DravaLix.Mobile.MVVM.Mappers.Implementations
{
    /// <summary>
    /// Registered for the live chart, which calls no member of it.
    /// </summary>
    public class CandlePeriodTypeMapper : ICandlePeriodTypeMapper
    {
    }
}
