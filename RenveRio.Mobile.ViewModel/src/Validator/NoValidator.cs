namespace RenveRio.Mobile.ViewModel.Validator;

/// <summary>
/// Accepts every input, for fields whose value can't be wrong (for example a picker with a
/// preselected item).
/// </summary>
public class NoValidator : IValidator
{
    public bool isActive { get; set; }

    public bool IsRequired { get; set; }

    public NoValidator(IServiceProvider serviceProvider)
    {
    }

    public ValidatorResponse Validate(string input) => ValidatorResponse.Valid();
}
