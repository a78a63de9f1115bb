/*
 * Shows a price view as a web page under a tab bar where the user picks letters or parcels, and
 * for each picks prices or delivery; the grid's selections are bound two-way to PricesViewModel.
 * The web view loads the view model's Url with its AuthHeaders, and a spinner replaces it while
 * IsLoading is true. Web view navigation events pass through weak event managers to the page's
 * handlers. Those handlers cancel and hand off special URLs to detector services, and they switch
 * the loading state on when a navigation is committed and off when it completes. Handlers are
 * attached in OnAppearing and detached in OnDisappearing, so they run only while the page is
 * visible.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Controls.InputForms.Cells;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Services.AppThemeService;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.Settings;
using RenveRio.Mobile.ViewModel.Services.Detectors;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using static RenveRio.Mobile.Ui.Controls.TabbarView;

namespace RenveRio.Mobile.Ui.Pages.Settings;

/// <summary>
/// The page also implements IOnThemeChangedPage, so the theme service can call OnThemeChanged while
/// the page is registered.
/// </summary>
public class PricesPage : BasePage<PricesViewModel>, IOnThemeChangedPage
{
    private readonly ILogger<PricesPage> _logger;
    private readonly ITracker _tracker;
    private readonly IAppThemeService _appThemeService;
    private readonly INavigationService _navigationService;

    /// <summary>
    /// The spinner and web view are kept as fields because the constructor builds them before
    /// SetupLayout places them, and OnAppearing and OnDisappearing attach events to the web view.
    /// </summary>
    private readonly WaitSpinner _waitSpinner;
    private readonly WebView _webView;

    /// <summary>
    /// The controls are bound before ViewModel is assigned. nameof only yields a property name and
    /// never reads ViewModel, and the path bindings resolve once BindingContext is set below.
    /// </summary>
    public PricesPage(IServiceProvider serviceProvider, PricesViewModel.EConsignmentType? consignmentType) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<PricesPage>>();
        _tracker = serviceProvider.GetRequiredService<ITracker>();
        _appThemeService = serviceProvider.GetRequiredService<IAppThemeService>();
        _navigationService = serviceProvider.GetRequiredService<INavigationService>();

        _waitSpinner = new WaitSpinner(150, 40f)
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
            }
            .Bind(IsVisibleProperty, nameof(ViewModel.IsLoading))
            .Bind(WaitSpinner.IsRunningProperty, nameof(ViewModel.IsLoading));

        _webView = new CustomWebView(ServiceProvider)
            {
                Margin = new Thickness(16, 0),
            }
            .Bind(WebView.SourceProperty, nameof(ViewModel.Url))
            .Bind(WebViewExtensions.AdditionalHttpHeadersProperty, nameof(ViewModel.AuthHeaders))
            .Bind(IsVisibleProperty, nameof(ViewModel.IsLoading), converter: new InvertedBoolConverter());

        ViewModel = new PricesViewModel(ServiceProvider, consignmentType);
        BindingContext = ViewModel;

        // Header loading is started once per page instance here, while LoadCommand runs again on
        // each theme change.
        ViewModel.LoadHeaderCommand.Execute().Subscribe();

        SetupLayout();
    }

    #region Public Functions

    /// <summary>
    /// Reloads the content through LoadCommand when the app theme changes. ViewModel is
    /// null-checked before the command is used.
    /// </summary>
    public void OnThemeChanged()
    {
        ViewModel?.LoadCommand.Execute().Subscribe();
    }

    #endregion

    #region Protected Functions

    protected override void OnAppearing()
    {
        // Each registration and subscription here has a matching removal in OnDisappearing, so
        // repeated appear and disappear cycles never stack duplicate handlers.
        _appThemeService.RegisterThemeChangedHandler(this);

        _webView.Navigated += OnNavigated;
        _webView.Navigating += OnNavigating;
        // The web view invokes its Navigating handlers in subscription order, so OnNavigating runs
        // first. OnNavigationCommitted can then read any Cancel that WebView_Navigating set.
        _webView.Navigating += OnNavigationCommitted;

        // The page's own weak-event wrappers. NavigationCommitted is raised from the web view's
        // Navigating, after OnNavigating, for a navigation the page did not cancel.
        Navigating += WebView_Navigating;
        NavigationCommitted += WebView_NavigationCommitted;
        Navigated += WebView_Navigated;
        base.OnAppearing();
    }

    protected override void OnDisappearing()
    {
        _appThemeService.UnregisterThemeChangedHandler(this);

        _webView.Navigated -= OnNavigated;
        _webView.Navigating -= OnNavigating;
        _webView.Navigating -= OnNavigationCommitted;

        Navigating -= WebView_Navigating;
        NavigationCommitted -= WebView_NavigationCommitted;
        Navigated -= WebView_Navigated;
        // Clears the loading state in case the page is left between a committed navigation and its
        // Navigated event, which would otherwise leave the web view hidden behind the spinner.
        SetLoadingState(false);
        base.OnDisappearing();
    }

    #endregion

    #region Private Functions

    /// <summary>
    /// AddEventHandler takes the event name from the add accessor through CallerMemberName, so the
    /// nameof value passed to RaiseEvent must be the event's own name. With a different string, no
    /// handler would be found.
    /// </summary>
    private readonly AsyncAwaitBestPractices.WeakEventManager _onNavigatingEventManager = new AsyncAwaitBestPractices.WeakEventManager();
    private event EventHandler<WebNavigatingEventArgs> Navigating
    {
        add => _onNavigatingEventManager.AddEventHandler(value);
        remove => _onNavigatingEventManager.RemoveEventHandler(value);
    }
    private void OnNavigating(object? sender, WebNavigatingEventArgs e) => _onNavigatingEventManager.RaiseEvent(sender, e, nameof(Navigating));

    private readonly AsyncAwaitBestPractices.WeakEventManager _onNavigationCommittedEventManager = new AsyncAwaitBestPractices.WeakEventManager();
    private event EventHandler<WebNavigatingEventArgs> NavigationCommitted
    {
        add => _onNavigationCommittedEventManager.AddEventHandler(value);
        remove => _onNavigationCommittedEventManager.RemoveEventHandler(value);
    }
    /// <summary>
    /// Forwards only navigations that are not cancelled. For example, a "tel:" URL accepted by the
    /// URL detector has Cancel set to true, is not forwarded, and so never turns the spinner on.
    /// </summary>
    private void OnNavigationCommitted(object? sender, WebNavigatingEventArgs e)
    {
        if (!e.Cancel)
        {
            _onNavigationCommittedEventManager.RaiseEvent(sender, e, nameof(NavigationCommitted));
        }
    }

    private readonly AsyncAwaitBestPractices.WeakEventManager _onNavigatedEventManager = new AsyncAwaitBestPractices.WeakEventManager();
    private event EventHandler<WebNavigatedEventArgs> Navigated
    {
        add => _onNavigatedEventManager.AddEventHandler(value);
        remove => _onNavigatedEventManager.RemoveEventHandler(value);
    }
    private void OnNavigated(object? sender, WebNavigatedEventArgs e) => _onNavigatedEventManager.RaiseEvent(sender, e, nameof(Navigated));

    /// <summary>
    /// Special URLs are intercepted here. Cancel is always set before the first await in each
    /// branch, because an async void handler returns to its caller at that await, and a later
    /// assignment could come after the web view and OnNavigationCommitted have read the flag.
    /// </summary>
    private async void WebView_Navigating(object? sender, WebNavigatingEventArgs e)
    {
        _logger.LogInformation($"WebView_Navigating {{Url}}", e.Url?.SanitizeForLog());

        var customUrlDetector = ServiceProvider.GetRequiredService<ICustomUrlDetector>();
        // A valid custom code is tracked, the navigation is stopped, and this page is popped. The
        // code is then passed to the detector.
        if (customUrlDetector.IsValidCode(e.Url))
        {
            _tracker.TrackEvent("navigation", "link", "open_link", string.Empty, "prize-prize-calculator", new Dictionary<string, object> { { "url", e.Url }, });
            e.Cancel = true;

            try
            {
                // A failed back navigation is only logged, so UseCode below still runs.
                await _navigationService.NavigateBack(new(isAnimated: true));
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error in WebView_Navigating: Navigation.PopAsync()");
            }

            await customUrlDetector.UseCode(e.Url);
        }

        // The prefixes are compared case-insensitively, so "TEL:0123" matches "tel:". The URL is
        // cancelled only if the URL detector accepts it; otherwise the web view proceeds with the
        // navigation.
        if (e.Url.ToLowerInvariant().StartsWith("external-http", StringComparison.OrdinalIgnoreCase) ||
            e.Url.ToLowerInvariant().StartsWith("feedback-http", StringComparison.OrdinalIgnoreCase) ||
            e.Url.ToLowerInvariant().StartsWith("tel:", StringComparison.OrdinalIgnoreCase) ||
            e.Url.ToLowerInvariant().StartsWith("mailto:", StringComparison.OrdinalIgnoreCase))
        {
            var urlDetector = ServiceProvider.GetService<IUrlDetector>();
            if (urlDetector.IsValidCode(e.Url))
            {
                e.Cancel = true;
                await urlDetector.UseCode(e.Url);
            }
        }
    }

    /// <summary>
    /// Shows the spinner and hides the web view, through the IsLoading bindings, from the time a
    /// navigation is committed.
    /// </summary>
    private void WebView_NavigationCommitted(object? sender, WebNavigatingEventArgs e)
    {
        _logger.LogInformation($"WebView_NavigationCommitted {{Url}}", e.Url?.SanitizeForLog());

        SetLoadingState(true);
    }

    private void WebView_Navigated(object? sender, WebNavigatedEventArgs e)
    {
        // Newlines are replaced before logging, so "a\nb" is logged as "a_b" and one URL cannot
        // span several log lines.
        _logger.LogInformation($"Navigated: {{Url}}", e.Url?.Replace("\n", "_"));

        SetLoadingState(false);
    }

    /// <summary>
    /// Both controls follow this single flag: the spinner is visible when it is true, and the web
    /// view is visible when it is false because of the inverted converter. The null check covers
    /// calls made when no view model is set.
    /// </summary>
    private void SetLoadingState(bool isLoading)
    {
        if (ViewModel is not null)
        {
            ViewModel.IsLoading = isLoading;
        }
    }

    private void SetupLayout()
    {
        Title = TranslationService.Translate("PricesPageTitle");

        // Row 0 is sized to the tab bar, and the spinner and web view share row 1, which takes the
        // remaining height. Only one of them is visible at a time.
        Content = new PostScrollView
        {
            Content = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0,
                RowDefinitions = Rows.Define(Auto, Star),
                Children =
                {
                    new TabbarView(ServiceProvider, TabsLayout.Uniform)
                        {
                            // The tab bar's SelectedIndex is bound two-way to SelectedTabIndex
                            // through the page's BindingContext, so the letters tab at index 0 and
                            // the parcels tab at index 1 stay in sync with the view model.
                            Padding = new Thickness(0,32,0,0),
                            Items = new ObservableCollection<TabItem>
                            {
                                new TabItem
                                {
                                    // The segmented toggles below name ViewModel as their binding
                                    // source explicitly, so they bind to this page's view model
                                    // whatever binding context their containers inherit.
                                    Title = TranslationService.Translate("PricesPageLetters"),
                                    IsSelected = true,
                                    EventableView = new EventableView
                                    {
                                        Content = new SegmentedButtonsView(ServiceProvider)
                                        {
                                            Padding = new Thickness(16, 36, 16, 16),
                                            Options = new ObservableCollection<RenveRio.Mobile.ViewModel.Controls.InputForms.SegmentedButtonOption>
                                            {
                                                new RenveRio.Mobile.ViewModel.Controls.InputForms.SegmentedButtonOption
                                                {
                                                    // Each tab has its own Prices/Delivery toggle, bound
                                                    // two-way to a separate property. Switching tabs
                                                    // therefore keeps each category's choice. "Prices"
                                                    // maps to EDisplayType.Price and is preselected.
                                                    Description = TranslationService.Translate("PricesPagePrices"),
                                                    Value = PricesViewModel.EDisplayType.Price,
                                                    IsSelected = true,
                                                },
                                                new RenveRio.Mobile.ViewModel.Controls.InputForms.SegmentedButtonOption
                                                {
                                                    Description = TranslationService.Translate("PricesPageDelivery"),
                                                    Value = PricesViewModel.EDisplayType.Delivery,
                                                },
                                            },
                                        }
                                        .Bind(SegmentedButtonsView.SelectedValueProperty, nameof(ViewModel.LetterDisplayType), Microsoft.Maui.Controls.BindingMode.TwoWay, source: ViewModel),
                                    },
                                },
                                new TabItem
                                {
                                    Title = TranslationService.Translate("PricesPageParcels"),
                                    EventableView = new EventableView
                                    {
                                        Content = new SegmentedButtonsView(ServiceProvider)
                                        {
                                            Padding = new Thickness(16, 36, 16, 16),
                                            Options = new ObservableCollection<RenveRio.Mobile.ViewModel.Controls.InputForms.SegmentedButtonOption>
                                            {
                                                new RenveRio.Mobile.ViewModel.Controls.InputForms.SegmentedButtonOption
                                                {
                                                    // The parcels options carry the same EDisplayType
                                                    // values as the letters options, so both view model
                                                    // properties use the same pair of values.
                                                    Description = TranslationService.Translate("PricesPagePrices"),
                                                    Value = PricesViewModel.EDisplayType.Price,
                                                    IsSelected = true,
                                                },
                                                new RenveRio.Mobile.ViewModel.Controls.InputForms.SegmentedButtonOption
                                                {
                                                    Description = TranslationService.Translate("PricesPageDelivery"),
                                                    Value = PricesViewModel.EDisplayType.Delivery,
                                                },
                                            },
                                        }
                                        .Bind(SegmentedButtonsView.SelectedValueProperty, nameof(ViewModel.ParcelDisplayType), Microsoft.Maui.Controls.BindingMode.TwoWay, source: ViewModel),
                                    },
                                },
                            },
                        }
                        .Row(0)
                        .Bind(TabbarView.SelectedIndexProperty, nameof(ViewModel.SelectedTabIndex), Microsoft.Maui.Controls.BindingMode.TwoWay),
                    _waitSpinner
                        .Row(1),
                    _webView
                        .Row(1),
                },
            },
        };
    }

    #endregion
}
