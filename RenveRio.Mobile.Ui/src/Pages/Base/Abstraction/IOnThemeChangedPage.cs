/*
 * Implemented by pages that IAppThemeService can register and then notify through OnThemeChanged.
 */
namespace RenveRio.Mobile.Ui.Pages.Base.Abstraction;

public interface IOnThemeChangedPage
{
    void OnThemeChanged();
}
