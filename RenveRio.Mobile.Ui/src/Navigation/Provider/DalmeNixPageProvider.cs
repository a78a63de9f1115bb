/*
 * Maps each step key of the DalmeNix flow to a new page instance. Most pages are built from the
 * service provider alone. The missing-permission and error steps also receive the message's
 * Parameters, cast to their own message types, and an unknown key yields null.
 */
using RenveRio.Mobile.Ui.Pages.DalmeNix;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Pages.DalmeNix;

namespace RenveRio.Mobile.Ui.Navigation.Provider;

public class DalmeNixPageProvider : BasePageProvider<DalmeNixPageMessage>
{
    private readonly IServiceProvider _serviceProvider;

    public DalmeNixPageProvider(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    protected override Page? GetPage(DalmeNixPageMessage dalmeNixPageMessage)
    {
        // The page key is cast to string so the switch can match string constants.
        return (string)dalmeNixPageMessage.PageKey switch
        {
            "payment-withdrawal" => new DalmeNixPickupEntryPage(_serviceProvider),
            "signature-page" => new DalmeNixSignaturePage(_serviceProvider),
            "info-page" => new DalmeNixTermsOfServicePage(_serviceProvider),
            "terminal-connection" => new DalmeNixConnectionPage(_serviceProvider),
            "missing-bluetooth-permissions" =>
                new DalmeNixNoPermissionPage(_serviceProvider,
                    dalmeNixPageMessage.Parameters as DalmeNixNoPermissionMessage),
            "compartment-interaction" => new DalmeNixCompartmentMgmtPage(_serviceProvider),
            "compartment-size-selection" => new DalmeNixCompartmentSizePage(_serviceProvider),
            "payment-deposit" => new DalmeNixDepositPaymentPage(_serviceProvider),
            "confirmation-page" => new DalmeNixConfirmationPage(_serviceProvider),
            "error" => new DalmeNixErrorPage(_serviceProvider,
                dalmeNixPageMessage.Parameters as DalmeNixErrorPageMessage),
            "final-page" => new DalmeNixSuccessPage(_serviceProvider),
            "mailpiece-identification" => new DalmeNixMailpieceIdentificationPage(_serviceProvider),
            "terminal-occupied" => new DalmeNixTerminalFullPage(_serviceProvider),
            _ => default
        };
    }
}
