/*
 * Configures an onboarding panel for users who are not logged in, filling its title, subtitle and
 * two button labels from translation keys. The primary button opens the "no-way-page" modal in
 * login mode. The secondary button looks up a configured target URL and opens it.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

using Microsoft.Extensions.DependencyInjection;

using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.ViewModel;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages;

namespace RenveRio.Mobile.ViewModel.Controls.MyConsignmentOnboarding;

public class NotLoggedInOnboardingViewModel : BaseMyConsignmentOnboardingViewModel
{
    public NotLoggedInOnboardingViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // The texts are translated once, when the object is built, so they do not follow a later
        // language change unless the view model is recreated.
        Title = TranslationService.Translate("MyConsignmentsListOnboardingTitle");
        Subtitle = TranslationService.Translate("MyConsignmentsListOnboardingDescription");

        PrimaryActionButtonText = TranslationService.Translate("MyConsignmentsListOnboardingLogin");

        SecondaryActionButtonText = TranslationService.Translate("MyConsignmentsListOnboardingMoreInformation");
    }

    protected override async Task PrimaryButtonClicked()
    {
        await OpenModal("no-way-page", NoWayPageType.Login);
    }

    protected override async Task SecondaryButtonClicked()
    {
        var url = cbc.GetUrl("MyConsignmentsListOnboardingMoreInformationTargetUrl", nameof(SecondaryButtonClicked));

        // A null or empty URL skips the call, so the secondary button does nothing when no target
        // URL is configured.
        if (!string.IsNullOrEmpty(url))
        {
            await PlatformFeatures.OpenURL(url);
        }
    }
}
