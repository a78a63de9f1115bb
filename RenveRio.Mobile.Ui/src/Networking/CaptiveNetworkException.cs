/*
 * OkHttpMessageHandler raises this when a response's final host differs from the requested host.
 * It carries both URIs so callers can see where the traffic ended up.
 */
using System.Net;

namespace RenveRio.Mobile.Ui.Networking;

public class CaptiveNetworkException : WebException
{
    private const string DefaultCaptiveNetworkErrorMessage = "Hostnames don't match, you are probably on a captive network";

    public Uri? SourceUri { get; private set; }

    public Uri? DestinationUri { get; private set; }

    public CaptiveNetworkException(Uri? sourceUri, Uri? destinationUri)
        : base(DefaultCaptiveNetworkErrorMessage)
    {
        SourceUri = sourceUri;
        DestinationUri = destinationUri;
    }
}
