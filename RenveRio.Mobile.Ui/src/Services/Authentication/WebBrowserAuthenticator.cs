/*
 * Adapts the app's WebAuthenticator to OidcClient's IBrowser. It opens StartUrl, waits for the
 * redirect to EndUrl and rebuilds the callback URL from the returned properties so OidcClient can
 * read the response. Cancellation and other failures come back as BrowserResult values rather than
 * exceptions.
 */
using WebAuthenticator = RenveRio.Mobile.Ui.WebAuthenticator;
using IdentityModel.Client;
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Browser;
using IBrowser = IdentityModel.OidcClient.Browser.IBrowser;

namespace RenveRio.Mobile.Ui.Services.Authentication;

public class WebBrowserAuthenticator : IBrowser
{
    public async Task<BrowserResult> InvokeAsync(BrowserOptions options, CancellationToken cancellationToken = default)
    {
        try
        {
            // Asks for an ephemeral browser session, so cookies from earlier logins are not reused
            // where the platform honours it.
            var authResult = await WebAuthenticator.WebAuthenticator.Default.AuthenticateAsync(new WebAuthenticator.WebAuthenticatorOptions
            {
                CallbackUrl = new Uri(options.EndUrl),
                Url = new Uri(options.StartUrl),
                PrefersEphemeralWebBrowserSession = true
            });
            // Rebuilds the callback with the properties as query string; code=abc and state=xyz
            // give EndUrl?code=abc&state=xyz.
            var result = new RequestUrl(options.EndUrl)
                .Create(new Parameters(authResult.Properties));

            return new BrowserResult { Response = result, ResultType = BrowserResultType.Success };
        }
        catch (TaskCanceledException)
        {
            // This catch must come before the general one, since TaskCanceledException is also an
            // Exception; it turns a closed browser into UserCancel.
            return new BrowserResult
            {
                ResultType = BrowserResultType.UserCancel,
                ErrorDescription = "Login canceled by the user."
            };
        }
        catch (Exception ex)
        {
            return new BrowserResult
            {
                ResultType = BrowserResultType.UnknownError,
                ErrorDescription = "Login stopped with unknown error",
                Error = ex.Message
            };
        }
    }
}
