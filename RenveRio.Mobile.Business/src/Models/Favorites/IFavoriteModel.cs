using RenveRio.Mobile.Business.Models.Location;

namespace RenveRio.Mobile.Business.Models.Favorites;

/// <summary>
/// The user's favourite locations, kept on the device in the user's order.
/// </summary>
public interface IFavoriteModel
{
    /// <summary>
    /// Raised after a favourite was added or removed.
    /// </summary>
    event EventHandler DatasetChanged;

    bool DoesLocationFavoriteExists(string locationId);

    /// <summary>
    /// Adds a favourite at the given position (0 is first); false when the list is full.
    /// </summary>
    bool AddLocationFavorite(string locationId, int order);

    void DeleteLocationFromFavorites(Location.Location location);

    /// <summary>
    /// The favourites in their order, with their location details; favourites whose details cannot
    /// be had are left out.
    /// </summary>
    Task<List<LocationFavorit>> GetLocationFavorites();
}
