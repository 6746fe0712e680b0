/*
 * Copies a pivot-point response field by field into a RateKeyLevelPivotPoint, with no rounding or
 * validation. A null source gives null.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Responses;

namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    public class RateKeyLevelPivotPointMapper : IRateKeyLevelPivotPointMapper
    {
        public RateKeyLevelPivotPoint Convert(KeyTechnicalPivotPointsResponse source)
        {
            return source == null ? default : new RateKeyLevelPivotPoint
            {
                PeriodType = source.PeriodType,
                PivotPoint = source.PivotPoint,
                R1 = source.R1,
                R2 = source.R2,
                R3 = source.R3,
                S1 = source.S1,
                S2 = source.S2,
                S3 = source.S3,
                Date = source.Date,
            };
        }
    }
}
