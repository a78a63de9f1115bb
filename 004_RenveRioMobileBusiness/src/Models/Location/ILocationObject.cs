using RenveRio.Mobile.Business.Services.LocationSearch.Dto;

namespace RenveRio.Mobile.Business.Models.Location;

/// <summary>
/// Something the map shows at a position: a single location or an aggregate of locations.
/// </summary>
public interface ILocationObject
{
    GpsDto Gps { get; }

    /// <summary>
    /// Kilometres from the user's position.
/// Something placed on the location map: a single location or an aggregate of several.
    string Name { get; }


    /// Distance in km from the user's home location; 0 while either position is unknown.
    /// </summary>
    double Distance { get; }
}
