namespace RenveRio.Mobile.Ui.Pages.Base.Abstraction;

/// <summary>
/// Pages whose toolbar shows the app logo (and, with the app icon feature, lets it be changed).
/// </summary>
public interface ILogoPage
{
}
