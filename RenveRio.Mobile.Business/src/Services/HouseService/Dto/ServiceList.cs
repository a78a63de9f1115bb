/*
 * Lists services for a user profile, with its PiiData-marked id, plus the A and B stamp prices.
 */
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.HouseService.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.HouseService.Dto;

public class ServiceList
{
    [PiiData] public string? UserProfileId { get; set; }
    public List<Service>? Services { get; set; }
    public PriceList? Prices { get; set; }
}
