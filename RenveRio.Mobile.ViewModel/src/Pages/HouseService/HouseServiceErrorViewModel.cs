/*
 * Drives the house service error page. The back command and the navigation bar button both return
 * to the root page. The support command tracks the click and then opens a support URL read from
 * configuration.
 */
using System;
using System.Reactive;
using System.Threading.Tasks;
using RenveRio.Mobile.Business;
using ReactiveUI;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.Business.Extensions;

namespace RenveRio.Mobile.ViewModel.Pages.HouseService
{
    public partial class HouseServiceErrorViewModel : BaseHouseServicePageViewModel
    {
        #region Fields
        [Reactive] private ReactiveCommand<Unit, Unit>? _backCommand;
        [Reactive] private ReactiveCommand<Unit, Unit>? _openSupportCommand;
        #endregion

        #region Constructor
        public HouseServiceErrorViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            BackCommand = CreateCommandFromTask(Back);
            OpenSupportCommand = CreateCommandFromTask(OpenSupport);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Same effect as BackCommand, so both ways out of the error page go to the root page
        /// rather than one step back.
        /// </summary>
        protected override async Task NavigationButtonClicked()
        {
            await NavigateToRoot();
        }

        private async Task Back()
        {
            await NavigateToRoot();
        }

        private async Task OpenSupport()
        {
            // The URL is read under the key SupportUrl and passed unchanged to both the tracking
            // event and the platform URL opener.
            string url = cbc.GetUrl("SupportUrl", "OpenSupport");
            Tracker.TrackSecondaryButtonClick("open-support",
                TranslationService.Translate("McsErrorSupportContact"), "houseservice-error",
                new()
                {
                    {"url", url }
                });

            await PlatformFeatures.OpenURL(url);
        }
        #endregion
    }
}
