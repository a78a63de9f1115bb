/*
 * Hosts a web view that opens the URL from its parameters, sends the view model's auth headers
 * with its requests, shows a spinner while a page loads, and intercepts navigations to special
 * links. The web view's Navigating and Navigated events are relayed through weak event managers to
 * the page's handlers. A second Navigating subscriber raises NavigationCommitted only for
 * navigations still not cancelled. Each navigation's args are stored and passed to
 * HandleNavigation, which hands custom, in-app and external, tel or mailto links to their
 * detectors and cancels them in the web view. On Android, handling pauses while the window is
 * inactive and resumes when it is activated again.
 */
using AsyncAwaitBestPractices;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Services.Detectors;
using ReactiveUI;
using System.ComponentModel;
using System.Reactive;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using WebView = Microsoft.Maui.Controls.WebView;
using WeakEventManager = AsyncAwaitBestPractices.WeakEventManager;

namespace RenveRio.Mobile.Ui.Pages;

[DesignTimeVisible(false)]
public class WebViewPage : BasePage<WebViewPageViewModel>
{
    private readonly ILogger<WebViewPage> _logger;
    private readonly ITracker _tracker;
    private readonly ICookieStoreService _cookieStoreService;
    private readonly INavigationService _navigationService;
    private readonly ICustomUrlDetector _customUrlDetector;
    private readonly IUrlDetector _urlDetector;
    private readonly IAppCustomUrlDetector _inAppDetector;
    /// <summary>
    /// True only on Android, between window deactivation and reactivation; while set,
    /// HandleNavigation leaves the stored args untouched so AppActivated can replay them.
    /// </summary>
    private bool _isNavigationBlocked;
    private bool _fallbackOnError;
    private string _fallbackUrl;
    private string _errorUrl;
    /// <summary>
    /// Limits the error-to-fallback redirect to one per page, so a fallback page that itself
    /// reaches the error URL cannot loop.
    /// </summary>
    private bool _fallbackCalled;

    private CompositeDisposable _messageSubscriptionDisposables { get; } = new();

    private readonly WaitSpinner _waitSpinner;
    private readonly WebView _webView;

    /// <summary>
    /// The latest Navigating args waiting for HandleNavigation; reset to null once handled, but
    /// kept while handling is blocked.
    /// </summary>
    private WebNavigatingEventArgs _currentNavigatingEventArgs;

    /// <summary>
    /// These managers back the page's private Navigating, NavigationCommitted and Navigated events,
    /// so the relay holds its subscribers by weak reference.
    /// </summary>
    private readonly WeakEventManager _onNavigatingEventManager = new();
    private readonly WeakEventManager _onNavigationCommittedEventManager = new();
    private readonly WeakEventManager _onNavigatedEventManager = new();

    private IDialogService _dialogService;

    public WebViewPage(IServiceProvider serviceProvider, WebViewPageParameters parameters) : base(serviceProvider)
    {
        // The same instance is the binding context, so the AuthHeaders binding below resolves
        // against it.
        BindingContext = ViewModel = new WebViewPageViewModel(serviceProvider, parameters);

        _logger = serviceProvider.GetRequiredService<ILogger<WebViewPage>>();
        _tracker = serviceProvider.GetRequiredService<ITracker>();
        _cookieStoreService = serviceProvider.GetRequiredService<ICookieStoreService>();
        _navigationService = serviceProvider.GetRequiredService<INavigationService>();
        _customUrlDetector = serviceProvider.GetRequiredService<ICustomUrlDetector>();
        _urlDetector = serviceProvider.GetRequiredService<IUrlDetector>();
        _inAppDetector = serviceProvider.GetRequiredService<IAppCustomUrlDetector>();
        _dialogService = serviceProvider.GetRequiredService<IDialogService>();
        Shell.SetTabBarIsVisible(this, false);

        // The one-way binding lets header changes in the view model reach the web view's
        // additional HTTP headers, never the reverse.
        _webView = new CustomWebView(ServiceProvider)
            .Bind(WebViewExtensions.AdditionalHttpHeadersProperty, nameof(ViewModel.AuthHeaders),
                BindingMode.OneWay);

        // Both children share the grid's single cell, so the spinner is drawn centered on top of
        // the web view.
        Content = new Grid
        {
            Children =
            {
                _webView,
                new WaitSpinner(150, 40)
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center
                }.Assign(out var waitSpinner)
            }
        };

