/*
 * One page of order summaries with the paging metadata that belongs to it.
 */
namespace RenveRio.Mobile.Business.Services.HouseService.Dto;

public class DomicileServiceOrderList
{
    public List<DomicileServiceOrderSummary>? Orders { get; set; }
    public Metadata? Metadata { get; set; }
}
