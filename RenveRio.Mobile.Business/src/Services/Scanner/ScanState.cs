namespace RenveRio.Mobile.Business.Services.Scanner;

/// <summary>
/// Cancelled is 0, so an unset state reads as Cancelled.
/// </summary>
public enum ScanState
{
    Cancelled,
    Error,
    Scanned,
    Info,
    Proceed,

    /// <summary>
    /// The names the scanner, its page and its callers use for the same states.
    /// </summary>
    Cancel = Cancelled,
    Canceled = Cancelled,
    NotScanned = Cancelled,
    Fail = Error,
    Success = Scanned,
    Successful = Scanned,
    ValidationSuccess = Scanned,

    /// <summary>
    /// The scan was ended by the app, not by the user.
    /// </summary>
    Forced,

    /// <summary>
    /// The user asked for the help on scanning images.
    /// </summary>
    ImagesButtonTapped,

    /// <summary>
    /// The user typed the code instead of scanning it.
    /// </summary>
    ManualInput,

    /// <summary>
    /// The device cannot scan.
    /// </summary>
    Unsupported,

    /// <summary>
    /// The camera may not be used.
    /// </summary>
    NotAllowed
}
