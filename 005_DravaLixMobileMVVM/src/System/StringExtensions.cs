namespace System
{
    public static class StringExtensions
    {
        public static Uri ToUri(this string url)
        {
            if (Uri.TryCreate(url, UriKind.RelativeOrAbsolute, out Uri uriResult))
                return uriResult;
            else
                return null;
        }
    }
}
