/*
 * A MAUI view that holds a banner ad's unit id and size as two-way bindable properties, and lets
 * code in the same assembly report load results through internal methods that re-raise them as
 * public events.
 */
using System;
using Microsoft.Maui.Controls;

namespace RenveRio.Mobile.Ui.Controls
{
    public class BannerAdView : View
    {
        /// <summary>
        /// Defaults to an empty string until bound or set.
        /// </summary>
        public static readonly BindableProperty AdsIdProperty = BindableProperty.Create("AdsId", typeof(string), typeof(BannerAdView), string.Empty, BindingMode.TwoWay);
        public static readonly BindableProperty AdSizeProperty = BindableProperty.Create("AdSize", typeof(BannerSize), typeof(BannerAdView), null, BindingMode.TwoWay);
        public event EventHandler AdsFailedToLoad;
        public event EventHandler AdsLoaded;

        public string AdsId
        {
            get => (string)GetValue(AdsIdProperty);
            set => SetValue(AdsIdProperty, value);
        }

        public BannerSize AdSize
        {
            get => (BannerSize)GetValue(AdSizeProperty);
            set => SetValue(AdSizeProperty, value);
        }

        internal void AdFailedToLoad(object sender, EventArgs e)
        {
            // With no subscribers this does nothing; the caller's sender is passed through, not
            // this view.
            AdsFailedToLoad?.Invoke(sender, e);
        }

        internal void AdLoaded(object sender, EventArgs e)
        {
            AdsLoaded?.Invoke(sender, e);
        }
    }
}
