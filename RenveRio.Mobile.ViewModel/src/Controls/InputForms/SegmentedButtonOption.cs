/*
 * Describes one option of a segmented button: its value, labels, accessibility text, selected and
 * disabled state, and its position among the options. The CommunityToolkit generator turns each
 * field into a notifying property.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace RenveRio.Mobile.ViewModel.Controls.InputForms;

public partial class SegmentedButtonOption : ObservableObject
{
    [ObservableProperty]
    private object value;
    
    [ObservableProperty]
    private string title;
    
    [ObservableProperty]
    private string description;
    
    [ObservableProperty]
    private bool isSelected;
    
    [ObservableProperty]
    private bool isDisabled;
    
    [ObservableProperty]
    private bool isLastElement;
    
    [ObservableProperty]
    private string semanticDescription;

    [ObservableProperty] 
    private string semanticHint;

    /// <summary>
    /// Together with OptionCount and IsLastElement, this gives the option's place in the set.
    /// Nothing here checks that these values agree.
    /// </summary>
    [ObservableProperty]
    private int optionIndex;

    [ObservableProperty]
    private int optionCount;
}
