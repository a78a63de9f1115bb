using System.Text.RegularExpressions;

namespace RenveRio.Mobile.ViewModel.Validator;

/// <summary>
/// An e-mail address: one "@" with a local part before it and a domain with a dot after it, no
/// spaces.
/// </summary>
public class EmailValidator(IServiceProvider serviceProvider) : BaseValidator(serviceProvider)
{
    private static readonly Regex EmailRegex = new(@"^[^@\s]+@[^@\s.]+(\.[^@\s.]+)*\.[^@\s.]{2,}$", RegexOptions.None, RegexTimeout);

    protected override ValidatorResponse ValidateContent(string input) =>
        EmailRegex.IsMatch(input)
            ? ValidatorResponse.Valid()
            : ValidatorResponse.Invalid(TranslationService.Translate("ValidatorEmailError"));
}