        Title = parameters.Title;
        _webView.Source = parameters.Url;
        _fallbackUrl = parameters.FallbackUrl;
        _errorUrl = parameters.ErrorUrl;
        // Fallback redirection is on only when a fallback URL is given; a null or empty one leaves
        // error pages as they load.
        _fallbackOnError = !string.IsNullOrEmpty(parameters.FallbackUrl);

        _cookieStoreService.ClearAllCookies();
        _logger.LogInformation("Webview opening URL: {Url}", parameters.Url?.SanitizeForLog());
        _waitSpinner = waitSpinner;

        // Subscribe is needed because a ReactiveCommand's Execute observable does nothing until
        // something subscribes to it.
        ViewModel.LoadCommand.Execute().Subscribe();
    }

    private void AppDeactivated(object obj, EventArgs e)
    {
        // Only Android blocks handling while the window is inactive; on other platforms the flag
        // stays false.
        _isNavigationBlocked = DeviceInfo.Platform.Equals(DevicePlatform.Android);
    }

    private async void AppActivated(object obj, EventArgs e)
    {
        _isNavigationBlocked = false;
        if (DeviceInfo.Platform.Equals(DevicePlatform.Android))
        {
            // Replays a navigation that arrived while blocked, which is still stored because
            // HandleNavigation did not clear it.
            await HandleNavigation();
        }
    }

    protected override void OnAppearing()
    {
        // The window handlers are removed when a special link is handed to the app or when the
        // page disappears, and attached again here.
        Shell.Current.Window.Activated += AppActivated;
        Shell.Current.Window.Deactivated += AppDeactivated;
        _webView.Navigated += OnNavigated;
        _webView.Navigating += OnNavigating;
        // The Navigating chain runs synchronously up to the first await in WebView_Navigating, and
        // HandleNavigation sets Cancel before any of its awaits, so OnNavigationCommitted sees
        // that flag.
        _webView.Navigating += OnNavigationCommitted;

        Navigating += WebView_Navigating;
        NavigationCommitted += WebView_NavigationCommitted;
        Navigated += WebView_Navigated;
        base.OnAppearing();
    }

    private event EventHandler<WebNavigatingEventArgs> Navigating
    {
        add => _onNavigatingEventManager.AddEventHandler(value);
        remove => _onNavigatingEventManager.RemoveEventHandler(value);
    }

    private void OnNavigating(object sender, WebNavigatingEventArgs e)
    {
        _onNavigatingEventManager.RaiseEvent(sender, e, nameof(Navigating));
    }

    private event EventHandler<WebNavigatingEventArgs> NavigationCommitted
    {
        add => _onNavigationCommittedEventManager.AddEventHandler(value);
        remove => _onNavigationCommittedEventManager.RemoveEventHandler(value);
    }

    /// <summary>
    /// Attached to the web view's Navigating after OnNavigating, so a navigation the page cancelled
    /// is not committed.
    /// </summary>
    private void OnNavigationCommitted(object sender, WebNavigatingEventArgs e)
    {
        if (!e.Cancel)
        {
            _onNavigationCommittedEventManager.RaiseEvent(sender, e, nameof(NavigationCommitted));
        }
    }

    private event EventHandler<WebNavigatedEventArgs> Navigated
    {
        add => _onNavigatedEventManager.AddEventHandler(value);
        remove => _onNavigatedEventManager.RemoveEventHandler(value);
    }

    private void OnNavigated(object sender, WebNavigatedEventArgs e)
    {
        _onNavigatedEventManager.RaiseEvent(sender, e, nameof(Navigated));
    }

    private void DisposeEventHandler()
    {
        // Only the window handlers are removed here; the web view relays stay attached until
        // OnDisappearing.
        Shell.Current.Window.Activated -= AppActivated;
        Shell.Current.Window.Deactivated -= AppDeactivated;
    }

    private async Task HandleNavigation()
    {
        // Nothing runs while blocked or when no navigation is stored.
        if (!_isNavigationBlocked && _currentNavigatingEventArgs != null)
        {
            // The three checks are separate ifs, not else-ifs, so one URL is offered to each
            // detector in turn.
            if (_customUrlDetector.IsValidCode(_currentNavigatingEventArgs.Url))
            {
                _tracker.TrackEvent("navigation", "link", "open_custom_url", string.Empty, "webview", new Dictionary<string, object>()
                {
                    { "url", _currentNavigatingEventArgs.Url },
                });

                // Set before the first await so the rest of the synchronous Navigating chain sees
                // the cancellation.
                _currentNavigatingEventArgs.Cancel = true;

                try
                {
                    // A failing back navigation is only logged; the code is still used afterwards.
                    await _navigationService.NavigateBack(new NavigationBackMessage());
                }
                catch (Exception exception)
                {
                    _logger.LogError(exception,
                        "Error in WebView_Navigating: Navigation.PopAsync()");
                }

                await _customUrlDetector.UseCode(_currentNavigatingEventArgs.Url);
                // Detaching stops activation replays until the page appears again and reattaches
                // them.
                DisposeEventHandler();
            }

            if (_inAppDetector.IsValidCode(_currentNavigatingEventArgs.Url))
            {
                _currentNavigatingEventArgs.Cancel = true;

                try
                {
                    await _inAppDetector.UseCode(_currentNavigatingEventArgs.Url);
                }
                catch (AppNotFoundException appNotFoundException)
                {
                    _logger.LogError(appNotFoundException,
                        "Failed to open an app associated with " + _currentNavigatingEventArgs.Url + ". This might be because an error occurred or the app is not installed!");
                    await _dialogService.DisplayAlert(TranslationService.Translate("AppNotFoundTitle"),
                        TranslationService.Translate("AppNotFoundMessage"), TranslationService.Translate("OK"));
                }

                DisposeEventHandler();
            }

            // Prefixes match regardless of case, e.g. "TEL:" matches like "tel:"; only URLs the
            // URL detector also accepts are cancelled, others keep loading in the web view.
            if (_currentNavigatingEventArgs.Url.ToLowerInvariant().StartsWith("external-http", StringComparison.OrdinalIgnoreCase) ||
                _currentNavigatingEventArgs.Url.ToLowerInvariant().StartsWith("feedback-http", StringComparison.OrdinalIgnoreCase) ||
                _currentNavigatingEventArgs.Url.ToLowerInvariant().StartsWith("tel:", StringComparison.OrdinalIgnoreCase) ||
                _currentNavigatingEventArgs.Url.ToLowerInvariant().StartsWith("mailto:", StringComparison.OrdinalIgnoreCase))
            {
                if (_urlDetector.IsValidCode(_currentNavigatingEventArgs.Url))
                {
                    _currentNavigatingEventArgs.Cancel = true;
                    await _urlDetector.UseCode(_currentNavigatingEventArgs.Url);
                    DisposeEventHandler();
                }
            }

            // Clearing marks the navigation handled, so a later activation does not replay it.
            _currentNavigatingEventArgs = null;
        }
    }

    private async void WebView_Navigating(object sender, WebNavigatingEventArgs e)
    {
        _logger.LogInformation("WebView_Navigating {Url}", e.Url?.SanitizeForLog());

        // Redirects at most once, when fallback is on, an error URL is known and the navigation's
        // URL contains it, e.g. error URL "/error" matches a URL ending in "/error?c=1".
        if ((_fallbackOnError) && (!_fallbackCalled) && (_errorUrl != null))
        {
            if (e.Url.Contains(_errorUrl))
            {
                e.Cancel = true;
                _fallbackCalled = true;
                _webView.Source = _fallbackUrl;
            }
        }

        // Even the cancelled error navigation is still passed to HandleNavigation.
        _currentNavigatingEventArgs = e;
        await HandleNavigation();
    }

    private void WebView_NavigationCommitted(object sender, WebNavigatingEventArgs e)
    {
        _logger.LogInformation("WebView_NavigationCommitted {Url}", e.Url?.SanitizeForLog());

        // Runs only for navigations not cancelled, so intercepted links do not start the spinner.
        SetLoadingState(true);
    }

    private void WebView_Navigated(object sender, WebNavigatedEventArgs e)
    {
        // Newlines are replaced so a URL cannot split the log entry.
        _logger.LogInformation("Navigated: {Url}", e.Url?.Replace("\n", "_"));
        SetLoadingState(false);
    }

    /// <summary>
    /// Visibility follows the running state so an idle spinner never covers the web view.
    /// </summary>
    private void SetLoadingState(bool isLoading)
    {
        _waitSpinner.IsRunning = isLoading;
        _waitSpinner.IsVisible = isLoading;
    }

    protected override void OnDisappearing()
    {
        // Clear disposes the subscriptions but keeps the container usable if the page appears
        // again.
        _messageSubscriptionDisposables.Clear();

        _webView.Navigated -= OnNavigated;
        _webView.Navigating -= OnNavigating;
        _webView.Navigating -= OnNavigationCommitted;

        Navigating -= WebView_Navigating;
        NavigationCommitted -= WebView_NavigationCommitted;
        Navigated -= WebView_Navigated;
        DisposeEventHandler();
        // Resets the spinner in case a committed navigation never reported Navigated.
        SetLoadingState(false);
        base.OnDisappearing();
    }
}
