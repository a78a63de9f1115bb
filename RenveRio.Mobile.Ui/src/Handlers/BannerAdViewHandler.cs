/*
 * Bridges a MAUI BannerAdView to an Android AdView. The AdView is created with the handler's
 * context. On connect, a fresh BannerAdListener is wired to the virtual view's load handlers, and
 * the size, ad unit id and layout are copied across before an ad is requested.
 */
using System;

using Android.Gms.Ads;

using Microsoft.Maui;
using Microsoft.Maui.Handlers;

using RenveRio.Mobile.Ui.Controls;

namespace RenveRio.Mobile.Ui.Handlers;

public class BannerAdViewHandler : ViewHandler<BannerAdView, AdView>
{
    public static readonly IPropertyMapper<BannerAdView, BannerAdViewHandler> PropertyMapper = new PropertyMapper<BannerAdView, BannerAdViewHandler>(ViewMapper);

    public static readonly CommandMapper<BannerAdView, BannerAdViewHandler> CommandMapper = new(ViewCommandMapper);

    private BannerAdListener adListener;

    public BannerAdViewHandler()
       : base(PropertyMapper, CommandMapper)
    {
    }

    protected override AdView CreatePlatformView()
        => new AdView(Context);

    protected override void ConnectHandler(AdView platformView)
    {
        base.ConnectHandler(platformView);

        // Unhooks any earlier listener, so that repeating the connect step does not leave the
        // virtual view's handlers attached to an old listener.
        if (adListener is not null)
        {
            adListener.AdFailedToLoad -= VirtualView.AdFailedToLoad;
            adListener.AdLoaded -= VirtualView.AdLoaded;
            adListener = null;
        }

        adListener = new BannerAdListener();

        adListener.AdFailedToLoad += VirtualView.AdFailedToLoad;
        adListener.AdLoaded += VirtualView.AdLoaded;

        // The size and unit id are set before LoadAd below, and a size value with no mapping
        // throws here.
        platformView.AdSize = GetAdSize(VirtualView.AdSize);
        platformView.AdUnitId = VirtualView.AdsId;
        platformView.AdListener = adListener;
        // -2 and -1 are Android's WRAP_CONTENT width and MATCH_PARENT height.
        platformView.LayoutParameters = new global::Android.Widget.LinearLayout.LayoutParams(-2, -1);

        var adRequestBuilder = new AdRequest.Builder();

        platformView.LoadAd(adRequestBuilder.Build());
    }

    private AdSize GetAdSize(BannerSize bannerSize)
    {
        return bannerSize switch
        {
            BannerSize.Banner => AdSize.Banner,
            BannerSize.FullBanner => AdSize.FullBanner,
            BannerSize.LargeBanner => AdSize.LargeBanner,
            BannerSize.MediumRectangle => AdSize.MediumRectangle,
            _ => throw new ArgumentOutOfRangeException(nameof(bannerSize))
        };
    }
}
