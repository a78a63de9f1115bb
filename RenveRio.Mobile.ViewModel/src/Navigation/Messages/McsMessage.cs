/*
 * Carries one of three shapes, depending on the constructor: a flag, mailpiece data with a close
 * flag, or mailpiece, handover and order identifiers with a payment basket.
 */
using RenveRio.Mobile.Business.Services.Mcs.Dto;
using RenveRio.Mobile.ViewModel.Controls.Payment;

namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

public class McsMessage
{
    public MailpieceData Mailpiece { get; set; }
    /// <summary>
    /// Initializers run before any constructor body, so each constructor leaves the members it
    /// doesn't set at these values: ShowDontShowAgain and CanClose stay true.
    /// </summary>
    public bool ShowDontShowAgain { get; set; } = true;
    public bool CanClose { get; set; } = true;

    public McsMessage(bool showDontShowAgain)
    {
        ShowDontShowAgain = showDontShowAgain;
    }

    public McsMessage(MailpieceData mailpieceData = null, bool canClose = true)
    {
        Mailpiece = mailpieceData;
        CanClose = canClose;
    }

    public McsMessage(string mailpieceId = null, string handoverCode = null, string orderId = null, PaymentBasketViewModel paymentBasketViewModel = null)
    {
        MailpieceId = mailpieceId;
        HandoverCode = handoverCode;
        OrderId = orderId;
        PaymentBasketViewModel = paymentBasketViewModel;
    }

    public string MailpieceId { get; set; }

    public string HandoverCode { get; set; }

    public string OrderId { get; set; }

    public PaymentBasketViewModel PaymentBasketViewModel { get; set; }
}
