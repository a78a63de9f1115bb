/*
 * Holds the title, text, selected and enabled values of one settings toggle row as
 * Reactive-attributed fields on a ReactiveObject, and the constructor fills all four through their
 * generated properties.
 */
using ReactiveUI;
using Post.Mobile.CommunityToolkit.Attributes;

namespace RenveRio.Mobile.ViewModel.Controls.Settings;

public partial class SettingsToggleSectionViewModel: ReactiveObject
{
    [Reactive] private string _title = default!;
    [Reactive] private string _text = default!; 
    [Reactive] private bool _isSelected;
    [Reactive] private bool _isEnabled;

    public SettingsToggleSectionViewModel(string title, string text, bool isSelected, bool isEnabled)
    {
        Title = title;
        Text = text;
        IsSelected = isSelected;
        IsEnabled = isEnabled;
    }
}
