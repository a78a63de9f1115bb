namespace RenveRio.Mobile.ViewModel.Validator;

/// <summary>
/// The settings of one input field's validator, kept together so a form can define them in one
/// place.
/// </summary>
public class ValidatorParameters
{
    public bool IsRequired { get; set; }

    public bool IsActive { get; set; }

    public int MaxLength { get; set; }

    public bool ValidateOnFocusLost { get; set; }
}
