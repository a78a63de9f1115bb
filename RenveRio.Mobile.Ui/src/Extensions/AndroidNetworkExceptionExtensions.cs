/*
 * Wraps an exception from Android's Java networking stack in a System.Net WebException, keeping
 * the original as inner exception and message, with a status chosen from the exception's Java
 * type.
 */
using System;
using System.Net;
using Java.Net;
using Javax.Net.Ssl;

namespace RenveRio.Mobile.Ui.Extensions
{
    public static class AndroidNetworkExceptionExtensions
    {
        public static WebException ToWebException(this Exception ex)
        {
            // Any type not matched below, including exceptions that are not about networking,
            // keeps UnknownError; no response is attached.
            var webStatus = WebExceptionStatus.UnknownError;

            // https://developer.android.com/training/basics/network-ops/connecting
            if (ex is SocketTimeoutException)
            {
                webStatus = WebExceptionStatus.Timeout;
            }
            else if (ex is ConnectException || ex is SocketException)
            {
                webStatus = WebExceptionStatus.ConnectFailure;
            }
            else if (ex is MalformedURLException || ex is URISyntaxException)
            {
                webStatus = WebExceptionStatus.NameResolutionFailure;
            }
            else if (ex is SSLPeerUnverifiedException)
            {
                webStatus = WebExceptionStatus.TrustFailure;
            }

            return new WebException(ex.Message, ex, webStatus, null);
        }
    }
}
