/*
 * Declares house service operations: a check whether the service exists, service and execution-day
 * lookups, order listing, creation, deletion and single fetch, plus a settable CurrentOrder and a
 * model reset.
 */
using System.Threading;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Services.HouseService.Dto;
using RenveRio.Mobile.Business.Services.HouseService.Dto.Enum;

namespace RenveRio.Mobile.Business.Abstraction;

public interface IHouseServiceModel
{
    public DomicileServiceOrder CurrentOrder { get; set; }

    Task<bool> CheckHasHouseService();

    Task ResetServiceModel();

    Task<ServiceList> GetServices();

    Task<ExecutionDayList> GetExecutionDays();
    
    Task<ExecutionDayType> GetNextExecutionDay();

    /// <summary>
    /// The limit, offset and status filters are nullable, and the cancellationToken defaults to
    /// null.
    /// </summary>
    Task<DomicileServiceOrderList> GetOrders(int? limit, int? offset, DomicileServiceOrderStatus? status,
        CancellationToken? cancellationToken = null);

    Task<DomicileServiceOrder> CreateOrder(DomicileServiceOrder domicileServiceOrder);

    Task DeleteOrder(string orderId);

    Task<DomicileServiceOrder> GetOrder(string orderId);
}
