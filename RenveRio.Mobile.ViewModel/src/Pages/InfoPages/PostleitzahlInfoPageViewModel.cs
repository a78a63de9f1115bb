using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.InfoPages;

/// <summary>
/// Info page of the zip code search; its action opens the search.
/// </summary>
public class PostleitzahlInfoPageViewModel : BaseInfoPageViewModel
{
    public PostleitzahlInfoPageViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        PageTitle = TranslationService.Translate("WidgetPostleitzahlTitle");
        InfoButtonTitle = TranslationService.Translate("WeitereInformationen");
        ActionButtonTitle = TranslationService.Translate("WidgetPostleitzahlTitle");
    }

    public override async Task OpenAction()
    {
        // This page is popped first, so back from the search does not return to the info page.
        await NavigateBack();
        await NavigateTo("zip-code-search");
    }

    public override async Task OpenInfo()
    {
        var url = RemoteConfig.GetUrl("PostleitzahlInfoUrl", nameof(OpenInfo));

        // If no URL is configured, the info tap does nothing.
        if (!string.IsNullOrEmpty(url))
        {
            await HandleUrlNavigation(url);
        }
    }

    protected override void Load()
    {
        InfoUrl = CmsService.GetCmsWebViewUrl(RemoteConfig.GetUrl("PostleitzahlInfoPath", nameof(Load)));
    }
}
