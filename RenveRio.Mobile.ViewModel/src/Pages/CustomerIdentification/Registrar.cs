/*
 * Registers both customer identification view models as transient, so each resolution creates a
 * new instance.
 */
using Microsoft.Extensions.DependencyInjection;

namespace RenveRio.Mobile.ViewModel.Pages.CustomerIdentification
{
    public static class Registrar
    {
        public static IServiceCollection AddCustomerIdentificationViewModels(this IServiceCollection serviceCollection) =>
            serviceCollection
                .AddTransient<BranchCounterSelectionViewModel>()
                .AddTransient<Widgets.BranchCounterWidgetViewModel>();
    }
}
