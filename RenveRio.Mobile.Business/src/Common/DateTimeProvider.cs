using System;

namespace RenveRio.Mobile.Business.Common
{
    /// <summary>
    /// The current time as DateTime; a DateTimeContext in force replaces the system clock.
    /// </summary>
    public static class DateTimeProvider
    {
        public static DateTime Now => DateTimeContext.Current?.ContextDateTimeOffsetNow.DateTime ?? DateTime.Now;

        public static DateTime Today => Now.Date;

        public static DateTime UtcNow => DateTimeContext.Current?.ContextDateTimeOffsetUtcNow.UtcDateTime ?? DateTime.UtcNow;
    }
}
