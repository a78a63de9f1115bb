using RenveRio.Mobile.Ui.Navigation.Provider;
using RenveRio.Mobile.ViewModel.Navigation;

namespace RenveRio.Mobile.Ui.Navigation;

/// <summary>
/// Hands a wizard route to the page provider of its flow, which builds the step the flow message
/// names.
/// </summary>
public class NavigationProviderFactory
{
    /// <summary>
    /// Throws NotSupportedException for a key that is no wizard flow.
    /// </summary>
    public Task<Page> NextPage(IServiceProvider serviceProvider, PageConstants pageKey, object? parameters = null)
    {
        IPageProvider provider = (string)pageKey switch
        {
            PageConstants.CustomerIdentification => new CustomerIdentificationPageProvider(serviceProvider),
            PageConstants.DamageCase => new DamageCasePageProvider(serviceProvider),
            PageConstants.DalmeNix => new DalmeNixPageProvider(serviceProvider),
            PageConstants.Mcs => new McsPageProvider(serviceProvider),
            PageConstants.PickAtHome => new PickAtHomePageProvider(serviceProvider),
            PageConstants.HouseService => new HouseServicePageProvider(serviceProvider),
            _ => throw new NotSupportedException($"No page provider for {pageKey}."),
        };

        return provider.NextPage(pageKey, parameters);
    }
}
