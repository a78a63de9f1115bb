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
            "crmpk" => new CustomerIdentificationPageProvider(serviceProvider),
            "damage-case" => new DamageCasePageProvider(serviceProvider),
            "mp24" => new DalmeNixPageProvider(serviceProvider),
            "mcs" => new McsPageProvider(serviceProvider),
            "pah" => new PickAtHomePageProvider(serviceProvider),
            "houseservice" => new HouseServicePageProvider(serviceProvider),
            _ => throw new NotSupportedException($"No page provider for {pageKey}."),
        };

        return provider.NextPage(pageKey, parameters);
    }
}
