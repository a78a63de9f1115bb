/*
 * Sets up the letter service info page: translated titles, a CMS web view URL taken from remote
 * config, and handling for its two buttons. The action button tracks the click, navigates back and
 * then picks the mcs entry point. Signed-in users with a defined letter user type go straight to
 * stamp configuration, but only if the Post flow is active and they opted out of the entry page.
 * Everyone else goes to stamp entry. The info button tracks the click with the configured URL and
 * follows it only when that URL is non-empty.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Polly.CircuitBreaker;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Exceptions;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models.MobileCodeService;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService;

public class McsLetterInfoPageViewModel : BaseInfoPageViewModel {
    private readonly IAppStateService _appStateService;
    private readonly ISettingsService _settingsService;

    private readonly ILogger<McsLetterInfoPageViewModel> _logger;

    public McsLetterInfoPageViewModel(IServiceProvider serviceProvider) : base(serviceProvider) {
        _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        _logger = serviceProvider.GetRequiredService<ILogger<McsLetterInfoPageViewModel>>();
        PageTitle = TranslationService.Translate("McsLetterInfoTitle");
        InfoButtonTitle = TranslationService.Translate("WeitereInformationen");
        ActionButtonTitle = TranslationService.Translate("McsLetterInfoPageButton");
    }

    public override async Task OpenAction() {
        Tracker.TrackPrimaryButtonClick("open_mcs_letter", ActionButtonTitle ?? "n/a", "info-page-mcs-letter");
        // Leaves this info page before navigating into the mcs flow.
        await NavigateBack();
        await NavigateToMcsLetterEntry();
    }

    private async Task NavigateToMcsLetterEntry() {
        IMcsServiceModel mcsServiceModel = ServiceProvider.GetRequiredService<IMcsServiceModel>();
        // The interaction type is set to Letter before the user type is queried below.
        mcsServiceModel.InteractionType = EMcsInteractiontype.Letter;

        IHubServiceModel hubService = ServiceProvider.GetRequiredService<IHubServiceModel>();

        try {
            bool loggedIn = await _appStateService.IsUserSignedIn();
            // Short-circuiting means GetLetterUserType is queried only for a signed-in user. For
            // example, a signed-in user with type Undefined gets loginNeeded true.
            bool loginNeeded = !loggedIn || loggedIn && await mcsServiceModel.GetLetterUserType() == EUserType.Undefined;
            bool isFlowDeactivated = await HubService.IsFlowDeactivated(ServiceType.Post);

            // All three conditions must hold to skip the entry page. For example, a signed-in user
            // with a defined type but a deactivated flow still lands on stamp-entry.
            if(loginNeeded == false && isFlowDeactivated == false && _settingsService.DontShowLetterEntryPageAgain) {
                await NavigateTo("mcs", new McsPageMessage("stamp-configuration", null), false);
            } else {
                await NavigateTo("mcs", new McsPageMessage("stamp-entry", null), false);
            }
        } catch(IsolatedCircuitException) {
        } catch(Exception ex) {
            // Other failures are only logged and no navigation follows, and an isolated circuit
            // likewise ends without navigating.
            _logger.LogError(ex, "Login-Error in NavigateToMcsLetterEntry()");
        }
    }

    public override async Task OpenInfo() {
        var url = RemoteConfig.GetUrl("McsLetterInfoUrl", "OpenInfo");
        Tracker.TrackSecondaryButtonClick("open_mcs_letter_more_info", InfoButtonTitle ?? "n/a", "info-page-mcs-letter", new Dictionary<string, object> { { "url", url ?? "n/a" } });
        // The click is tracked even without a URL, recorded as n/a, and navigation is skipped for
        // a null or empty URL.
        if(!string.IsNullOrEmpty(url)) {
            await HandleUrlNavigation(url);
        }
    }

    protected override void Load() {
        InfoUrl = CmsService.GetCmsWebViewUrl(RemoteConfig.GetUrl("McsLetterPath", "Load"));
    }
}
