namespace RenveRio.Mobile.Business.Common;

/// <summary>
/// Values shared across the app.
/// </summary>
public static class Constants
{
    /// <summary>
    /// How long a regular expression may run on user or scanner input before it gives up with a
    /// RegexMatchTimeoutException.
    /// </summary>
    public static readonly TimeSpan RegexTimeoutInSeconds = TimeSpan.FromSeconds(1);

    /// <summary>
    /// The billing environment of the terminal payments; this build is the production app.
    /// </summary>
    public const EBaseEnvironment DalmeNix_BillingEnvironment = EBaseEnvironment.PROD;
}
