/*
 * Runs a connection check and closes a modal. Load moves CurrentState from "Loading" to
 * "ConnectionPossible" or "ConnectionFailed", and an exception is logged and counts as a failure.
 * The modal closes in one of two ways: a VpnStateChangedMessage reports the VPN is not running, or
 * the user confirms ProceedAnyway, which first stores the acceptance in settings. Both paths go
 * through CloseVpnInfo, which unregisters from the messenger before closing.
 */
using System.Reactive;
using FluentResults;
using CommunityToolkit.Mvvm.Messaging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Services.Availability.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using Microsoft.Extensions.Logging;

namespace RenveRio.Mobile.ViewModel.Pages;

public partial class VpnInfoViewModel : BaseViewModel
{
    [Reactive]
    private ReactiveCommand<Unit, Unit> _loadCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _proceedAnywayCommand;

    private async Task Load()
    {
        // Resets the state on every run, so a second run of LoadCommand shows the loading state
        // again before the new result.
        CurrentState = "Loading";

        try
        {
            var isReachable = await _availabilityService.ArePostServicesReachable();

            CurrentState = isReachable ? "ConnectionPossible" : "ConnectionFailed";
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to load post-services");
            CurrentState = "ConnectionFailed";
        }
    }

    [Reactive]
    private string _currentState = "Loading";

    private readonly IMessenger _messenger;
    private readonly IAvailabilityService _availabilityService;
    private readonly ISettingsService _settingsService;

    private readonly ILogger<VpnInfoViewModel> _logger;

    public VpnInfoViewModel(IServiceProvider serviceProvider)
        : base(serviceProvider, null)
    {
        _messenger = serviceProvider.GetRequiredService<IMessenger>();
        _availabilityService = serviceProvider.GetRequiredService<IAvailabilityService>();
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();

        _logger = serviceProvider.GetRequiredService<ILogger<VpnInfoViewModel>>();

        LoadCommand = CreateCommandFromTask(Load);
        ProceedAnywayCommand = CreateCommandFromTask(ProceedAnyway);

        // The registration is tied to this instance and is removed only in CloseVpnInfo.
        _messenger.Register<VpnStateChangedMessage>(this, OnVpnStateChanged);
    }

    /// <summary>
    /// Returns void to match the messenger handler shape. A message with IsRunning true is ignored,
    /// and only false closes the modal.
    /// </summary>
    private async void OnVpnStateChanged(object recipient, VpnStateChangedMessage message)
    {
        if (message.IsRunning == false)
        {
            await CloseVpnInfo();
        }
    }

    private Task OpenVpnHelp()
    {
        var url = cbc.GetUrl("NoConnectionPagePostServicesExternalLinkUrl", "OpenVpnHelp");

        return PlatformFeatures.OpenURL(url, false);
    }

    private async Task ProceedAnyway()
    {
        var result = await DialogService.DisplayAlert(TranslationService.Translate("VpnInfoProceedDialogTitle"), TranslationService.Translate("VpnInfoProceedDialogMessage"), TranslationService.Translate("VpnInfoProceedDialogAccept"), TranslationService.Translate("VpnInfoProceedDialogCancel"));

        // False is the cancel choice. Returning here leaves the setting unchanged and the modal
        // open.
        if (result == false)
        {
            return;
        }

        _settingsService.IsVpnRestictionAccepted = true;

        await CloseVpnInfo();
    }

    private async Task CloseVpnInfo()
    {
        // Unregisters first, so a state message that arrives while the modal is closing does not
        // start a second close.
        _messenger.Unregister<VpnStateChangedMessage>(this);

        await CloseModal(true);
    }

}
