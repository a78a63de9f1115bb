using System.Collections.Generic;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.Headers;
using RenveRio.Mobile.Business.Services.WebStamp.Dto;
using Refit;

namespace RenveRio.Mobile.Business.Services.WebStamp;

/// <summary>
/// Refit generates the client from this interface, so the attributes apply to every call. Requests
/// use a client-credentials token and the WebStamp header set, and a new endpoint here gets both.
/// </summary>
[RequiresAuthentication(TokenAuthType.ClientCredentials)]
[PostApiHeaders("WebStamp")]
public interface IWebStampServiceApi
{
    /// <summary>
    /// Create an order for printing returning an identifier that can be used to track the order status (GET /orders/{orderId}).
    /// </summary>
    [Post("/orders")]
    Task<OrderResponse> CreateOrder([Body] Order order);

    /// <summary>
    /// Get order details by identifier.
    /// </summary>
    [Get("/orders/{orderId}")]
    Task<OrderResponse> GetOrder(string orderId);

    /// <summary>
    /// Get all the available payment methods.
    /// </summary>
    [Get("/payment-methods")]
    Task<IList<PaymentMethod>> GetAvailablePaymentMethods();

    /// <summary>
    /// Get all the available products for the user.
    /// </summary>
    [Get("/products")]
    Task<IList<Product>> GetAvailableProducts();

    /// <summary>
    /// Get the user type
    /// </summary>
    [Get("/users")]
    Task<WebStampUserType> GetUserType();
}
