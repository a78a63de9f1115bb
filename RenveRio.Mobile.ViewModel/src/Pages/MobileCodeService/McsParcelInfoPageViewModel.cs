/*
 * Drives an info page about parcel entry in the mobile code service. The constructor sets
 * translated titles, and Load turns a remote-config path into the page's InfoUrl through the CMS
 * service. Each button click is tracked before it acts: the action button leaves this page and
 * then opens parcel entry, and the info button opens a remote-config address only when one is
 * returned.
 */
using System;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService;

public class McsParcelInfoPageViewModel : BaseInfoPageViewModel
{
    public McsParcelInfoPageViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        PageTitle = TranslationService.Translate("McsParcelInfoTitle");
        InfoButtonTitle = TranslationService.Translate("WeitereInformationen");
        ActionButtonTitle = TranslationService.Translate("McsParcelInfoPageButton");
    }

    public override async Task OpenAction()
    {
        Tracker.TrackPrimaryButtonClick("open_mcs_parcel", ActionButtonTitle ?? "n/a", "info-page-mcs-parcel");
        
        // This is awaited first, so the parcel entry screen is opened only after this page has
        // been left.
        await NavigateBack();
        await NavigateToMcsParcelEntry();
        
        await Task.CompletedTask;
    }

    private async Task NavigateToMcsParcelEntry()
    {
        await NavigateTo("mcs", new McsPageMessage("parcel-entry"));
    }

    public override async Task OpenInfo()
    {
        string? url = RemoteConfig.GetUrl("McsParcelInfoUrl", "OpenInfo");
        
        // A missing url is still tracked, recorded as "n/a".
        Tracker.TrackSecondaryButtonClick("open_mcs_parcel_more_info", InfoButtonTitle ?? "n/a", "info-page-mcs-parcel", 
            new()
            {
                { "url", url ?? "n/a" }
            });
        
        if (!string.IsNullOrEmpty(url))
        {
            await HandleUrlNavigation(url);
        }
    }

    protected override void Load()
    {
         InfoUrl = CmsService.GetCmsWebViewUrl(RemoteConfig.GetUrl("McsParcelPath", "Load"));
    }
}
