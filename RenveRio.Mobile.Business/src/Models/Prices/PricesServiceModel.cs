/*
 * Builds the web-view URLs for letter and parcel prices and delivery. Four methods read a path
 * from remote config under a fixed key and pass it to the CMS service to form the URL. The
 * international prices URL is returned straight from remote config. Both services are resolved
 * once, in the constructor, which throws if either is not registered.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;

namespace RenveRio.Mobile.Business.Models.Prices;

public class PricesServiceModel : IPricesServiceModel
{
    private readonly ICmsService _cmsService;
    private readonly IRemoteConfig _remoteConfig;

    public PricesServiceModel(IServiceProvider serviceProvider)
    {
        _cmsService = serviceProvider.GetRequiredService<ICmsService>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
    }

    public string GetLetterPricesUrl()
    {
        return _cmsService.GetCmsWebViewUrl(_remoteConfig.GetUrl("LetterPricesPath", nameof(GetLetterPricesUrl)));
    }

    public string GetLetterDeliveryUrl()
    {
        return _cmsService.GetCmsWebViewUrl(_remoteConfig.GetUrl("LetterDeliveryPath", nameof(GetLetterDeliveryUrl)));
    }

    public string GetParcelPricesl()
    {
        return _cmsService.GetCmsWebViewUrl(_remoteConfig.GetUrl("ParcelPricesPath", nameof(GetParcelPricesl)));
    }

    public string GetParcelDeliveryUrl()
    {
        return _cmsService.GetCmsWebViewUrl(_remoteConfig.GetUrl("ParcelDeliveryPath", nameof(GetParcelDeliveryUrl)));
    }

    public string GetInternationalPricesUrl()
    {
        // Unlike the other four, this value skips the CMS service, so whatever remote config
        // returns goes to the caller unchanged.
        return _remoteConfig.GetUrl("PricesInternationalUrl", nameof(GetInternationalPricesUrl));
    }
}
