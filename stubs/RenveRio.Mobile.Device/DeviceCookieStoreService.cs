// Device stand-in for the Android layer's cookie store (the web view's CookieManager): one shared
// cookie container that the HTTP handler uses, cleared by expiring every cookie in it.
using System.Net;
using RenveRio.Mobile.ViewModel.Abstraction;

namespace RenveRio.Mobile.Device;

public class DeviceCookieStoreService : ICookieStoreService
{
    /// <summary>
    /// The cookies of the app's web traffic.
    /// </summary>
    public static CookieContainer Cookies { get; } = new();

    public void ClearAllCookies()
    {
        foreach (Cookie cookie in Cookies.GetAllCookies())
        {
            cookie.Expired = true;
        }
    }
}
