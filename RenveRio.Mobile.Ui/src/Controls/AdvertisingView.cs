/*
 * Shows an ad-info link above a banner ad whenever the view model reports IsAdvertisingValid. The
 * constructor subscribes to that flag; the first true builds the grid through Setup, later trues
 * reuse the same grid, and false clears Content. ReloadLanguage and CheckForAdvertising run
 * view-model commands and keep each execution's subscription in SubscriptionDisposables. Banner
 * load and failure events show or hide the link and banner together.
 */
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls;
using ReactiveUI;
using ReactiveUI.Maui;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls;

public partial class AdvertisingView : ReactiveContentView<AdvertisingViewViewModel>
{
    /// <summary>
    /// The generator turns this field into a bindable BannerSize property; the banner's AdSize
    /// binds to it with this view as source.
    /// </summary>
    [AutoBindable(DefaultValue = "BannerSize.Banner")]
    private BannerSize _bannerSize;
    
    private readonly CompositeDisposable SubscriptionDisposables = [];
    private Grid _grid = null!;
    private BannerAdView _bannerAdView = null!;
    private ExternalLinkView _externalLinkView = null!;

    private readonly IServiceProvider _serviceProvider;

    public AdvertisingView(IServiceProvider serviceProvider, BannerSize bannerSize,
        AdvertisingViewViewModel viewModel)
    {
        _serviceProvider = serviceProvider;
        ViewModel = viewModel;
        BannerSize = bannerSize;
        
        // WhenAnyValue emits the current value on subscribing, so Setup may run inside the
        // constructor; ViewModel and BannerSize are therefore assigned before this subscription.
        ViewModel
            .WhenAnyValue(x => x.IsAdvertisingValid)
            .Subscribe(OnAdvertisingValidChanged)
            .DisposeWith(SubscriptionDisposables);
    }
    

    /// <summary>
    /// Each call starts one command execution and adds its subscription to the shared collection.
    /// </summary>
    public void ReloadLanguage() =>
        ViewModel?.ReloadLanguageCommand
            .Execute()
            .Subscribe()
            .DisposeWith(SubscriptionDisposables);

    public void CheckForAdvertising() =>
        ViewModel?.CheckForAdvertisingCommand
            .Execute()
            .Subscribe()
            .DisposeWith(SubscriptionDisposables);

    /// <summary>
    /// Assign stores the child views in fields for the ad event handlers. Setup runs only while
    /// _grid is null, so the handlers are attached once.
    /// </summary>
    private Grid Setup()
    {
        _grid = new Grid
        {
            RowDefinitions = Rows.Define(Auto, Auto),
            Children =
            {
                new ExternalLinkView(_serviceProvider, TextAlignment.End)
                {
                    LabelStyle = LabelAppStyleSheet.LabelLargeLabelStyle,
                    GlyphSize =16,
                    IsVisible = true,
                    Margin = new Thickness(0,16,0,8)
                }
                    .Bind(ExternalLinkView.TextProperty, nameof(AdvertisingViewViewModel.AdvertisingText),
                        source: ViewModel)
                    .Bind(ExternalLinkView.ExternalLinkProperty, nameof(AdvertisingViewViewModel.AdvertisingInfoLink),
                        source: ViewModel)
                    .Row(0)
                    .Assign(out _externalLinkView),
                new BannerAdView
                {
                    IsVisible = true,
                    WidthRequest = 300,
                }.Bind(BannerAdView.AdsIdProperty, nameof(AdvertisingViewViewModel.AdvertisingId),source:ViewModel)
                    .Bind(BannerAdView.AdSizeProperty, nameof(BannerSize), source:this)
                    .Row(1)
                    .Assign(out _bannerAdView)
            }
        };
        
        if (_bannerAdView != null)
        {
            _bannerAdView.AdsFailedToLoad += OnAdFailedToLoad;
            _bannerAdView.AdsLoaded += OnAdLoaded;
        }
        
        return _grid;
    }
    
    /// <summary>
    /// Events are ignored while this view is hidden; otherwise a loaded ad makes both the banner
    /// and its link visible.
    /// </summary>
    private void OnAdLoaded(object sender, EventArgs e)
    {
        if(!IsVisible)
            return;
        
        if (_bannerAdView is null || _externalLinkView is null)
            return;

        _bannerAdView.IsVisible = true;
        _externalLinkView.IsVisible = true;
    }

    /// <summary>
    /// A failed ad hides the link along with the banner, so the link never shows without an ad
    /// under it.
    /// </summary>
    private void OnAdFailedToLoad(object sender, EventArgs e)
    {
        if(!IsVisible)
            return;
        
        if (_bannerAdView is null || _externalLinkView is null)
            return;

        _bannerAdView.IsVisible = false;
        _externalLinkView.IsVisible = false;
    }

    private void OnAdvertisingValidChanged(bool isValid)
    {
        if (isValid)
        {
            // Valid true the first time builds the grid; false detaches it but keeps _grid; true
            // again reattaches the same grid without new handlers.
            Content = _grid ?? Setup();
        }
        else
        {
            Content = null;
        }
    }
}
