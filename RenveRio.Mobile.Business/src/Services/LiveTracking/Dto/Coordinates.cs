/*
 * Latitude/longitude pair; the two-argument constructor takes longitude first, then latitude.
 */
namespace RenveRio.Mobile.Business.Services.LiveTracking.Dto;

public class Coordinates
{
    public Coordinates() {}
    public Coordinates(double lon, double lat)
    {
        Latitude = lat;
        Longitude = lon;
    }

    public double Latitude { get; set; }
    public double Longitude { get; set; }
}
