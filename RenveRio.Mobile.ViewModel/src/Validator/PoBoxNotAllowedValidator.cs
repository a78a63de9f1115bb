using System.Text.RegularExpressions;

namespace RenveRio.Mobile.ViewModel.Validator;

/// <summary>
/// Free text that must not name a post office box (in German, French, Italian or English), for
/// address lines where a parcel can't be delivered to one.
/// </summary>
public class PoBoxNotAllowedValidator(IServiceProvider serviceProvider) : BaseValidator(serviceProvider)
{
    private static readonly Regex PoBoxRegex = new(
        @"\b(postfach|case\s+postale|casella\s+postale|p\.?\s*o\.?\s*box|post\s+office\s+box)\b",
        RegexOptions.IgnoreCase | RegexOptions.CultureInvariant,
        RegexTimeout);

    protected override ValidatorResponse ValidateContent(string input) =>
        PoBoxRegex.IsMatch(input)
            ? ValidatorResponse.Invalid(TranslationService.Translate("ValidatorPoBoxNotAllowedError"))
            : ValidatorResponse.Valid();
}
