namespace RenveRio.Mobile.Ui.WebAuthenticator;

/// <summary>
/// What a browser sign-in opens and where it returns to.
/// </summary>
public class WebAuthenticatorOptions
{
    public Uri Url { get; set; }

    /// <summary>
    /// The app's own address; the sign-in ends when the browser is redirected to it.
    /// </summary>
    public Uri CallbackUrl { get; set; }

    /// <summary>
    /// With true the browser keeps no cookies of an earlier sign-in.
    /// </summary>
    public bool PrefersEphemeralWebBrowserSession { get; set; }

    /// <summary>
    /// Reads the callback address; without one, its query and fragment parameters are taken.
    /// </summary>
    public IWebAuthenticatorResponseDecoder? ResponseDecoder { get; set; }
}
