/*
 * Deletes every WebView cookie through Android's CookieManager, then flushes so the removal
 * reaches persistent storage.
 */
using Android.Webkit;
using RenveRio.Mobile.ViewModel.Abstraction;

namespace RenveRio.Mobile.Ui.Services.CookieStoreService;

public class CookieStoreService : ICookieStoreService
{
    public void ClearAllCookies()
    {
        CookieManager.Instance?.RemoveAllCookies(null);
        CookieManager.Instance?.Flush();
    }
}
