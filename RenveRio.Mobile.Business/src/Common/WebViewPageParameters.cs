namespace RenveRio.Mobile.Business.Common;

/// <summary>
/// What the in-app web view opens: the address, its title and how it is authenticated, plus the
/// addresses to fall back to when loading fails.
/// </summary>
public class WebViewPageParameters
{
    public string Url { get; set; }

    public string Title { get; set; }

    public AuthType AuthType { get; set; } = AuthType.ANONYMOUS;

    /// <summary>
    /// The host that performs the authentication.
    /// </summary>
    public string AuthHost { get; set; }

    /// <summary>
    /// Opened instead when the page fails to load; null or empty turns the fallback off.
    /// </summary>
    public string? FallbackUrl { get; set; }

    /// <summary>
    /// The address whose loading counts as an error.
    /// </summary>
    public string? ErrorUrl { get; set; }
}
