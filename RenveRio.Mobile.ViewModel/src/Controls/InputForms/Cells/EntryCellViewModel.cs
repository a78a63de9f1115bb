using System.Reactive.Linq;
using RenveRio.Mobile.ViewModel.Validator;

namespace RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;

/// <summary>
/// A single-line text field of a form.
/// </summary>
public partial class EntryCellViewModel : BaseCellViewModel
{
    [Reactive] private string? _entryText;

    /// <summary>
    /// The title is too long for a placeholder and is shown above the field.
    /// </summary>
    public bool LongTitle { get; }

    /// <summary>
    /// The text is validated on every change, so an error shows while the user types and not only
    /// when the field loses focus.
    /// </summary>
    public bool AlwaysShowError { get; }

    public EntryCellViewModel(IServiceProvider serviceProvider,
                              string title,
                              object inputParentViewModel,
                              IValidator validator,
                              bool isRequired = true,
                              bool validateOnFocusLost = true,
                              bool longTitle = false,
                              bool alwaysShowError = false)
        : base(serviceProvider, title, inputParentViewModel, validator, isRequired, validateOnFocusLost)
    {
        LongTitle = longTitle;
        AlwaysShowError = alwaysShowError;

        if (alwaysShowError)
        {
            this.WhenAnyValue(x => x.EntryText)
                .Skip(1)
                .Subscribe(_ => Validate());
        }
    }

    protected override string? CurrentInput => EntryText;
}
