using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.InfoPages;

/// <summary>
/// Info page with the legal texts.
/// </summary>
public class LegalInfoPageViewModel : BaseInfoPageViewModel
{
    public LegalInfoPageViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        PageTitle = TranslationService.Translate("AppMenu_Contact_LegalAspects");
        InfoButtonTitle = TranslationService.Translate("WeitereInformationen");

    }

    /// <summary>
    /// The page has no action button (no action title), so there is nothing to open.
    /// </summary>
    public override Task OpenAction() => Task.CompletedTask;

    public override async Task OpenInfo()
    {
        var url = RemoteConfig.GetUrl("LegalUrl", nameof(OpenInfo));

        // If no URL is configured, the info tap does nothing.
        if (!string.IsNullOrEmpty(url))
        {
            await HandleUrlNavigation(url);
        }
    }

    protected override void Load()
    {
        InfoUrl = CmsService.GetCmsWebViewUrl(RemoteConfig.GetUrl("LegalPath", nameof(Load)));
    }
}
