using RenveRio.Mobile.ViewModel.Validator;

namespace RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;

/// <summary>
/// State shared by the input cells of a form: title, required flag, validation result and error
/// text. The cell's value is validated on <see cref="Validate"/>, which the view calls when the
/// field loses focus (if <see cref="ValidateOnFocusLost"/> is set) and the form calls before it
/// goes on.
/// </summary>
public abstract partial class BaseCellViewModel : ReactiveObject
{
    [Reactive] private string _title;
    [Reactive] private bool _isRequired;
    [Reactive] private bool _inputIsValid = true;
    [Reactive] private string? _errorText;
    [Reactive] private bool _isLoading;

    /// <summary>
    /// The view model of the form that holds the cell.
    /// </summary>
    public object ParentViewModel { get; }

    public IValidator Validator { get; }

    public bool ValidateOnFocusLost { get; }

    protected BaseCellViewModel(IServiceProvider serviceProvider, string title, object parentViewModel, IValidator validator, bool isRequired, bool validateOnFocusLost)
    {
        _title = title;
        _isRequired = isRequired;
        ParentViewModel = parentViewModel;
        Validator = validator;
        ValidateOnFocusLost = validateOnFocusLost;
    }

    /// <summary>
    /// The value that is validated, as text.
    /// </summary>
    protected abstract string? CurrentInput { get; }

    /// <summary>
    /// Validates the current value, shows or clears the error and returns whether it is valid.
    /// </summary>
    public bool Validate()
    {
        var response = Validator?.Validate(CurrentInput) ?? ValidatorResponse.Valid();

        InputIsValid = response.IsValid;
        ErrorText = response.ErrorMessage;

        return response.IsValid;
    }

    /// <summary>
    /// Switches the validator on or off; switching it off clears a shown error.
    /// </summary>
    public void ActivateValidator(bool isActive)
    {
        if (Validator is not null)
        {
            Validator.isActive = isActive;
        }

        if (!isActive)
        {
            InputIsValid = true;
            ErrorText = null;
        }
    }
}
