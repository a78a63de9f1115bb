/*
 * Runs the info page that leads into the DalmeNix flow. The constructor resolves
 * IDalmeNixServiceModel and sets the translated page and button titles. OpenAction records the
 * click, sets the interaction type on the shared service model, goes back one page and then opens
 * the "mp24" route. OpenInfo opens a remotely configured link only when one is set, and Load
 * builds the URL for the embedded info content.
 */
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models.DalmeNix;
using Microsoft.Extensions.DependencyInjection;

namespace RenveRio.Mobile.ViewModel.Pages.DalmeNix;

public class DalmeNixInfoPageViewModel : BaseInfoPageViewModel
{
    private readonly IDalmeNixServiceModel _dalmeNixServiceModel;

    public DalmeNixInfoPageViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // GetRequiredService throws if IDalmeNixServiceModel is not registered, so the page cannot
        // be built without it.
        _dalmeNixServiceModel = serviceProvider.GetRequiredService<IDalmeNixServiceModel>();

        PageTitle = TranslationService.Translate("DalmeNixInfoTitle");
        InfoButtonTitle = TranslationService.Translate("WeitereInformationen");
        ActionButtonTitle = TranslationService.Translate("DalmeNixInfoPageButton");
    }

    public override async Task OpenAction()
    {
        Tracker.TrackPrimaryButtonClick("deposit-at-mp24", TranslationService.Translate("DalmeNixInfoPageButton"), "mp24-info-page");

        // Set before both navigations, so the value is already on the shared service model when
        // the "mp24" page opens.
        _dalmeNixServiceModel.InteractionType = EDalmeNixInteractiontype.TRACK_AND_TRACE;

        // Going back first takes this info page off the stack before the "mp24" page is pushed.
        await NavigateBack();

        await NavigateTo("mp24", new DalmeNixPageMessage("info-page"));

        await Task.CompletedTask;
    }

    public override async Task OpenInfo()
    {
        string url = RemoteConfig.GetUrl("DalmeNixInfoUrl", nameof(OpenInfo));

        // When the "DalmeNixInfoUrl" setting is empty or missing, the info button does nothing.
        if (!string.IsNullOrEmpty(url))
        {
            await HandleUrlNavigation(url);
        }
    }

    protected override void Load()
    {
        // InfoUrl is built from the configured "DalmeNixInfoPath" through the CMS service when the
        // page loads, separately from the "DalmeNixInfoUrl" link opened by OpenInfo.
        InfoUrl = CmsService.GetCmsWebViewUrl(RemoteConfig.GetUrl("DalmeNixInfoPath", nameof(Load)));
    }
}
