/*
 * A Refit client for house-service orders, marked with the AuthorizationCode token level. Every
 * route sits under /current-user, so no user id is passed. GetOrders sends limit, offset and
 * status as query values, and GetExecutionDays sends an optional filter. CreateOrder posts a
 * DomicileServiceOrder as the body and gets one back, and delete and single get address an order
 * by its string id.
 */
using System.Threading;
using System.Threading.Tasks;
using Refit;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.HouseService.Dto;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.Headers;
using RenveRio.Mobile.Business.Services.HouseService.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.HouseService;

[RequiresAuthentication(TokenAuthType.AuthorizationCode)]
[PostApiHeaders("HouseService")]
public interface IHouseServiceApi
{
    [Get("/current-user/services")]
    Task<ServiceList> GetServices();

    [Get("/current-user/execution-days")]
    Task<ExecutionDayList> GetExecutionDays(string? filter = null);

    /// <summary>
    /// All three filters are nullable, so any of them can be left unset, and the cancellation token
    /// is optional as well.
    /// </summary>
    [Get("/current-user/orders")]
    Task<DomicileServiceOrderList> GetOrders(int? limit, int? offset, DomicileServiceOrderStatus? status, CancellationToken? cancellationToken = null);

    [Post("/current-user/orders")]
    Task<DomicileServiceOrder> CreateOrder([Body] DomicileServiceOrder domicileServiceOrder);

    [Delete("/current-user/orders/{orderId}")]
    Task DeleteOrder(string orderId);

    [Get("/current-user/orders/{orderId}")]
    Task<DomicileServiceOrder> GetOrder(string orderId);
}
