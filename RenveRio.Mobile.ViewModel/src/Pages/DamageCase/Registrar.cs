/*
 * Registers the damage-case wizard's view models with the dependency-injection container and
 * returns the same collection for chaining. The entry and overview view models are singletons, so
 * they share one instance and its state. Every other one is transient, so each resolve builds a
 * new instance.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.DamageCaseGoods;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase;

public static class Registrar
{
    public static IServiceCollection AddDamageCaseViewModels(this IServiceCollection serviceCollection)
    {
        // Because DamageCaseTypeOfDamageViewModel is transient, each resolve gets fresh flags,
        // commands and subscriptions rather than reusing an earlier page's state.
        return serviceCollection
            .AddSingleton<DamageCaseEntryViewModel>()
            .AddSingleton<DamageCaseOverviewViewModel>()
            .AddTransient<DamageCaseIdentifyViewModel>()
            .AddTransient<DamageCaseIdentifyCustomInputViewModel>()
            .AddTransient<DamageCaseTypeOfDamageViewModel>()
            .AddTransient<DamageCaseSpecialCaseViewModel>()
            .AddTransient<DamageCaseDateViewModel>()
            .AddTransient<DamageCaseCompensationViewModel>()
            .AddTransient<DamageCaseEvaluationViewModel>()
            .AddTransient<DamageCaseGoodsViewModel>()
            .AddTransient<DamageCaseGoodsSectionViewModel>()
            .AddTransient<DamageCaseDocumentViewModel>()
            .AddTransient<DamageCaseContactViewModel>()
            .AddTransient<DamageCaseAppendCaseViewModel>()
            .AddTransient<DamageCaseConfirmationViewModel>()
            .AddTransient<DamageCaseErrorViewModel>();
    }
}
