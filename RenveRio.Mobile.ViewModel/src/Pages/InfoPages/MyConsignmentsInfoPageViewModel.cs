using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.InfoPages;

/// <summary>
/// Info page of the consignment tracking; its action opens the list of consignments.
/// </summary>
public class MyConsignmentsInfoPageViewModel : BaseInfoPageViewModel
{
    public MyConsignmentsInfoPageViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        PageTitle = TranslationService.Translate("MyConsignmentsList_PageTitle");
        InfoButtonTitle = TranslationService.Translate("WeitereInformationen");
        ActionButtonTitle = TranslationService.Translate("MyConsignmentsWidgetNavbarText");
    }

    public override async Task OpenAction()
    {
        // This page is popped first, so back from the list does not return to the info page.
        await NavigateBack();
        await NavigateTo("mys-shipment-list");
    }

    public override async Task OpenInfo()
    {
        var url = RemoteConfig.GetUrl("MyConsignmentsInfoUrl", nameof(OpenInfo));

        // If no URL is configured, the info tap does nothing.
        if (!string.IsNullOrEmpty(url))
        {
            await HandleUrlNavigation(url);
        }
    }

    protected override void Load()
    {
        InfoUrl = CmsService.GetCmsWebViewUrl(RemoteConfig.GetUrl("MyConsignmentsInfoPath", nameof(Load)));
    }
}
