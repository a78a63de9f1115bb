/*
 * Gives DateTime values the same date formatting by taking their calendar date and delegating to
 * the DateOnly extensions, so the time of day and Kind have no effect.
 */
namespace RenveRio.Mobile.Business.Extensions;

public static class DateTimeExtensions
{
    public static string GetHumanizedWeekdayAndDate(this DateTime dateTime)
    {
        return DateOnly.FromDateTime(dateTime).GetHumanizedWeekdayAndDate();
    }

    public static string GetCompactDate(this DateTime dateTime)
    {
        return DateOnly.FromDateTime(dateTime).GetCompactDate();
    }

    public static string GetHumanizedDate(this DateTime dateTime)
    {
        return DateOnly.FromDateTime(dateTime).GetHumanizedDate();
    }

    public static string GetHumanizedDateWithoutYear(this DateTime dateTime)
    {
        return DateOnly.FromDateTime(dateTime).GetHumanizedDateWithoutYear();
    }
}
