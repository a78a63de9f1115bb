using System.Text.RegularExpressions;

namespace RenveRio.Mobile.ViewModel.Validator;

/// <summary>
/// A postcode: letters, digits, spaces and hyphens with at least one digit. A postcode of digits
/// only has at least four of them (Swiss and neighbouring countries' postcodes); MaxLength limits
/// it further, e.g. to the four digits of a Swiss postcode.
/// </summary>
public class ZipValidator(IServiceProvider serviceProvider) : BaseValidator(serviceProvider)
{
    private static readonly Regex ZipRegex = new(@"^(?=.*\d)[A-Za-z0-9]([A-Za-z0-9 \-]*[A-Za-z0-9])?$", RegexOptions.None, RegexTimeout);
    private static readonly Regex DigitsOnlyRegex = new(@"^\d+$", RegexOptions.None, RegexTimeout);

    protected override ValidatorResponse ValidateContent(string input)
    {
        var isValid = ZipRegex.IsMatch(input) && (!DigitsOnlyRegex.IsMatch(input) || input.Length >= 4);

        return isValid
            ? ValidatorResponse.Valid()
            : ValidatorResponse.Invalid(TranslationService.Translate("ValidatorZipError"));
    }
}
