namespace RenveRio.Mobile.ViewModel.Abstraction;

/// <summary>
/// Information about the device's default browser.
/// </summary>
public interface IBrowserInfoService
{
    string GetBrowserName();
}
