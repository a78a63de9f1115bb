/*
 * Declares a validator with isActive and IsRequired flags that turns a string input into a
 * ValidatorResponse.
 */
namespace RenveRio.Mobile.ViewModel.Validator;

public interface IValidator
{
    bool isActive { get; set; }

    bool IsRequired { get; set; }

    ValidatorResponse Validate(string input);
}
