/*
 * Declares logging helpers on ILogger whose bodies the LoggerMessage source generator produces.
 * Each helper has its own event id, level and message template, so callers log method starts,
 * completions, command runs, push data and failures with fixed structured fields.
 */
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Ui.Diagnostics;

public static partial class LoggerExtensions
{
    [LoggerMessage(EventId = 1, Level = LogLevel.Information, EventName = nameof(ExecutingMethode), Message = "Executing methode {MethodName}")]
    public static partial void ExecutingMethode(this ILogger logger, string methodName);

    [LoggerMessage(EventId = 2, Level = LogLevel.Information, EventName = nameof(ExecutedMethode), Message = "Executing query {MethodName}")]
    public static partial void ExecutedMethode(this ILogger logger, string methodName);

    [LoggerMessage(EventId = 3, Level = LogLevel.Information, EventName = nameof(ExecutingCommand), Message = "Executing command {CommandName}")]
    public static partial void ExecutingCommand(this ILogger logger, string commandName);

    /// <summary>
    /// Debug level: the key and value are only written when debug logging is enabled for the
    /// logger.
    /// </summary>
    [LoggerMessage(EventId = 4, Level = LogLevel.Debug, EventName = nameof(PushData), Message = "Dump push data {methodName}, {Key} : {Value}")]
    public static partial void PushData(this ILogger logger, string methodName, string key, object value);

    [LoggerMessage(EventId = 5, Level = LogLevel.Error, EventName = nameof(ExecutedMethodeWithError), Message = "Execution of {MethodName} failed with exception {ExceptionMessage}")]
    public static partial void ExecutedMethodeWithError(this ILogger logger, string methodName, string exceptionMessage);

    /// <summary>
    /// Debug level; the token parameter carries the SensitiveData attribute.
    /// </summary>
    [LoggerMessage(EventId = 6, Level = LogLevel.Debug, EventName = nameof(ExecutingOnTokenRefresh), Message = "New push token {Token}")]
    public static partial void ExecutingOnTokenRefresh(this ILogger logger, [SensitiveData] string token);
}
