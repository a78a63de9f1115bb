/*
 * Represents one picker row as a notifying object. BaseOptionPickerViewModel sets IsSelected when
 * it adds the row and moves IsLastItem to the final row.
 */
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls.Popups;

public partial class OptionItem : ReactiveObject
{
    [Reactive] private bool _isSelected;
    [Reactive] private bool _isLastItem;
    [Reactive] private string? _title;
    [Reactive] private string _subtitle;
    [Reactive] private string? _glyph;
    [Reactive] private object? _value;
    [Reactive] private bool _isImage;
}
