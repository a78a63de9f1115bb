/*
 * Pairs display text with an optional MAUI AppTheme as a notifying object.
 */
using Microsoft.Maui.ApplicationModel;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls.Popups;

public partial class ThemeOption : ReactiveObject
{
    [Reactive] private string? _text;
    [Reactive] private AppTheme? _theme;
}
