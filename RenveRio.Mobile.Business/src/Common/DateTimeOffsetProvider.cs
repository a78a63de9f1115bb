/*
 * Supplies the current local and UTC time, taken from DateTimeContext.Current when one is set and
 * from the system clock otherwise, so code reading these properties follows any active context.
 */
using System;

namespace RenveRio.Mobile.Business.Common
{
    public static class DateTimeOffsetProvider
    {
        private static readonly Func<DateTimeOffset> DefaultNowFunction = () => DateTimeOffset.Now;
        private static readonly Func<DateTimeOffset> DefaultUtcNowFunction = () => DateTimeOffset.UtcNow;

        public static DateTimeOffset Now => DateTimeContext.Current != null 
            ? DateTimeContext.Current.ContextDateTimeOffsetNow 
            : DefaultNowFunction();

        public static DateTimeOffset UtcNow => DateTimeContext.Current != null 
            ? DateTimeContext.Current.ContextDateTimeOffsetUtcNow 
            : DefaultUtcNowFunction();
    }
}
