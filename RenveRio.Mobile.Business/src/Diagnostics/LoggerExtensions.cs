/*
 * Source-generated log message for customer creation, written at Information level with event id
 * 2001.
 */
using Microsoft.Extensions.Logging;
namespace RenveRio.Mobile.Business.Diagnostics;

    public static partial class LoggerExtensions
    {

        [LoggerMessage(EventId = 2001, Level = LogLevel.Information, Message = "Customer created")]
        public static partial void LogCustomerCreated(this ILogger logger, string customer);
    }
