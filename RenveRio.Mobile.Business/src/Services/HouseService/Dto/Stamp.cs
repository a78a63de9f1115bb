/*
 * Counts of A and B post stamps, both optional.
 */
namespace RenveRio.Mobile.Business.Services.HouseService.Dto;

public class Stamp
{
    public int? APostCount { get; set; }
    public int? BPostCount { get; set; }
}
