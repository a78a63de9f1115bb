using Microsoft.Maui.Authentication;
#if !__ANDROID__
using RenveRio.Mobile.Device;
#endif

namespace RenveRio.Mobile.Ui.WebAuthenticator;

/// <summary>
/// Signs in through the browser: opens the sign-in address and returns the parameters of the
/// callback address the browser is sent back to.
/// </summary>
public class WebAuthenticator : IWebAuthenticator
{
    public static IWebAuthenticator Default { get; set; } = new WebAuthenticator();

    public async Task<WebAuthenticatorResult> AuthenticateAsync(WebAuthenticatorOptions webAuthenticatorOptions)
    {
#if __ANDROID__
        throw new PlatformNotSupportedException("On Android the platform authenticator handles the sign-in.");
#else
        var callback = await DeviceBrowser.FollowToCallbackAsync(webAuthenticatorOptions.Url, webAuthenticatorOptions.CallbackUrl,
            webAuthenticatorOptions.PrefersEphemeralWebBrowserSession);

        var properties = webAuthenticatorOptions.ResponseDecoder?.DecodeResponse(callback) ?? DecodeParameters(callback);
        return new WebAuthenticatorResult(properties);
#endif
    }

    /// <summary>
    /// The query and fragment parameters of <paramref name="uri" />; a fragment value wins.
    /// </summary>
    private static IDictionary<string, string> DecodeParameters(Uri uri)
    {
        var parameters = new Dictionary<string, string>();
        foreach (var part in new[] { uri.Query, uri.Fragment })
        {
            foreach (var pair in part.TrimStart('?', '#').Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                var separator = pair.IndexOf('=');
                var key = Uri.UnescapeDataString(separator < 0 ? pair : pair[..separator]);
                parameters[key] = separator < 0 ? string.Empty : Uri.UnescapeDataString(pair[(separator + 1)..].Replace('+', ' '));
            }
        }

        return parameters;
    }
}
