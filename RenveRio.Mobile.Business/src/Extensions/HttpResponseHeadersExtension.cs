/*
 * Helpers for Refit responses: one reads a boolean flag from a response header, the other tries to
 * turn an error response's JSON body into an exception object.
 */
using System.Net.Http.Headers;
using System.Text.Json;
using Refit;

namespace RenveRio.Mobile.Business.Extensions;

public static class HttpResponseHeadersExtension
{
    public static bool IsUserAddressVerified(this HttpResponseHeaders httpResponseHeader)
    {
        httpResponseHeader.TryGetValues("X-User-Address-Verified", out var initialRequestId);

        // A missing header, an empty value or text other than true/false all give false; only the
        // first value counts.
        bool.TryParse(initialRequestId?.FirstOrDefault() ?? string.Empty, out var userAddressVerified);

        return userAddressVerified;
    }

    public static bool TryGetCustomException<T>(this ApiException aex, out T? exception) where T : Exception
    {
        exception = null;
        if (string.IsNullOrWhiteSpace(aex.Content))
        {
            return false;
        }

        try
        {
            exception = JsonSerializer.Deserialize<T>(aex.Content, new JsonSerializerOptions()
            {
                PropertyNameCaseInsensitive = true
            });
            return exception is not null;
        }
        catch
        {
            // Any deserialization failure is reported as false instead of being thrown.
            return false;
        }
    }
}
