/*
 * Configures the house service info page. The constructor sets the translated titles, and Load
 * points the embedded web view at a CMS page. OpenInfo opens a further information URL, while
 * OpenAction closes this page and then opens the house service entry page.
 */
using System;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.HouseService
{
    public class HouseServiceInfoPageViewModel : BaseInfoPageViewModel
    {
        #region Constructor
        public HouseServiceInfoPageViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            PageTitle = TranslationService.Translate("HouseServiceInfoTitle");
            InfoButtonTitle = TranslationService.Translate("WeitereInformationen");
            ActionButtonTitle = TranslationService.Translate("HouseServiceInfoPageButton");
        }

        #endregion

        #region Methods

        public override async Task OpenAction()
        {
            // A null button title is tracked as n/a. NavigateBack is awaited first, so the info
            // page is closed before the entry page is opened.
            Tracker.TrackPrimaryButtonClick("open_house_service", ActionButtonTitle ?? "n/a", "info-page-house-service");
            await NavigateBack();
            await NavigateToHouseServiceEntry();
        }

        private async Task NavigateToHouseServiceEntry()
        {
            await NavigateTo("houseservice", new HouseServicePageMessage("entry"));
        }

        public override async Task OpenInfo()
        {
            var url = RemoteConfig.GetUrl("HouseServiceInfoUrl", "OpenInfo");
            Tracker.TrackSecondaryButtonClick("open_house_service_more_info", InfoButtonTitle ?? "n/a", "info-page-house-service", new()
            {
                { "url", url ?? "n/a" }
            });
            // A missing URL is still tracked, as n/a, but nothing is opened for a null or empty
            // value.
            if (!string.IsNullOrEmpty(url))
            {
                await HandleUrlNavigation(url);
            }
        }

        protected override void Load()
        {
            // The CMS service turns the configured HouseServiceInfoPath value into the web view
            // address stored in InfoUrl.
            InfoUrl = CmsService.GetCmsWebViewUrl(RemoteConfig.GetUrl("HouseServiceInfoPath", nameof(Load)));
        }
        #endregion
    }
}
