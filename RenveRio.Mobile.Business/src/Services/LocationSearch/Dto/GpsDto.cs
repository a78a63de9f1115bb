/*
 * Coordinates plus a flag that tells whether the position is precise.
 */
namespace RenveRio.Mobile.Business.Services.LocationSearch.Dto;

public class GpsDto
{
    public double Latitude { get; set; }
    public double Longitude { get; set; }
    public bool IsPreciseLocation { get; set; }
}
