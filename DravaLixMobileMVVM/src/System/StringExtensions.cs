/*
 * Turns a string into a Uri and checks whether text is a plain e-mail address; both return a null
 * result instead of throwing.
 */
namespace System
{
    public static class StringExtensions
    {
        public static Uri ToUri(this string url)
        {
            // RelativeOrAbsolute means a string with no scheme still gives a relative Uri; only
            // text that fits neither form gives null.
            if (Uri.TryCreate(url, UriKind.RelativeOrAbsolute, out Uri uriResult))
                return uriResult;
            else
                return null;
        }

        /// <summary>
        /// True when the text is a plain e-mail address; the trimmed address is returned.
        /// </summary>
        public static bool TryParseEmail(this string text, out string email)
        {
            email = null;
            var candidate = text?.Trim();

            // The round-trip check turns down display-name forms, where the parsed address differs
            // from the input, and the dot check turns down a host with no domain part, such as
            // localhost.
            if (string.IsNullOrEmpty(candidate)
                || !System.Net.Mail.MailAddress.TryCreate(candidate, out var address)
                || address.Address != candidate
                || !address.Host.Contains('.'))
                return false;

            email = address.Address;
            return true;
        }
    }
}
