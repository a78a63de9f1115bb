using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.InfoPages;

/// <summary>
/// Info page on what to do with a pickup notice.
/// </summary>
public class CollectioNoteInfoPageViewModel : BaseInfoPageViewModel
{
    public CollectioNoteInfoPageViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        PageTitle = TranslationService.Translate("Abholungseinladung");
        InfoButtonTitle = TranslationService.Translate("WeitereInformationen");

    }

    /// <summary>
    /// The page has no action button (no action title), so there is nothing to open.
    /// </summary>
    public override Task OpenAction() => Task.CompletedTask;

    public override async Task OpenInfo()
    {
        var url = RemoteConfig.GetUrl("AbholungseinladungInfoUrl", nameof(OpenInfo));

        // If no URL is configured, the info tap does nothing.
        if (!string.IsNullOrEmpty(url))
        {
            await HandleUrlNavigation(url);
        }
    }

    protected override void Load()
    {
        InfoUrl = CmsService.GetCmsWebViewUrl(RemoteConfig.GetUrl("AbholungseinladungInfoPath", nameof(Load)));
    }
}
