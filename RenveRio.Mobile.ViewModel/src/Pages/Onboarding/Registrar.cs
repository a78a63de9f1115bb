/*
 * Registers OnboardingPageViewModel as a singleton, so every resolution shares one instance and
 * its page position.
 */
using Microsoft.Extensions.DependencyInjection;

namespace RenveRio.Mobile.ViewModel.Pages.Onboarding;

public static class Registrar
{
    public static IServiceCollection AddOnboardingViewModels(this IServiceCollection serviceCollection)
        => serviceCollection
            .AddSingleton<OnboardingPageViewModel>();
}
