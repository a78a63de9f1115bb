using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.InfoPages;

/// <summary>
/// Info page of the location search; its action opens the search.
/// </summary>
public class LocationSearchInfoPageViewModel : BaseInfoPageViewModel
{
    public LocationSearchInfoPageViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        PageTitle = TranslationService.Translate("LocationSearch_PageTitle");
        InfoButtonTitle = TranslationService.Translate("WeitereInformationen");
        ActionButtonTitle = TranslationService.Translate("LocationSearch_PageTitle");
    }

    public override async Task OpenAction()
    {
        // This page is popped first, so back from the search does not return to the info page.
        await NavigateBack();
        await NavigateTo("location-finder-search");
    }

    public override async Task OpenInfo()
    {
        var url = RemoteConfig.GetUrl("LocationSearchInfoUrl", nameof(OpenInfo));

        // If no URL is configured, the info tap does nothing.
        if (!string.IsNullOrEmpty(url))
        {
            await HandleUrlNavigation(url);
        }
    }

    protected override void Load()
    {
        InfoUrl = CmsService.GetCmsWebViewUrl(RemoteConfig.GetUrl("LocationSearchInfoPath", nameof(Load)));
    }
}
