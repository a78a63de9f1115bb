/*
 * Builds the customer identification flow's pages from the message's page key. Only the branch
 * counter selection step is known.
 */
using RenveRio.Mobile.Ui.Pages.CustomerIdentification;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Parameters;

namespace RenveRio.Mobile.Ui.Navigation.Provider;

public class CustomerIdentificationPageProvider : BasePageProvider<CustomerIdentificationPageMessage>
{
    private readonly IServiceProvider _serviceProvider;

    public CustomerIdentificationPageProvider(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    protected override Page? GetPage(CustomerIdentificationPageMessage message)
    {
        // The parameters are cast with as, so a missing or differently typed value reaches the
        // page as null instead of failing here.
        return message.PageKey switch
        {
            "branch-counter-selection" => new BranchCounterSelectionPage(_serviceProvider,
                message.Parameters as BranchCounterSelectionParameters),
            _ => default
        };
    }
}
