using RenveRio.Mobile.Business.Models.Location;

namespace RenveRio.Mobile.Business.Models.Favorites;

/// <summary>
/// The user's favourite locations, kept on the device in the order they were given.
/// </summary>
public interface IFavoriteModel
{
    /// <summary>
    /// Raised after a favourite was added or removed.
    /// </summary>
    event EventHandler DatasetChanged;

    bool DoesLocationFavoriteExists(string locationId);

    /// <summary>
    /// False when the location is a favourite already or the list is full.
    /// </summary>
    bool AddLocationFavorite(string locationId, int order);

    void DeleteLocationFromFavorites(Location.Location location);

    /// <summary>
    /// The favourites with their locations; favourites whose location is no longer found are left
    /// out.
    /// </summary>
    Task<List<LocationFavorit>> GetLocationFavorites();
}
