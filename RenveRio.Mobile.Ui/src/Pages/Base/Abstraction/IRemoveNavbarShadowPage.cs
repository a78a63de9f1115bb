namespace RenveRio.Mobile.Ui.Pages.Base.Abstraction;

/// <summary>
/// Pages whose navigation bar is drawn without the shadow under it.
/// </summary>
public interface IRemoveNavbarShadowPage
{
}
