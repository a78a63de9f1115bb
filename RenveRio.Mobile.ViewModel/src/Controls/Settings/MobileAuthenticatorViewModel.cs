/*
 * Runs a screen that shows a time-limited QR code while the device is secured. Load starts a code
 * session on the authenticator service with an interval read from remote config, raises brightness
 * and switches the screen overlay off. Each emitted result becomes a QR image and an expiry time.
 * CurrentState moves among the strings "Loading", "NotSecured", "QrCode" and "Error", and
 * Disappearing undoes Load's changes, so it relies on Load having run first.
 */
using System.Reactive;
using ReactiveUI;
using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.Base;
using Post.Mobile.CommunityToolkit.Attributes;

namespace RenveRio.Mobile.ViewModel.Controls.Settings;

public partial class MobileAuthenticatorViewModel: BaseViewModel
{
    private readonly IMobileAuthenticatorServiceModel _authenticatorService;
    private readonly ICodeGeneratorService _qrCodeService;
    private readonly IRemoteConfig _remoteConfig;
    private readonly TimeSpan _codeRefreshTime;
    
    [Reactive] private ReactiveCommand<Unit, Unit> _checkRemainingTimeCommand = default!;
    [Reactive] private string _qrCodeSubtitleText = default!;
    [Reactive] private  ImageSource _qrCodeImage = default!;
    [Reactive] private string _currentState  = "Loading";
    [Reactive] private DateTimeOffset? _expirationDate;

    private IDisposable? _getCodeDisposable;    
    private bool _wasScreenshotEnabled = false;
    private readonly ISettingsService _settingsService;

    public MobileAuthenticatorViewModel(IServiceProvider serviceProvider): base(serviceProvider)
    {
        _authenticatorService = serviceProvider.GetRequiredService<IMobileAuthenticatorServiceModel>();
        _qrCodeService = serviceProvider.GetRequiredService<ICodeGeneratorService>();
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        // The seconds come from remote config, so a value of 30 gives a 30-second interval that is
        // passed to every code session.
        _codeRefreshTime = TimeSpan.FromSeconds(_remoteConfig.GetAppConfig().MobileAuthenticatorCodeValidityInSeconds);

    }

    public async Task Load()
    {
        if (PlatformFeatures.IsDeviceSecured)
        {
            CurrentState = "Loading";
            LoadCode();
            await PlatformFeatures.SetBrightness(1, true);
            // Captured before the overlay is switched off, so Disappearing can restore the earlier
            // setting.
            _wasScreenshotEnabled = _settingsService.IsScreenShotEnabled;
            PlatformFeatures.ToggleScreenOverlay(false);
        }
        else
        {
            CurrentState = "NotSecured";
            ExpirationDate = null;
        }
    }
    
    public async Task Disappearing()
    {
        // In the not-secured branch Load started nothing, so there is nothing to stop or restore.
        if(CurrentState.Equals("NotSecured")) return;
        StopCode();
        await PlatformFeatures.ResetBrightnessToPreviousValue();
        PlatformFeatures.ToggleScreenOverlay(_wasScreenshotEnabled);
    }

    private void LoadCode()
    {
        // Errors set the Error state and clear the expiry, and completion clears the expiry and
        // drops the subscription reference.
        _getCodeDisposable = _authenticatorService.StartCodeSession(_codeRefreshTime).Subscribe(
            OnCodeResult,
            ex =>
            {
                CurrentState = "Error";
                ExpirationDate = null;
            },
            () =>
            {
                ExpirationDate = null;
                _getCodeDisposable?.Dispose();
                _getCodeDisposable = null;
            });
    }

    private void OnCodeResult(Business.Services.MobileAuthenticator.Dto.GenerateCodeResult result)
    {
        QrCodeImage = _qrCodeService.GetQrCode(result.Code);
        ExpirationDate = result.ExpiresAt;
        // The state changes only after the image and expiry are set, so a view keyed on QrCode
        // sees both already filled.
        CurrentState = "QrCode";
    }

    private void StopCode()
    {
        _authenticatorService.StopCodeSession();
    }
}
