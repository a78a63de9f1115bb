namespace RenveRio.Mobile.ViewModel.Validator;

/// <summary>
/// The outcome of one validation: whether the input passed and, if not, the message to show.
/// </summary>
public class ValidatorResponse
{
    public bool IsValid { get; }

    /// <summary>
    /// Null when the input is valid.
    /// </summary>
    public string? ErrorMessage { get; }

    private ValidatorResponse(bool isValid, string? errorMessage)
    {
        IsValid = isValid;
        ErrorMessage = errorMessage;
    }

    public static ValidatorResponse Valid() => new(true, null);

    public static ValidatorResponse Invalid(string errorMessage) => new(false, errorMessage);
}
