/*
 * Maps the step keys of the mobile code service flows (letter stamps, parcel sending, pick at
 * home, return labels and errors) to new page instances. Most steps pass the message's Parameters
 * through an as cast, which gives null on a type mismatch. Only the return-label and error steps
 * refuse a missing or mistyped message by throwing, so that exception leaves NextPage directly. An
 * unknown key yields null.
 */
using RenveRio.Mobile.Ui.Pages.MobileCodeService;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService.ParcelSend;
using McsParcelSenderMessage = RenveRio.Mobile.ViewModel.Pages.MobileCodeService.McsParcelSenderViewModel.McsParcelSenderMessage;

namespace RenveRio.Mobile.Ui.Navigation.Provider;

public class McsPageProvider : BasePageProvider<McsPageMessage>
{
    private readonly IServiceProvider _serviceProvider;

    public McsPageProvider(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    protected override Page? GetPage(McsPageMessage mcsPageMessage)
    {
        // Both stamp and parcel confirmations reuse McsSuccessPage with a plain McsMessage.
        return (string)mcsPageMessage.PageKey switch
        {
            "stamp-entry" => new McsLetterEntryPage(_serviceProvider,
                mcsPageMessage.Parameters as McsMessage),
            "stamp-configuration" => new McsLetterConfigurationPage(_serviceProvider),
            "stamp-detail" => new McsLetterSendPage(_serviceProvider,
                mcsPageMessage.Parameters as McsMessage),
            "letter-confirmation" => new McsSuccessPage(_serviceProvider,
                mcsPageMessage.Parameters as McsMessage),
            "parcel-entry" => new McsParcelEntryPage(_serviceProvider,
                mcsPageMessage.Parameters as McsMessage),
            "parcel-recipient-address" => new McsParcelRecipientPage(_serviceProvider,
                mcsPageMessage.Parameters as McsMessage),
            "parcel-configuration" => new McsParcelConfigurationPage(_serviceProvider,
                mcsPageMessage.Parameters as McsMessage),
            "parcel-sender-address" => new McsParcelSenderPage(_serviceProvider,
                mcsPageMessage.Parameters as McsParcelSenderMessage),
            "parcel-detail" => new McsParcelSendPage(_serviceProvider,
                mcsPageMessage.Parameters as McsParcelSendViewModel.McsParcelSendMessage),
            "pick-at-home-detail" => new McsParcelSendPage(_serviceProvider,
                mcsPageMessage.Parameters as PickAtHomeParcelSendViewModel.PickAtHomeParcelSendMessage),
            "parcel-unsuccessful-pickup" => new McsUnsuccessfulPickupPage(_serviceProvider,
                mcsPageMessage.Parameters as PickAtHomeParcelSendViewModel.PickAtHomeParcelSendMessage),
            "parcel-confirmation" => new McsSuccessPage(_serviceProvider,
                mcsPageMessage.Parameters as McsMessage),
            "pick-at-home-order-configuration" => new McsPickAtHomeOrderPage(_serviceProvider,
                mcsPageMessage.Parameters as McsMessage),
            "pick-at-home-order-summary" => new McsPickAtHomeOrderOverviewPage(_serviceProvider,
                mcsPageMessage.Parameters as McsMessage),
            "return-label" => new McsReturnLabelPage(_serviceProvider,
                mcsPageMessage.Parameters as McsReturnLabelMessage ??
                throw new ArgumentNullException(nameof(mcsPageMessage.Parameters))),
            "error" => new McsErrorPage(_serviceProvider,
                mcsPageMessage.Parameters as McsErrorPageMessage ??
                throw new ArgumentException(nameof(mcsPageMessage.Parameters))),
            _ => default
        };
    }
}
