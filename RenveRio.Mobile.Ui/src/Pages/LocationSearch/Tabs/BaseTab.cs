/*
 * Gives every derived tab the same top spacing.
 */
using RenveRio.Mobile.Ui.Controls;

namespace RenveRio.Mobile.Ui.Pages.LocationSearch.Tabs;

public abstract class BaseTab : TabItem
{
    /// <summary>
    /// Only the top edge is spaced, by 8.
    /// </summary>
    protected Thickness TopMargin { get; } = new Thickness(0, 8, 0, 0);
}
