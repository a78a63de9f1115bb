namespace RenveRio.Mobile.Business.Extensions;

/// <summary>
/// Shortening and named-placeholder formatting of texts shown to the user.
/// </summary>
public static class StringFormatExtensions
{
    private const string Ellipsis = "…";

    /// <summary>
    /// The text cut to at most <paramref name="maxLength"/> characters, the last of them an
    /// ellipsis when it was cut; e.g. "https://www.example.com/a/b" with 12 gives "https://www…".
    /// </summary>
    public static string TruncateWithEllipsis(this string value, int maxLength)
    {
        if (string.IsNullOrEmpty(value) || value.Length <= maxLength)
        {
            return value;
        }

        return maxLength <= 1 ? Ellipsis : value[..(maxLength - 1)] + Ellipsis;
    }

    /// <summary>
    /// Replaces every "{name}" in the text by the value of that name, e.g. "2 {hours}" with
    /// hours = "Stunden" gives "2 Stunden". Names without a value stay as they are.
    /// </summary>
    public static string FormatWith(this string format, IDictionary<string, string> values)
    {
        if (string.IsNullOrEmpty(format))
        {
            return format;
        }

        foreach (var (name, value) in values)
        {
            format = format.Replace("{" + name + "}", value);
        }

        return format;
    }
}
