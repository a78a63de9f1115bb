/*
 * Declares a Refit client that creates and fetches orders and reads the available payment methods,
 * the products and the user type.
 */
using RenveRio.Mobile.Business.Services.WebStamp.Dto;
using Refit;

namespace RenveRio.Mobile.Business.Services.WebStamp;

public interface IWebStampServiceApi
{
    [Post("/product")]
    Task<OrderResponse> CreateOrder(Order order);
    
    /// <summary>
    /// Refit fills {orderId} in the path from the parameter of the same name.
    /// </summary>
    [Get("/product/{orderId}")]
    Task<OrderResponse> GetOrder(string orderId);
    
    [Get("/product/paymentMethods")]
    Task<IList<PaymentMethod>> GetAvailablePaymentMethods();
    
    [Get("/product/products")]
    Task<IList<Product>> GetAvailableProducts();
    
    [Get("/product/UserType")]
    Task<WebStampUserType> GetUserType();
}
