using System.Text.RegularExpressions;

namespace RenveRio.Mobile.ViewModel.Validator;

/// <summary>
/// A phone number: an optional leading "+" (or "00"), then 7 to 15 digits that may be grouped by
/// spaces, hyphens, slashes or brackets.
/// </summary>
public class PhoneNumberValidator(IServiceProvider serviceProvider) : BaseValidator(serviceProvider)
{
    private static readonly Regex AllowedCharactersRegex = new(@"^\+?[0-9 ()/\-]+$", RegexOptions.None, RegexTimeout);

    protected override ValidatorResponse ValidateContent(string input)
    {
        var digitCount = input.Count(char.IsDigit);
        var isValid = AllowedCharactersRegex.IsMatch(input) && digitCount is >= 7 and <= 15;

        return isValid
            ? ValidatorResponse.Valid()
            : ValidatorResponse.Invalid(TranslationService.Translate("ValidatorPhoneNumberError"));
    }
}
