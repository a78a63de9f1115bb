// Stand-in for the Mopups package: the stack of open popups, shown as modal pages of the window.
using Microsoft.Maui.Controls;

using Mopups.Pages;

namespace Mopups.Services;

/// <summary>
/// Shows popups as modal pages of the application's first window, above whatever is shown there,
/// and keeps them in <see cref="PopupStack"/> (last is on top).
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

        _popupStack.Add(page);
        await Navigation().PushModalAsync(page, false);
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

        var navigation = Navigation();
        if (navigation.ModalStack.Count > 0 && ReferenceEquals(navigation.ModalStack[^1], page))
        {
            await navigation.PopModalAsync(false);
        }
        else if (navigation.NavigationStack.Contains(page))
        {
            navigation.RemovePage(page);
        }

        page.DisposingAnimation();
    }

    private static INavigation Navigation() =>
        Application.Current?.Windows.FirstOrDefault()?.Page?.Navigation
        ?? throw new InvalidOperationException("There is no window to show a popup in.");
}
