using RenveRio.Mobile.ViewModel.Validator;

namespace RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;

/// <summary>
/// A text field of a form that can hold several lines.
/// </summary>
public partial class EditorCellViewModel : BaseCellViewModel
{
    [Reactive] private string? _editorText;

    /// <summary>
    /// Line breaks are kept in the text.
    /// </summary>
    public bool IsMultiline { get; }

    public EditorCellViewModel(IServiceProvider serviceProvider,
                               string title,
                               object inputParentViewModel,
                               IValidator validator,
                               bool isRequired = true,
                               bool validateOnFocusLost = true,
                               bool isMultiline = true)
        : base(serviceProvider, title, inputParentViewModel, validator, isRequired, validateOnFocusLost)
    {
        IsMultiline = isMultiline;
    }

    protected override string? CurrentInput => EditorText;
}
