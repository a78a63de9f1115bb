using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.ViewModel.Pages.LocationSearch;

namespace RenveRio.Mobile.Ui.Config;

public static class LocationSearchConfigExtensions
{
    /// <summary>
    /// Transient, so each location detail and search page gets a fresh view model.
    /// </summary>
    public static IServiceCollection AddLocationSearchViewModels(this IServiceCollection services) => services
        .AddTransient<LocationDetailViewModel>()
        .AddTransient<LocationDetailPageViewModel>()
        .AddTransient<LocationSearchPageViewModel>();
}
