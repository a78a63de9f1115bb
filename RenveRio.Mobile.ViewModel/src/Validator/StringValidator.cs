namespace RenveRio.Mobile.ViewModel.Validator;

/// <summary>
/// Free text: only the required and length checks apply.
/// </summary>
public class StringValidator(IServiceProvider serviceProvider) : BaseValidator(serviceProvider)
{
    protected override ValidatorResponse ValidateContent(string input) => ValidatorResponse.Valid();
}
