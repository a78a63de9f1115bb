using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.InfoPages;

/// <summary>
/// Info page shown when the scanner can't use the camera; its action opens the app's settings,
/// where the camera permission is given. The page the scanner was opened from, if any, names the
/// tracking context.
/// </summary>
public class ScannerInfoPageViewModel : BaseInfoPageViewModel
{
    private readonly string? _sourcePage;

    public ScannerInfoPageViewModel(IServiceProvider serviceProvider, string? sourcePage) : base(serviceProvider)
    {
        _sourcePage = sourcePage;

        PageTitle = TranslationService.Translate("ListScannerFloatingButtonText");
        InfoButtonTitle = TranslationService.Translate("WeitereInformationen");
        ActionButtonTitle = TranslationService.Translate("Settings");
    }

    public override Task OpenAction()
    {
        Tracker.TrackPrimaryButtonClick("open_app_settings", ActionButtonTitle ?? "n/a", _sourcePage ?? "info-page-scanner");
        PlatformFeatures.OpenAppSettings();
        return Task.CompletedTask;
    }

    public override async Task OpenInfo()
    {
        var url = RemoteConfig.GetUrl("ScannerInfoUrl", nameof(OpenInfo));

        // If no URL is configured, the info tap does nothing.
        if (!string.IsNullOrEmpty(url))
        {
            await HandleUrlNavigation(url);
        }
    }

    protected override void Load()
    {
        InfoUrl = CmsService.GetCmsWebViewUrl(RemoteConfig.GetUrl("ScannerInfoPath", nameof(Load)));
    }
}
