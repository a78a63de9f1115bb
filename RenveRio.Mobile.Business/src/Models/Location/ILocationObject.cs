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
    /// </summary>
    double Distance { get; }
}
