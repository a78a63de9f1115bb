/*
 * Formats DateTimeOffset values for display: the date through the DateOnly extension, and the time
 * as a 24-hour string, or a 12-hour string with AM/PM when the UI language is English.
 */
using System.Globalization;

namespace RenveRio.Mobile.Business.Extensions;

public static class DateTimeOffsetExtensions
{
    public static string GetHumanizedDate(this DateTimeOffset dateTimeOffset)
    {
        // Date is taken in the value's own offset and is not converted to local time.
        return DateOnly.FromDateTime(dateTimeOffset.Date).GetHumanizedDate();
    }

    public static string GetShortHour(this DateTimeOffset dateTimeOffset)
    {
        var retValue = dateTimeOffset.ToString("HH:mm");
        switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)
        {
            case "en":
                retValue = dateTimeOffset.ToString("hh:mm tt");
                break;
        }
        return retValue;
    }
}
