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
    /// The names the scanner page and the validators use for the same results: a good code (Ok),
    /// codes kept for a later step (None), a code that settles the scan at once (GoodEnough), codes
    /// that do not fit (Bad, INVALID) and a hint to show (WARNING).
    /// </summary>
    Ok = Pass,
    None = Ignore,
    GoodEnough = Terminate,
    WARNING = Hint,
    Bad = Error,
    INVALID = Error,

    /// <summary>
    /// A code matched the expected pattern (same as Ok).
    /// </summary>
    MATCH = Pass,

    /// <summary>
    /// No code matched the expected pattern (same as Bad): the codes are dropped and the scanner goes on.
    /// </summary>
    NO_MATCH = Error
}
