/*
 * Search view events that can be told apart, with None as the zero default.
 */
using Microsoft.Maui.Controls;

namespace RenveRio.Mobile.Ui.Controls.InputForms;

public enum SearchViewEvents
{
    None,
    Completed,
    Focused,
    Unfocused,
}
