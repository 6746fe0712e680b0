/*
 * Suffix strings that name the small and extra-small image variants.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class ImageSizes
    {
        public const string Small = "_Small";

        public const string ExtraSmall = "_XtraSmall";
    }
}
