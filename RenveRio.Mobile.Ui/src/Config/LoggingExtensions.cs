/*
 * Sets up Serilog to write to the Android log and connects it to the MAUI app's logging.
 */
using Microsoft.Maui.Hosting;
using Serilog;
using Serilog.Events;
using Serilog.Extensions.Logging;
namespace RenveRio.Mobile.Ui.Config;

public static class LoggingExtensions
{
    private static LoggerConfiguration CreateConfiguration()
    {
        return new LoggerConfiguration()
            .WriteTo.AndroidLog(LogEventLevel.Verbose,
                "[{Level}] {Message:l}{NewLine:l}{Exception:l}");
    }

    public static MauiAppBuilder AddLogging(this MauiAppBuilder builder)
    {
        // The sink itself accepts Verbose, but this minimum level drops every event below Warning
        // before it reaches the sink.
        Serilog.Log.Logger = CreateConfiguration()
            .MinimumLevel.Warning()
            .CreateLogger();

        builder.Logging.AddSerilog(Log.Logger, true);

        return builder;
    }
}
