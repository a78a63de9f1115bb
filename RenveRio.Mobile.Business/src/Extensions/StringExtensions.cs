namespace RenveRio.Mobile.Business.Extensions;

/// <summary>
/// Text helpers for display, logging and text keys.
/// </summary>
public static class StringExtensions
{
    /// <summary>
    /// Upper-case first letter and lower-case rest, e.g. an enum name "NOT_AT_HOME" gives
    /// "Not_at_home"; null and empty stay as they are.
    /// </summary>
    public static string FirstCharToUpper(this string value)
        => string.IsNullOrEmpty(value) ? value : char.ToUpperInvariant(value[0]) + value[1..].ToLowerInvariant();

    /// <summary>
    /// Removes line breaks, so that a value from outside cannot start a forged log line.
    /// </summary>
    public static string SanitizeForLog(this string value)
        => value?.Replace("\r", string.Empty).Replace("\n", string.Empty);

    /// <summary>
    /// Cuts the text to at most maxLength characters, the last of them an ellipsis when it was cut.
    /// </summary>
    public static string TruncateWithEllipsis(this string value, int maxLength)
        => string.IsNullOrEmpty(value) || value.Length <= maxLength || maxLength < 1
            ? value
            : value[..(maxLength - 1)] + "…";

    /// <summary>
    /// Replaces each {key} in the text with its value, e.g. "{tage} left" with tage = "days" gives
    /// "days left"; placeholders without a value stay.
    /// </summary>
    public static string FormatWith(this string format, IDictionary<string, string> values)
    {
        if (string.IsNullOrEmpty(format) || values is null)
        {
            return format;
        }

        foreach (var (key, value) in values)
        {
            format = format.Replace("{" + key + "}", value);
        }

        return format;
    }
}
