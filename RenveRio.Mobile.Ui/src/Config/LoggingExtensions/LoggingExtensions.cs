using Microsoft.Extensions.Compliance.Classification;
using Microsoft.Extensions.Compliance.Redaction;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Hosting;
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services;
using RenveRio.Mobile.Ui.Services;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using FluentResult = FluentResults.Result;

namespace RenveRio.Mobile.Ui.Config.LoggingExtensions;

public static class LoggingExtensions
{
    private static LoggerConfiguration CreateConfiguration(
        LogEventLevel logEventLevel)
    {
        var loggerConfiguration = new LoggerConfiguration()
#if __ANDROID__
                                  .WriteTo.AndroidLog(
                                      logEventLevel,
                                      "[{Level}] {Message:l{NewLine:l}{Exception:l}")
#endif
                                  ;

        return loggerConfiguration;
    }

    /// <summary>
    ///     Configures and sets up the logging services for the application using the Microsoft.Extensions.Logging and Serilog
    ///     libraries.
    /// </summary>
    /// <param name="builder">
    ///     An instance of <see cref="MauiAppBuilder" /> that represents the application builder where the
    ///     services will be configured.
    /// </param>
    /// <remarks>
    ///     This method adds redaction and Serilog loggers to the application's services. It also applies the logging
    ///     configuration from the user's settings and optionally writes to a log file. Finally, it integrates Serilog
    ///     with the application's logging pipeline.
    /// </remarks>
    /// <returns>The configured MauiAppBuilder instance with logging services set up.</returns>
    public static MauiAppBuilder AddLogging(this MauiAppBuilder builder)
    {
        // https://learn.microsoft.com/en-us/dotnet/core/extensions/logging?tabs=command-line#configure-logging
        builder.Logging
               .EnableRedaction();

        // this enables microsoft build in redaction
        // https://learn.microsoft.com/en-us/dotnet/core/extensions/data-redaction?tabs=csharp
        // https://learn.microsoft.com/en-us/dotnet/core/extensions/data-redaction?tabs=csharp#use-the-built-in-redactors
        builder.Services.AddRedaction(x =>
        {
            // setup some erasing redactors that erase the data
            x.SetRedactor<ErasingRedactor>(
                new DataClassificationSet(DataTaxonomy.SensitiveData)
            );

            // setup a star redactor which redacts the data with stars '1243 4323 3322 *****'
            x.SetRedactor<StarRedactor>(
                new DataClassificationSet(DataTaxonomy.PiiData)
            );
        });

        // we need to call it again, since we need the build service in the config service
        LogService.SetupLoggingConfigFromSettings();

        var serilogPool = new LoggingLevelSwitch(LogEventLevel.Information);

        builder.Services.AddSingleton(serilogPool);

        LogEventLevel logEventLevel = LogEventLevel.Warning;

        // build the final logger
        var loggerConfiguration = CreateConfiguration(logEventLevel);

        // for log files you need to add the Serilog.Sinks.File package
        if (!string.IsNullOrWhiteSpace(LogService.LogFile))
        {
            loggerConfiguration.WriteTo.Async(a => a.File(LogService.LogFile,
                                                          outputTemplate:
                                                          "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] {Message:lj}{NewLine}{Exception}",
                                                          fileSizeLimitBytes: LogService.LogFileSizeLimitBytes,
                                                          retainedFileCountLimit: LogService.LogRetainedFileCountLimit,
                                                          rollingInterval: RollingInterval.Day,
                                                          levelSwitch: serilogPool),
                                             10000);
        }

        Log.Logger = loggerConfiguration.CreateLogger();

        FluentResult.Setup(cfg => cfg.Logger = new FluentResultLogger(Log.Logger));

        builder.Logging.AddSerilog(Log.Logger, true);

        return builder;
    }
}
