using System.Globalization;

namespace RenveRio.Mobile.ViewModel.Validator;

/// <summary>
/// An amount of money: a number greater than zero with at most two decimals, written with a point
/// or the device's decimal separator.
/// </summary>
public class AmountValidator(IServiceProvider serviceProvider) : BaseValidator(serviceProvider)
{
    protected override ValidatorResponse ValidateContent(string input)
    {
        var isNumber = decimal.TryParse(input, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var amount)
                       || decimal.TryParse(input, NumberStyles.AllowDecimalPoint, CultureInfo.CurrentCulture, out amount);

        return isNumber && amount > 0 && decimal.Round(amount, 2) == amount
            ? ValidatorResponse.Valid()
            : ValidatorResponse.Invalid(TranslationService.Translate("ValidatorAmountError"));
    }
}
