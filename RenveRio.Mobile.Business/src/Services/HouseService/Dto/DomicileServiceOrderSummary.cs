/*
 * Summarises one house service order: id, service, execution day, source, creation time, status
 * and optional status detail. ExecutionDay carries a date and a valid-before time.
 */
using RenveRio.Mobile.Business.Services.HouseService.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.HouseService.Dto;

public class DomicileServiceOrderSummary
{
    public string? DomicileServiceOrderId { get; set; }
    public Service Service { get; set; }
    public ExecutionDayType? ExecutionDay { get; set; }
    public Source? Source { get; set; }
    public DateTime? CreationTimestamp { get; set; }
    public DomicileServiceOrderStatus Status { get; set; }
    public DomicileServiceOrderStatusDetail? StatusDetail { get; set; }
}
