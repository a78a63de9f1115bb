using System.Text.RegularExpressions;

namespace RenveRio.Mobile.ViewModel.Validator;

/// <summary>
/// The whole input must match the pattern; otherwise the given message is shown.
/// </summary>
public class RegexValidator : BaseValidator
{
    private readonly Regex _regex;
    private readonly string _errorMessage;

    public RegexValidator(IServiceProvider serviceProvider, string pattern, string errorMessage) : base(serviceProvider)
    {
        _regex = new Regex(pattern, RegexOptions.None, RegexTimeout);
        _errorMessage = errorMessage;
    }

    protected override ValidatorResponse ValidateContent(string input) =>
        _regex.IsMatch(input) ? ValidatorResponse.Valid() : ValidatorResponse.Invalid(_errorMessage);
}
