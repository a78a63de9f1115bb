// Device stand-in for the phone's browser during a sign-in: it loads the sign-in address and
// follows the server's redirects (keeping cookies, unless the session is to be ephemeral) until
// a redirect leads to the app's callback address, which it hands back as the app would receive it.
using System.Net;

namespace RenveRio.Mobile.Device;

public static class DeviceBrowser
{
    private const int MaxRedirects = 20;

    public static async Task<Uri> FollowToCallbackAsync(Uri url, Uri callbackUrl, bool ephemeral, CancellationToken cancellationToken = default)
    {
        using var handler = new HttpClientHandler
        {
            AllowAutoRedirect = false,
            CookieContainer = ephemeral ? new CookieContainer() : DeviceCookieStoreService.Cookies,
        };
        using var client = new HttpClient(handler);

        var current = url;
        for (var hop = 0; hop < MaxRedirects; hop++)
        {
            using var response = await client.GetAsync(current, cancellationToken);
            var location = response.Headers.Location
                ?? throw new InvalidOperationException($"The sign-in stopped at {current} ({(int)response.StatusCode}) without returning to the app.");

            var next = location.IsAbsoluteUri ? location : new Uri(current, location);
            if (next.ToString().StartsWith(callbackUrl.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                return next;
            }

            current = next;
        }

        throw new InvalidOperationException("The sign-in redirected too often.");
    }
}
