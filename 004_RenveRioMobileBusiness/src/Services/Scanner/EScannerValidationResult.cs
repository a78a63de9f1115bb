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
    Error
}
