/*
 * Formats dates for display according to the UI language, using Humanizer's ordinal-word dates and
 * fixed format patterns; the DateTime and DateTimeOffset extensions delegate to these methods.
 */
using System.Globalization;
using Humanizer;

namespace RenveRio.Mobile.Business.Extensions;

public static class DateOnlyExtensions
{
    public static string GetHumanizedWeekdayAndDate(this DateOnly dateOnly)
    {
        // Fallback for UI languages other than de, fr, it and en: unpadded day, a period, the full
        // month name and the year.
        var retValue = dateOnly.ToString("d. MMMM yyyy");
        switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)
        {
            case "de":
                retValue = dateOnly.ToString("dddd, ") + dateOnly.ToOrdinalWords();
                break;
            case "fr":
                retValue = dateOnly.ToString("dddd ") + dateOnly.ToOrdinalWords();
                break;
            case "it":
                // Only the Italian branch forces the first letter to uppercase, so the string
                // starts with a capitalized weekday name.
                retValue = FirstCharUppercase(dateOnly.ToString("dddd ") + dateOnly.ToOrdinalWords());
                break;
            case "en":
                retValue = dateOnly.ToString("dddd, ") + dateOnly.ToOrdinalWords();
                break;
        }
        return retValue;
    }
    public static string GetHumanizedDate(this DateOnly dateOnly)
    {
        var retValue = dateOnly.ToOrdinalWords();
        return retValue;
    }

    public static string GetHumanizedDateWithoutYear(this DateOnly dateOnly)
    {
        var fullDate = dateOnly.ToOrdinalWords();
        // This is correct only while the string ends with a space and a four-digit year, because
        // the last five characters are cut whatever they contain.
        return fullDate[..^5]; // remove " 2024"
    }

    public static string GetCompactDate(this DateOnly dateOnly)
    {
        return dateOnly.ToString("dd.MM.yyyy");
    }

    private static string FirstCharUppercase(string input)
    {
        // Input must not be empty; here it always starts with a weekday name.
        return input[0].ToString().ToUpper() + input[1..];
    }
}
