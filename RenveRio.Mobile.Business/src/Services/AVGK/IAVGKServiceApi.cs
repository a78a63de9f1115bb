using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Services.AVGK.Dto;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.Headers;
using Refit;

namespace RenveRio.Mobile.Business.Services.AVGK;

/// <summary>
/// Parcel labels bought in the app: products, payment methods, the user's parcel account type,
/// home collection and the order with its label. The orders belong to the signed-in user, so calls
/// carry an authorization-code token.
/// </summary>
[RequiresAuthentication(TokenAuthType.AuthorizationCode)]
[PostApiHeaders("AVGK")]
public interface IAVGKServiceApi
{
    /// <summary>
    /// Asks whether and when a parcel can be collected at the given address.
    /// </summary>
    [Post("/collections")]
    Task<CollectionInformationResponse> CollectionRequest([Body] Collection collection);

    /// <summary>
    /// Buys the label of an order.
    /// </summary>
    [Post("/orders")]
    Task<OrderResponse> CreateOrder([Body] Order order);

    /// <summary>
    /// The label of an order as a PDF file with the given file name.
    /// </summary>
    [Get("/orders/{orderId}/label/{fileName}")]
    Task<HttpContent> GetPdfForOrderWithFileName(string orderId, string fileName);

    /// <summary>
    /// The label of an order as a PDF file.
    /// </summary>
    [Get("/orders/{orderId}/label")]
    Task<HttpContent> GetPdfForOrder(string orderId);

    [Get("/payment-methods")]
    Task<IList<PaymentMethod>> GetAvailablePaymentMethods();

    [Get("/products")]
    Task<IList<Product>> GetAvailableProducts();

    /// <summary>
    /// The parcel account type of the user.
    /// </summary>
    [Get("/users")]
    Task<AvgkUserType> GetUserType();
}
