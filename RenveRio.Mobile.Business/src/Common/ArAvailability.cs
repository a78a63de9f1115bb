namespace RenveRio.Mobile.Business.Common;

/// <summary>
/// Whether the device can run the augmented-reality scanner, as the platform reports it.
/// </summary>
public enum ArAvailability
{
    Unknown,
    Unsupported,
    AvailableTransient,
    KnownNotInstalled,
    KnownInstalled
}
