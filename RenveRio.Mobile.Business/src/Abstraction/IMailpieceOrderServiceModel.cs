/*
 * Declares one asynchronous lookup of order payment information for a mailpiece, keyed by
 * mailpieceKey.
 */
using RenveRio.Mobile.Business.Services.MailpieceOrder.dto;

namespace RenveRio.Mobile.Business.Abstraction;

public interface IMailpieceOrderServiceModel
{
    Task<OrderPaymentInformation> GetOrderPaymentInformation(string mailpieceKey);
}
