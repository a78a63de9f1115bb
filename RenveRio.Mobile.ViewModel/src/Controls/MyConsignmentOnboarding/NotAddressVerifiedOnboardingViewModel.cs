/*
 * Onboarding banner shown when the user's address is not yet verified. The primary button opens a
 * login page in the app's browser, passing back a return link, the app language and fixed flags.
 * The secondary button opens a configured information page.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Web;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls.MyConsignmentOnboarding;

public class NotAddressVerifiedOnboardingViewModel : BaseMyConsignmentOnboardingViewModel
{
    public NotAddressVerifiedOnboardingViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // All four texts are looked up by key at construction, after the base constructor has
        // already created the commands.
        Title = TranslationService.Translate("MyConsignmentsListOnboardingTitleNotVerified");
        Subtitle = TranslationService.Translate("MyConsignmentsListOnboardingDescriptionNotVerified");
        PrimaryActionButtonText = TranslationService.Translate("MyConsignmentsListOnboardingVerify");
        SecondaryActionButtonText = TranslationService.Translate("MyConsignmentsListOnboardingMoreInformation");
    }

    protected override async Task PrimaryButtonClicked()
    {
        var lang = CurrentAppContext.TwoLetterISOLanguageName;
        // The return link is URL-encoded so its own '?', '&' and '=' stay inside the single
        // targetURL query value.
        var encodedUrl = HttpUtility.UrlEncode(cbc.GetUrl("Auth_MyConsignmentsAddressTemplate"));
        var url = $"https://account.parcelcarrier.example/idp/?login&targetURL={encodedUrl}&lang={lang}&service=&renverio=true&inMobileApp=true&inIframe=false";

        await PlatformFeatures.OpenURL(url, false);
    }

    protected override async Task SecondaryButtonClicked()
    {
        var url = cbc.GetUrl("MyConsignmentsListOnboardingMoreInformationTargetUrl");
        // If no link is configured, the button does nothing and no browser is opened.
        if (!String.IsNullOrEmpty(url))
        {
            await PlatformFeatures.OpenURL(url, false);
        }
    }
}
