/*
 * Paging data for a list: total item count, offset and limit, each optional.
 */
namespace RenveRio.Mobile.Business.Services.HouseService.Dto;

public class Metadata
{
    public int? TotalCount { get; set; }

    public int? Offset { get; set; }

    public int? Limit { get; set; }
}
