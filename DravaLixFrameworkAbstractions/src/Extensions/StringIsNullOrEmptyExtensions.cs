namespace System
{
    /// <summary>
    /// Helpers over strings, visible wherever System is imported.
    /// </summary>
    public static class StringIsNullOrEmptyExtensions
    {
        /// <summary>
        /// True for null or "".
        /// </summary>
        public static bool IsNullOrEmpty(this string value) => string.IsNullOrEmpty(value);
    }
}
