// Stand-in for the Mopups package: the stack of open popups, shown above the window's pages (not on its
// navigation or modal stacks, as with Mopups on a phone).
using Microsoft.Maui.Controls;

using Mopups.Pages;

namespace Mopups.Services;

/// <summary>
/// Shows popups above whatever the application's first window shows, and keeps them in
/// <see cref="PopupStack"/> (last is on top). A popup is a child of the window's page, so that it
/// finds the window's context, and gets the page events a shown page gets.
/// </summary>
public sealed class MopupService
{
    private readonly List<PopupPage> _popupStack = [];

    private MopupService()
    {
    }

    public static MopupService Instance { get; } = new();

    /// <summary>The open popups, the top one last.</summary>
    public IReadOnlyList<PopupPage> PopupStack => _popupStack;

    /// <summary>Shows the popup above the current page.</summary>
    public async Task PushAsync(PopupPage page, bool animate = true)
    {
        if (_popupStack.Contains(page))
        {
            throw new InvalidOperationException("The page has already been pushed.");
        }

        page.Parent = WindowPage();
        _popupStack.Add(page);
        ((IPageController)page).SendAppearing();
        if (animate)
        {
            await page.AppearingAnimation();
        }
    }

    /// <summary>Closes the top popup.</summary>
    public Task PopAsync(bool animate = true)
    {
        if (_popupStack.Count == 0)
        {
            throw new InvalidOperationException("No popup is open.");
        }

        return RemovePageAsync(_popupStack[^1], animate);
    }

    /// <summary>Closes every open popup, the top one first.</summary>
    public async Task PopAllAsync(bool animate = true)
    {
        while (_popupStack.Count > 0)
        {
            await RemovePageAsync(_popupStack[^1], animate);
        }
    }

    /// <summary>Closes the given popup wherever it is in the stack.</summary>
    public async Task RemovePageAsync(PopupPage page, bool animate = true)
    {
        if (!_popupStack.Remove(page))
        {
            return;
        }

        if (animate)
        {
            await page.DisappearingAnimation();
        }

        ((IPageController)page).SendDisappearing();
        page.Parent = null;
        page.DisposingAnimation();
    }

    private static Page WindowPage() =>
        Application.Current?.Windows.FirstOrDefault()?.Page
        ?? throw new InvalidOperationException("There is no window to show a popup in.");
}
