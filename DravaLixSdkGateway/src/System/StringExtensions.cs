#region Using Directives

using System.Globalization;

#endregion

namespace System;

/// <summary>
///     Represents a <see cref="string" /> <see langword="class" /> extension methods.
/// </summary>
public static class StringExtensions
{
    /// <summary>
    ///     Gets a <see cref="CultureInfo" /> instance that is created from current string value.
    /// </summary>
    /// <param name="source">The source <see cref="string" /> value.</param>
    /// <returns>A new <see cref="CultureInfo" /> instance.</returns>
    public static CultureInfo? ToCultureInfo(this string? source)
    {
        // Null, empty and whitespace-only input give null rather than an exception from the
        // CultureInfo constructor.
        if (string.IsNullOrWhiteSpace(source)) return null;

        // An unknown culture name still throws CultureNotFoundException.
        return new CultureInfo(source);
    }
}
