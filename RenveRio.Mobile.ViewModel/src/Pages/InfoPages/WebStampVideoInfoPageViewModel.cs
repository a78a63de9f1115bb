using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.InfoPages;

/// <summary>
/// Info page on the video messages of stamps.
/// </summary>
public class WebStampVideoInfoPageViewModel : BaseInfoPageViewModel
{
    public WebStampVideoInfoPageViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        PageTitle = TranslationService.Translate("WidgetWebstampTitle");
        InfoButtonTitle = TranslationService.Translate("WeitereInformationen");
        ActionButtonTitle = TranslationService.Translate("ListScannerFloatingButtonText");
    }

    /// <summary>
    /// Opens the scanner for the stamp's code, whose detector opens the stamp's video.
    /// </summary>
    public override async Task OpenAction()
    {
        await ServiceProvider.GetRequiredService<IScannerService>().OpenScanner(ScanningTargets.Datamatrix | ScanningTargets.VideoWebStamp);
    }

    public override async Task OpenInfo()
    {
        var url = RemoteConfig.GetUrl("WebstampVideoInfoUrl", nameof(OpenInfo));

        // If no URL is configured, the info tap does nothing.
        if (!string.IsNullOrEmpty(url))
        {
            await HandleUrlNavigation(url);
        }
    }

    protected override void Load()
    {
        InfoUrl = CmsService.GetCmsWebViewUrl(RemoteConfig.GetUrl("WebstampVideoInfoPath", nameof(Load)));
    }
}
