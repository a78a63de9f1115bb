/*
 * Base view model that page view models inherit from for shared services, navigation, command
 * creation, error reporting and cleanup. The constructor resolves every dependency from the
 * service provider and builds the two navigation commands. Commands made through
 * CreateCommandFromTask route failures to HandleExceptionAsync, which logs and shows a translated
 * alert. Each command and its exception subscription goes into SubscriptionDisposables. Dispose
 * releases that collection and the busy helper, which ends those subscriptions.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Threading;
using System.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Dispatching;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Exceptions;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Services.Detectors;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.Base;

public partial class BaseViewModel : ReactiveObject, IDisposable
{
    /* -------------------------------------------- */
    // properties that require INotifyPropertyChanged implementation
    /* -------------------------------------------- */

    [Reactive]
    private string _navigationButtonGlyph;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _validateCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _navigationButtonCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _navigatedBackCommand;


    /* -------------------------------------------- */
    // helper properties
    /* -------------------------------------------- */

    public Func<ErrorCode, Task>? NotificationAction { get; set; }
    public string AnalyticsPageName { get; set; }
    /// <summary>
    /// Reads false while _isBusy is null, so a subclass that never sets up the busy helper still
    /// binds safely.
    /// </summary>
    public bool IsBusy => _isBusy?.Value ?? false;
    public CompositeDisposable SubscriptionDisposables { get; } = new CompositeDisposable();
    /// <summary>
    /// 0.4 seconds is 400 ms, meant as the wait after the last keystroke before a typed value is
    /// acted on.
    /// </summary>
    protected TimeSpan UserTypingThrottle { get; } = TimeSpan.FromSeconds(0.4);


    public Dictionary<string, object> AdditionalAnalyticsData;

    protected ObservableAsPropertyHelper<bool> _isBusy;

    protected readonly IServiceProvider ServiceProvider;
    protected readonly ITranslationService TranslationService;
    protected readonly IDialogService DialogService;
    protected readonly IPopupService PopupService;
    protected readonly ITracker Tracker;
    protected readonly IExtendedTracker ExtendedTracker;
    protected readonly IPlatformFeatures PlatformFeatures;
    protected readonly ICurrentAppContext CurrentAppContext;
    protected readonly IRemoteConfig cbc;
    protected readonly IDispatcher Dispatcher;
    protected readonly IHubServiceModel HubService;
    private readonly ILogger<BaseViewModel> _logger;

    protected readonly INavigationService _navigationService;
    /// <summary>
    /// Cancelled by NavigatedBack, so work started with this source's token is stopped when the
    /// user leaves the page.
    /// </summary>
    protected CancellationTokenSource _loadCTS;

    private bool _disposedValue;

    /// <summary>
    /// GetRequiredService throws when a service is not registered, so a missing registration fails
    /// construction rather than a later call.
    /// </summary>
    public BaseViewModel(IServiceProvider serviceProvider, Dictionary<string, object>? additionalAnalyticsData = null)
    {
        ServiceProvider = serviceProvider;

        TranslationService = serviceProvider.GetRequiredService<ITranslationService>();
        DialogService = serviceProvider.GetRequiredService<IDialogService>();
        PopupService = serviceProvider.GetRequiredService<IPopupService>();
        Tracker = serviceProvider.GetRequiredService<ITracker>();
        ExtendedTracker = serviceProvider.GetRequiredService<IExtendedTracker>();
        PlatformFeatures = serviceProvider.GetRequiredService<IPlatformFeatures>();
        CurrentAppContext = serviceProvider.GetRequiredService<ICurrentAppContext>();
        cbc = serviceProvider.GetRequiredService<IRemoteConfig>();
        Dispatcher = serviceProvider.GetRequiredService<IDispatcher>();
        HubService = serviceProvider.GetRequiredService<IHubServiceModel>();

        AdditionalAnalyticsData = additionalAnalyticsData;

        _logger = serviceProvider.GetRequiredService<ILogger<BaseViewModel>>();
        _navigationService = serviceProvider.GetRequiredService<INavigationService>();

        // These run after the SubscriptionDisposables initializer, so both commands and their
        // exception handlers are released by Dispose.
        NavigationButtonCommand = CreateCommandFromTask(NavigationButtonClicked);
        NavigatedBackCommand = CreateCommandFromTask(NavigatedBack);
    }

    /// <summary>
    /// Returns true when the press was used to close an open popup, and false to leave the press to
    /// the caller.
    /// </summary>
    public bool OnBackButtonPressed()
    {
        if (PopupService.IsOpen)
        {
            PopupService.ClosePopup(null, true);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Reports an error code instead of a dialog, and does nothing when no NotificationAction has
    /// been assigned.
    /// </summary>
    protected async Task HandleServiceException(Exception exception)
    {
        if (NotificationAction == null)
            return;

        // Only NoConnectionException gets its own code; every other exception type, including
        // RestCallFailedException, maps to GeneralErrorCode.
        if (exception is NoConnectionException)
            await NotificationAction(ErrorCode.NoConnectionErrorCode);
        else
            await NotificationAction(ErrorCode.GeneralErrorCode);
    }

    public async Task NavigateBack(string currentPage = null, bool isAnimated = true)
    {
        await _navigationService.NavigateBack(new NavigationBackMessage(currentPage, isAnimated));
    }

    public async Task NavigateTo(string pageKey, object parameters = null, bool fromRoot = false, bool needsLogin = false, bool isAnimated = true, bool redoLastNavigation = false, NavigationMessage pendingNavigation = null)
    {
        // NavigationMessage takes isAnimated before needsLogin, the reverse of this method's
        // parameter order, so keep that order when changing either signature.
        await NavigateTo(new NavigationMessage(pageKey, parameters, fromRoot, isAnimated, needsLogin, redoLastNavigation, pendingNavigation));
    }

    public async Task NavigateTo(NavigationMessage navigationMessage)
    {
        await _navigationService.NavigateTo(navigationMessage);
    }

    public async Task OpenModal(string pageKey, object parameters = null, bool needsLogin = false, bool isAnimated = true, bool fullscreen = true, bool canCloseModal = true, bool redoLastNavigation = false, NavigationMessage pendingNavigation = null)
    {
        await _navigationService.OpenModal(new NavigationModalMessage(pageKey, parameters, fullscreen, isAnimated, needsLogin, canCloseModal, redoLastNavigation, pendingNavigation));
    }

    public async Task NavigateToRoot(bool closeModal = true, bool isAnimated = true, EDashboardTab? showDashboard = null)
    {
        await _navigationService.NavigateToRoot(new NavigationToRootMessage(closeModal, isAnimated, showDashboard));
    }

    public async Task CloseModal(bool animated = true)
    {
        await _navigationService.CloseModal(new NavigationCloseModalMessage(animated));
    }

    public async Task OpenSinglePage(string pageKey, object parameters = null, bool redoLastNavigation = false, NavigationMessage pendingNavigation = null)
    {
        // Uses fixed values: not from root, animated, and no login required.
        await _navigationService.OpenSinglePage(new NavigationMessage(pageKey, parameters, false, true, false, redoLastNavigation, pendingNavigation));
    }

    public virtual void OnActivate()
    {
    }

    public virtual void OnDeactivate()
    {
    }

    /// <summary>
    /// Every overload follows one pattern. ReactiveCommand sends exceptions from execute to
    /// ThrownExceptions instead of rethrowing, and the subscription below turns them into an error
    /// dialog. The command and that subscription are both tied to SubscriptionDisposables.
    /// </summary>
    protected ReactiveCommand<Unit, Unit> CreateCommandFromTask(
        Action execute)
    {
        var cmd = ReactiveCommand.Create(execute)
            .DisposeWith(SubscriptionDisposables)
            .DisposeWith(SubscriptionDisposables);
        // Without this subscription a failed execution would not reach HandleExceptionAsync, and
        // the user would see no error dialog.
        cmd.ThrownExceptions.Subscribe(async (ex) =>
        {
            await HandleExceptionAsync(ex);
        }).DisposeWith(SubscriptionDisposables);
        return cmd;
    }
    protected ReactiveCommand<T, Unit> CreateCommandFromTask<T>(
        Action<T> execute)
    {
        var cmd = ReactiveCommand.Create(execute)
            .DisposeWith(SubscriptionDisposables)
            .DisposeWith(SubscriptionDisposables);
        cmd.ThrownExceptions.Subscribe(async (ex) =>
        {
            await HandleExceptionAsync(ex);
        }).DisposeWith(SubscriptionDisposables);
        return cmd;
    }
    protected ReactiveCommand<Unit, Unit> CreateCommandFromTask(
        Func<Task> execute)
    {
        var cmd = ReactiveCommand.CreateFromTask(execute)
            .DisposeWith(SubscriptionDisposables)
            .DisposeWith(SubscriptionDisposables);
        cmd.ThrownExceptions.Subscribe(async (ex) =>
        {
            await HandleExceptionAsync(ex);
        }).DisposeWith(SubscriptionDisposables);
        return cmd;
    }
    protected ReactiveCommand<Unit, Unit> CreateCommandFromTask(
        Func<Task> execute,
        IObservable<bool> canExecute)
    {
        var cmd = ReactiveCommand.CreateFromTask(execute, canExecute)
            .DisposeWith(SubscriptionDisposables)
            .DisposeWith(SubscriptionDisposables);
        cmd.ThrownExceptions.Subscribe(async (ex) =>
        {
            await HandleExceptionAsync(ex);
        }).DisposeWith(SubscriptionDisposables);
        return cmd;
    }
    protected ReactiveCommand<T, Unit> CreateCommandFromTask<T>(
        Func<T, Task> execute)
    {
        var cmd = ReactiveCommand.CreateFromTask(execute)
            .DisposeWith(SubscriptionDisposables)
            .DisposeWith(SubscriptionDisposables);
        cmd.ThrownExceptions.Subscribe(async (ex) =>
        {
            await HandleExceptionAsync(ex);
        }).DisposeWith(SubscriptionDisposables);
        return cmd;
    }
    protected ReactiveCommand<T, Unit> CreateCommandFromTask<T>(
        Func<T, Task> execute,
        IObservable<bool> canExecute)
    {
        var cmd = ReactiveCommand.CreateFromTask(execute, canExecute)
            .DisposeWith(SubscriptionDisposables)
            .DisposeWith(SubscriptionDisposables);
        cmd.ThrownExceptions.Subscribe(async (ex) =>
        {
            await HandleExceptionAsync(ex);
        }).DisposeWith(SubscriptionDisposables);
        return cmd;
    }

    /// <summary>
    /// Always logs the exception once first. The network and business types are then logged again
    /// and shown one fixed no-network message, whatever their own text. Any other exception shows a
    /// translated generic text followed by details.
    /// </summary>
    public async Task HandleExceptionAsync(Exception exception, string extraMessage = null)
    {
        _logger.LogError(exception, exception.Message);
        // RestCallFailedException and BusinessException get the same ErrorNoNetwork text as
        // NoConnectionException, so their messages never reach the dialog.
        if (exception is RestCallFailedException ||
            exception is NoConnectionException ||
            exception is BusinessException)
        {
            _logger.LogError(exception, "An exception occured.");
            await DialogService.DisplayAlert(
                TranslationService.Translate("Error"),
                TranslationService.Translate("ErrorNoNetwork"),
                TranslationService.Translate("Confirm"));
        }
        else
        {
            // Details are extraMessage when it is non-empty, otherwise exception.Message. For
            // example, a null extraMessage and the message "Timeout" give the ErrorHandlerText
            // translation, a newline, then "Timeout".
            var exceptionDescriptionMessage = $"{TranslationService.Translate("ErrorHandlerText")}\n" + (string.IsNullOrEmpty(extraMessage) ? $"{exception.Message}" : extraMessage);
            await DialogService.DisplayAlert(TranslationService.Translate("Error"), exceptionDescriptionMessage, TranslationService.Translate("Confirm"));
        }
    }

    #region IDisposable

    public virtual void Dispose()
    {
        Dispose(true);
    }

    /// <summary>
    /// The _disposedValue guard makes repeated calls no-ops. Managed members are released only when
    /// disposing is true.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!_disposedValue)
        {
            if (disposing)
            {
                _isBusy?.Dispose();
                SubscriptionDisposables?.Dispose();
            }

            _disposedValue = true;
        }
    }

    #endregion IDisposable

    protected virtual async Task NavigationButtonClicked()
    {
        await Task.CompletedTask;
    }

    /// <summary>
    /// Overrides should call this base so the pending load is still cancelled when the user
    /// navigates back.
    /// </summary>
    protected virtual async Task NavigatedBack()
    {
        _loadCTS?.Cancel();
        await Task.CompletedTask;
    }



    /// <summary>
    /// Login workflow helper
    /// </summary>
    public async Task NavigateToWebAuthenticated(string url, string title, string errorUrl = null)
    {
        // Links with the "external-http" prefix, matched in any case, are handed to the URL
        // detector as a code and used only if it accepts them. All other links go through the web
        // sign-in page.
        if (url.ToLowerInvariant().StartsWith("external-http", StringComparison.OrdinalIgnoreCase))
        {
            var urlService = ServiceProvider.GetService<IUrlDetector>();
            if (urlService.IsValidCode(url))
            {
                await urlService.UseCode(url);
            }
        }
        else
        {

            var currentLanguagePrefix = CurrentAppContext.TwoLetterISOLanguageName;
            // The target is URL-encoded so its own query characters stay inside the targetURL
            // parameter. For example, "a&b" becomes "a%26b".
            var urlEncodedUrl = HttpUtility.UrlEncode(url);
            // The web sign-in follows the base-address setting (RENVERIO_BACKEND_URL) like the API clients.
            var authHost = new Uri(Environment.GetEnvironmentVariable("RENVERIO_BACKEND_URL") is { Length: > 0 } backend ? backend : "https://account.mailservice.example");
            // GetLeftPart(UriPartial.Authority) keeps only scheme, host and port, so any path in
            // the configured address is dropped before "/idp/" is appended.
            var loginUrl = $"{authHost.GetLeftPart(UriPartial.Authority)}/idp/?login&targetURL={urlEncodedUrl}&lang={currentLanguagePrefix}&service=&renverio=true&inMobileApp=true&inIframe=false";

            // needsLogin is set, so the navigation service handles this page as a login flow. The
            // original url becomes FallbackUrl only when an errorUrl is given; otherwise
            // FallbackUrl stays null.
            await NavigateTo("webview", new WebViewPageParameters
            {
                Url = loginUrl,
                Title = title,
                AuthType = AuthType.Login,
                AuthHost = authHost.Host,
                FallbackUrl = string.IsNullOrEmpty(errorUrl) ? null : url,
                ErrorUrl = errorUrl
            }, needsLogin: true);
        }
    }

    /// <summary>
    /// Values passed to NotificationAction by HandleServiceException, which produces only the first
    /// two.
    /// </summary>
    public enum ErrorCode
    {
        GeneralErrorCode = 0,
        NoConnectionErrorCode = 1,
        AppVersionObsolete = 2
    }
}
