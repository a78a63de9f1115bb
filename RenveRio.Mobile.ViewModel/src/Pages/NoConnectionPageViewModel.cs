/*
 * Shows the no-connection page and checks connectivity in two stages: the device's internet
 * connection, then whether the post services can be reached. The constructor sets the static texts
 * and the offline state, exposes the check command's executing state as IsBusy, and runs one check
 * right away. When both stages succeed, it runs the optional onConnected command and then
 * navigates back. When a stage fails, the header and glyph switch to the state for that stage. It
 * also waits for the first internet-connection message that reports a connection, and then
 * rechecks unless a check is already running.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Services.Availability.Messages;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages;

public partial class NoConnectionPageViewModel : BaseViewModel
{
    private readonly IServiceProvider _serviceProvider;
    private readonly ITranslationService _translationService;
    private readonly IAvailabilityService _availabilityService;
    private readonly IRemoteConfig _remoteConfig;
    private readonly IMessenger _messengerService;

    [Reactive] private string _headerLabelText;
    [Reactive] private string _buttonText;
    [Reactive] private string _externalLinkText;
    [Reactive] private string _externalLinkUrl;
    [Reactive] private IEnumerable<string> _bulletListItems;
    [Reactive] private string _glyph;
    [Reactive] private bool statusInternetConnection;
    [Reactive] private string statusInternetConnectionText;
    [Reactive] private bool statusPostConnection;
    [Reactive] private string statusPostConnectionText;
    [Reactive] private ReactiveCommand<Unit, Unit> _checkConnectionCommand;
    private readonly AsyncRelayCommand _onConnectedCommand;

    public NoConnectionPageViewModel(IServiceProvider serviceProvider, AsyncRelayCommand onConnectedCommand = null) : base(serviceProvider)
    {
        _serviceProvider = serviceProvider;
        _onConnectedCommand = onConnectedCommand;
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _availabilityService = serviceProvider.GetRequiredService<IAvailabilityService>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _messengerService = serviceProvider.GetRequiredService<IMessenger>();
        // IsBusy mirrors IsExecuting, and exceptions thrown by CheckConnection are passed to
        // HandleExceptionAsync; all three subscriptions are disposed with the view model.
        CheckConnectionCommand = ReactiveCommand.CreateFromTask(CheckConnection).DisposeWith(SubscriptionDisposables);
        CheckConnectionCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy).DisposeWith(SubscriptionDisposables);
        CheckConnectionCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        // Setup must come first, so the offline state and the message registration are in place
        // before the first check runs.
        Setup();
        // Subscribing is what starts the command; calling Execute alone would not run the check.
        CheckConnectionCommand.Execute().Subscribe();
    }

    private async Task CheckConnection()
    {
        // Without internet, NoInternetSetup marks both stages as failed; the post services are
        // only queried once the device is online.
        if (_availabilityService.IsInternetConnectionAvailable)
        {
            StatusInternetConnection = true;
            var postServicesReachable = await _availabilityService.ArePostServicesReachable();

            if (postServicesReachable)
            {
                StatusPostConnection = true;

                // The optional callback is awaited before navigating back, so its work finishes
                // while this page is still shown.
                if (_onConnectedCommand != null)
                {
                    await _onConnectedCommand.ExecuteAsync(null);
                }

                await NavigateBack(null, true);
            }
            else
            {
                NoPostServicesSetup();
            }
        }
        else
        {
            NoInternetSetup();
        }
    }

    private void Setup()
    {
        ButtonText = _translationService.Translate("NoWayPageTryToRefreshButtonTitle");
        StatusInternetConnectionText = _translationService.Translate("NoConnectionPageInternetText");
        StatusPostConnectionText = _translationService.Translate("NoConnectionPagePostServicesText");
        ExternalLinkText = _translationService.Translate("NoConnectionPagePostServicesExternalLinkText");
        ExternalLinkUrl = _remoteConfig.GetUrl("NoConnectionPagePostServicesExternalLinkUrl", nameof(Setup));
        // The bullet items come from one translated text split on '|'; a text with no '|' gives a
        // single item.
        BulletListItems = _translationService.Translate("NoConnectionPagePostServicesBulletListItems").Split('|');
        NoInternetSetup();
        SetupNoInternetMessage();
    }

    private void NoInternetSetup()
    {
        StatusInternetConnection = false;
        StatusPostConnection = false;
        HeaderLabelText = _translationService.Translate("NoWayPageOfflineHeader");
        Glyph = "h";
    }

    /// <summary>
    /// Leaves the internet status true, so the page shows that only the post services stage failed.
    /// </summary>
    private void NoPostServicesSetup()
    {
        StatusPostConnection = false;
        HeaderLabelText = _translationService.Translate("NoConnectionPagePostServicesHeaderText");
        Glyph = "6";
    }

    private void SetupNoInternetMessage()
    {
        // Messages with a false or null connection flag keep the registration. The first one that
        // reports a connection unregisters it, so any later rechecks come only from the button.
        // The IsBusy check stops a second check from starting while one is running.
        _messengerService.Register<InternetConnectionMessage>(this, async (r, msg) =>
        {
            if (msg?.HasInternetConnection == true)
            {
                _messengerService.Unregister<InternetConnectionMessage>(this);

                if (IsBusy == false)
                {
                    CheckConnectionCommand.Execute().Subscribe();
                }
            }
        });
    }
}
