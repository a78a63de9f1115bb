using RenveRio.Mobile.Ui.Pages.Base.Abstraction;

namespace RenveRio.Mobile.Ui.Services.AppThemeService;

public interface IAppThemeService
{
    /// <summary>
    /// Registers an <see cref="IOnThemeChangedPage"/> which wants to be notified when the OS UI Mode changes.
    /// </summary>
    void RegisterThemeChangedHandler(IOnThemeChangedPage pageToAdd);

    /// <summary>
    /// Unregisters an <see cref="IOnThemeChangedPage"/> with <see cref="IOnThemeChangedPage.OnThemeChanged"/>.
    /// </summary>
    void UnregisterThemeChangedHandler(IOnThemeChangedPage pageToRemove);
}
