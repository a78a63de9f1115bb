/*
 * Holds a picker field's list of options and the chosen option. Validation sees only the chosen
 * option's display text, so with nothing chosen the validator is given null.
 */
using RenveRio.Mobile.ViewModel.Validator;

namespace RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;

/// <summary>
/// A field of a form where the user picks one of a list of options.
/// </summary>
public partial class PickerCellViewModel : BaseCellViewModel
{
    [Reactive] private List<PickerItem> _pickerItems;
    [Reactive] private PickerItem? _selectedItem;

    public PickerCellViewModel(IServiceProvider serviceProvider,
                               string title,
                               List<PickerItem> pickerItems,
                               object inputParentViewModel,
                               IValidator validator,
                               bool isRequired = true,
                               bool validateOnFocusLost = true)
        : base(serviceProvider, title, inputParentViewModel, validator, isRequired, validateOnFocusLost)
    {
        _pickerItems = pickerItems;
    }

    /// <summary>
    /// Validating by DisplayName means that two options with the same text validate alike, whatever
    /// enum values they stand for.
    /// </summary>
    protected override string? CurrentInput => SelectedItem?.DisplayName;
}
