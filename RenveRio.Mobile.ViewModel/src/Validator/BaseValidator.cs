using RenveRio.Mobile.Business.Abstraction;

namespace RenveRio.Mobile.ViewModel.Validator;

/// <summary>
/// Checks shared by all text validators: an inactive validator accepts everything, an empty input
/// is accepted only when it is not required, and the input may not be longer than MaxLength.
/// Subclasses check the content of a non-empty input.
/// </summary>
public abstract class BaseValidator : IValidator
{
    protected static readonly TimeSpan RegexTimeout = TimeSpan.FromSeconds(1);

    protected ITranslationService TranslationService { get; }

    public bool isActive { get; set; } = true;

    public bool IsRequired { get; set; } = true;

    /// <summary>
    /// Null for no limit.
    /// </summary>
    public int? MaxLength { get; set; }

    protected BaseValidator(IServiceProvider serviceProvider)
    {
        TranslationService = serviceProvider.GetRequiredService<ITranslationService>();
    }

    public ValidatorResponse Validate(string input)
    {
        if (!isActive)
        {
            return ValidatorResponse.Valid();
        }

        if (string.IsNullOrWhiteSpace(input))
        {
            return IsRequired
                ? ValidatorResponse.Invalid(TranslationService.Translate("EntryRequiredLabel"))
                : ValidatorResponse.Valid();
        }

        var trimmed = input.Trim();

        if (MaxLength.HasValue && trimmed.Length > MaxLength.Value)
        {
            return ValidatorResponse.Invalid(string.Format(TranslationService.Translate("ValidatorMaxLengthError"), MaxLength.Value));
        }

        return ValidateContent(trimmed);
    }

    /// <summary>
    /// Checks a non-empty, trimmed input that is within the length limit.
    /// </summary>
    protected abstract ValidatorResponse ValidateContent(string input);
}
