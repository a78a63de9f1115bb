/*
 * Adapts FluentResults' result logging to a Serilog logger. Each Log overload writes one event
 * holding the reasons' metadata, the content and a context, at a level converted from Microsoft's
 * LogLevel.
 */
using FluentResults;
using Microsoft.Extensions.Logging;
using Serilog;

namespace RenveRio.Mobile.Business.Diagnostics
{
    public class FluentResultLogger : IResultLogger
    {
        private readonly Serilog.ILogger _logger;

        public FluentResultLogger(Serilog.ILogger logger)
        {
            _logger = logger;
        }
        
        public void Log(string context, string content, ResultBase result, LogLevel logLevel)
        {
            // The context argument fills the angle-bracket slot; the generic overload below puts
            // the context type's full name there instead.
            _logger.Write(ToLogEventLevel(logLevel), "Result: {0} {1} <{2}>", result.Reasons.Select(reason => reason.Metadata), content, context);
        }

        public void Log<TContext>(string content, ResultBase result, LogLevel logLevel)
        {
            _logger.Write(ToLogEventLevel(logLevel), "Result: {0} {1} <{2}>", result.Reasons.Select(reason => reason.Metadata), content, typeof(TContext).FullName);
        }

        private static Serilog.Events.LogEventLevel ToLogEventLevel(LogLevel logLevel)
        {
            // Levels with matching names map directly, Trace becomes Verbose and Critical becomes
            // Fatal; any other value, such as None, is logged as Information.
            return logLevel switch
            {
                LogLevel.Trace => Serilog.Events.LogEventLevel.Verbose,
                LogLevel.Debug => Serilog.Events.LogEventLevel.Debug,
                LogLevel.Information => Serilog.Events.LogEventLevel.Information,
                LogLevel.Warning => Serilog.Events.LogEventLevel.Warning,
                LogLevel.Error => Serilog.Events.LogEventLevel.Error,
                LogLevel.Critical => Serilog.Events.LogEventLevel.Fatal,
                _ => Serilog.Events.LogEventLevel.Information,
            };
        }
    }
}
