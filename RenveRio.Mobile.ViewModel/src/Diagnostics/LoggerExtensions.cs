using System.Diagnostics.CodeAnalysis;
using System.Text;
using Microsoft.Extensions.Logging;

namespace RenveRio.Mobile.ViewModel.Diagnostics;

[SuppressMessage("Critical Code Smell", "S2629:Logging templates should be constant",
    Justification = "We don't know at compile time what the content of our string will be.")]
[ExcludeFromCodeCoverage]
public static partial class LoggerExtensions
{
    /// <summary>
    ///     Logs an HTTP request and response.
    /// </summary>
    [LoggerMessage(2001, LogLevel.Information, "{HttpLog}")]
    public static partial void TraceHttpRequest(this ILogger logger, StringBuilder httpLog);
}
