namespace RenveRio.Mobile.ViewModel.Abstraction;

/// <summary>
/// The cookies of the app's web views.
/// </summary>
public interface ICookieStoreService
{
    void ClearAllCookies();
}
