/*
 * Gives each service interface the page key of its info page as a constant, reachable as, for
 * example, IMcsLetterService.WebViewKey. Each value is listed in PageConstants and so converts to
 * it.
 */
namespace RenveRio.Mobile.ViewModel.Navigation;

// The page keys of the services' info pages, which the menu opens for each service.

public interface IMcsLetterService
{
    const string WebViewKey = "info-page-mcs-letter";
}

public interface IMcsParcelService
{
    const string WebViewKey = "info-page-mcs-parcel";
}

public interface IDalmeNixService
{
    const string WebViewKey = "info-page-dalmenix24";
}

public interface IAddressCheckService
{
    const string WebViewKey = "info-page-zip-search";
}

public interface INotificationService
{
    const string WebViewKey = "info-page-shipment";
}

public interface INotificationOptInService
{
    const string WebViewKey = "info-page-avis";
}

public interface IExplainVideoService
{
    const string WebViewKey = "info-page-webstamp";
}

public interface ISendingService
{
    /// <summary>
    /// Unlike the others, this is the plain "webview" key rather than an info-page key.
    /// </summary>
    const string WebViewKey = "webview";
}
