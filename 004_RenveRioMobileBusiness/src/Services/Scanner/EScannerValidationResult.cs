namespace RenveRio.Mobile.Business.Services.Scanner;

/// <summary>
/// Pass is 0, the default result when none is set.
/// </summary>
public enum EScannerValidationResult
{
    Pass,
    Ignore,
    Terminate,
    Hint,
    Error,

    /// <summary>
    /// A code matched the expected pattern: the scan is done (same as Pass).
    /// </summary>
    MATCH = Pass,

    /// <summary>
    /// No code matched: the scanner goes on (same as Ignore).
    /// </summary>
    NO_MATCH = Ignore
}
