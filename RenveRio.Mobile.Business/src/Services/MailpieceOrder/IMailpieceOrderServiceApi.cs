/*
 * Refit client that places a customs-smart order for a mailpiece and returns its payment
 * information.
 */
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.Headers;
using RenveRio.Mobile.Business.Services.MailpieceOrder.dto;
using Refit;
using System.Threading.Tasks;

namespace RenveRio.Mobile.Business.Services.MailpieceOrder
{
    [RequiresAuthentication(TokenAuthType.ClientCredentials)]
    [PostApiHeaders("MailpieceOrder")]
    public interface IMailpieceOrderServiceApi
    {

        /// <summary>
        /// Refit adds each headers entry to the request; mailpieceKey fills the path and order
        /// becomes the request body.
        /// </summary>
        [Post("/orders/{mailpieceKey}/customs-smart/")]
        Task<OrderPaymentInformation> GetTrackingListMailpieces([HeaderCollection] IDictionary<string, string> headers, string mailpieceKey, [Body]CustomsSmartOrder order);
    }

}
