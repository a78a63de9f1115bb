/*
 * Relays the Google Mobile Ads banner callbacks for load success and load failure as plain .NET
 * events, running the base callback first each time.
 */
using System;

using Android.Gms.Ads;

namespace RenveRio.Mobile.Ui.Handlers;

public class BannerAdListener : AdListener
{
    public event EventHandler AdFailedToLoad;
    public event EventHandler AdLoaded;

    public override void OnAdFailedToLoad(LoadAdError adError)
    {
        base.OnAdFailedToLoad(adError);

        AdFailedToLoad?.Invoke(this, EventArgs.Empty);

    }

    public override void OnAdLoaded()
    {
        base.OnAdLoaded();

        AdLoaded?.Invoke(this, EventArgs.Empty);
    }
}
