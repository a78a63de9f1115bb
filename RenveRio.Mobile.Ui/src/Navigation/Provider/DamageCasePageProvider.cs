/*
 * Builds the page for each step of the damage case flow from the step key in a
 * DamageCasePageMessage. The inherited NextPage checks the message type and records the key as the
 * tracking sub page before this provider's GetPage chooses the page. Each step yields a new page
 * that shares the injected service provider.
 */
using RenveRio.Mobile.Ui.Pages.DamageCase;
using RenveRio.Mobile.ViewModel.Pages.DamageCase;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;

namespace RenveRio.Mobile.Ui.Navigation.Provider;

/// <summary>
/// Registered as the page provider for damage case messages, so NextPage rejects any other
/// parameter type before GetPage runs.
/// </summary>
public class DamageCasePageProvider : BasePageProvider<DamageCasePageMessage>
{
    /// <summary>
    /// Kept for the pages themselves: every page constructor below receives it.
    /// </summary>
    private readonly IServiceProvider _serviceProvider;

    public DamageCasePageProvider(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    /// <summary>
    /// Keys are matched as exact, case-sensitive strings, and an unmatched key returns null. The
    /// two contact steps ignore the message parameters and build a fresh DamageCaseContactMessage
    /// with the reporter or partner contact type.
    /// </summary>
    protected override Page? GetPage(DamageCasePageMessage damageCasePageMessage)
    {
        // Several pages get parameters cast with "as", which gives null on a type mismatch. The
        // image and document upload keys share one page class and differ only by document page
        // type.
        return damageCasePageMessage.PageKey switch
        {
            "entry" => new DamageCaseEntryPage(_serviceProvider,
                damageCasePageMessage.Parameters as DamageCaseIdentifyMessage),
            "overview" => new DamageCaseOverviewPage(_serviceProvider),
            "type-of-damage" => new DamageCaseTypeOfDamagePage(_serviceProvider),
            "search-shipment" => new DamageCaseIdentifyPage(_serviceProvider,
                damageCasePageMessage.Parameters as DamageCaseIdentifyMessage),
            "content-declaration" => new DamageCaseGoodsPage(_serviceProvider),
            "image-upload" => new DamageCaseDocumentPage(_serviceProvider,
                DamageCaseDocumentViewModel.DocumentPageType.Image),
            "document-upload" => new DamageCaseDocumentPage(_serviceProvider,
                DamageCaseDocumentViewModel.DocumentPageType.Document),
            "append" => new DamageCaseAppendCasePage(_serviceProvider),
            "contact-data-reporter" => new DamageCaseContactPage(_serviceProvider,
                new DamageCaseContactMessage(Business.Services.DamageCase.Dto.Enum.ContactType.REPORTER)),
            "contact-data-partner" => new DamageCaseContactPage(_serviceProvider,
                new DamageCaseContactMessage(Business.Services.DamageCase.Dto.Enum.ContactType.PARTNER)),
            "confirmation" => new DamageCaseConfirmationPage(_serviceProvider),
            "special-case" => new DamageCaseSpecialCasePage(_serviceProvider,
                damageCasePageMessage.Parameters as SpecialCaseMessage),
            "shipping-dates" => new DamageCaseDatePage(_serviceProvider),
            "amount-of-compensation" => new DamageCaseEvaluationPage(_serviceProvider),
            "type-of-compensation" => new DamageCaseCompensationPage(_serviceProvider),
            "error" => new DamageCaseErrorPage(_serviceProvider,
                damageCasePageMessage.Parameters as DamageCaseErrorPageMessage),
            _ => default
        };
    }
}
