/*
 * Maps the house service flow's step keys to new page instances. The details and confirmation
 * steps receive the message's Parameters cast to message types nested in their view models. The
 * other steps use only the service provider, and an unknown key yields null.
 */
using RenveRio.Mobile.Ui.Pages.HouseService;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.HouseService;

namespace RenveRio.Mobile.Ui.Navigation.Provider;

public class HouseServicePageProvider : BasePageProvider<HouseServicePageMessage>
{
    private readonly IServiceProvider _serviceProvider;

    public HouseServicePageProvider(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    protected override Page? GetPage(HouseServicePageMessage houseServicePageMessage)
    {
        // The key is cast to string for matching. A key such as "details" with Parameters of
        // another type still builds the page, passing null as its message.
        return (string)houseServicePageMessage.PageKey switch
        {
            "entry" => new HouseServiceEntryPage(_serviceProvider),
            "order-configuration" => new HouseServiceConfigurationPage(_serviceProvider),
            "order-summary" => new HouseServiceOrderOverviewPage(_serviceProvider),
            "error" => new HouseServiceErrorPage(_serviceProvider),
            "details" => new HouseServiceSendPage(_serviceProvider,
                houseServicePageMessage.Parameters as HouseServiceSendViewModel.HouseServiceSendMessage),
            "confirmation" => new HouseServiceConfirmationPage(_serviceProvider,
                houseServicePageMessage.Parameters as HouseServiceConfirmationViewModel.HouseServiceConfirmationMessage),
            _ => default
        };
    }
}
