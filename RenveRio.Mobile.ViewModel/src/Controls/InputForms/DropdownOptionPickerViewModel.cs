/*
 * Holds a title and an untyped selected value for a dropdown picker. Each raises a ReactiveUI
 * change notification only when the new value differs from the stored one.
 */
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls.InputForms;

public class DropdownOptionPickerViewModel : ReactiveObject
{
    [Reactive]
    private string _title;
    
    public string Title
    {
        get => _title;
        set => this.RaiseAndSetIfChanged(ref _title, value);
    }
    
    [Reactive] 
    private object _value;
    
    public object Value
    {
        get => _value;
        set => this.RaiseAndSetIfChanged(ref _value, value);
    }
}
