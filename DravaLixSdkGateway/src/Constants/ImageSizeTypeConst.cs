/*
 * Maps short size codes, from XL down to N, to strings made of "Url_" and a size word, such as
 * "Url_Medium".
 */
namespace DravaLix.Sdk.Gateway.Constants
{
    public static class ImageSizeTypeConst
    {
        public const string XL = "Url_XtraLarge";
        public const string L = "Url_Large";
        public const string M = "Url_Medium";
        public const string S = "Url_Small";
        public const string XS = "Url_XtraSmall";
        public const string N = "Url_Nano";
    }
}
