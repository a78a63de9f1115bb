/*
 * Maps the pick at home flow's step keys to new pages, passing the message's Parameters through an
 * as cast. A mismatched type reaches the page as null, and an unknown key yields null.
 */
using RenveRio.Mobile.Ui.Pages.PickAtHome;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.PickAtHome;

namespace RenveRio.Mobile.Ui.Navigation.Provider;

public class PickAtHomePageProvider : BasePageProvider<PickAtHomePageMessage>
{
    private readonly IServiceProvider _serviceProvider;

    public PickAtHomePageProvider(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    protected override Page? GetPage(PickAtHomePageMessage mcsPageMessage)
    {
        // The order summary and product configuration steps expect a PickAtHomeMessage. The
        // confirmation step expects a PickAtHomeSuccessMessage, so callers must switch message
        // types for that step.
        return (string)mcsPageMessage.PageKey switch
        {
            "order-summary" => new PickAtHomeOrderPage(_serviceProvider,
                mcsPageMessage.Parameters as PickAtHomeMessage),
            "product-configuration" => new PickAtHomeConfigurationPage(
                _serviceProvider,
                mcsPageMessage.Parameters as PickAtHomeMessage),
            "confirmation" => new PickAtHomeSuccessPage(_serviceProvider,
                mcsPageMessage.Parameters as PickAtHomeSuccessMessage),
            _ => default
        };
    }
}
