using RenveRio.Mobile.Business.Services.LocationSearch.Dto;

namespace RenveRio.Mobile.Business.Models.Location;

/// <summary>
/// Something placed on the location map: a single location or an aggregate of several.
/// </summary>
public interface ILocationObject
{
    string Name { get; }

    GpsDto Gps { get; }

    /// <summary>
    /// Distance in km from the user's home location; 0 while either position is unknown.
    /// </summary>
    double Distance { get; }
}
