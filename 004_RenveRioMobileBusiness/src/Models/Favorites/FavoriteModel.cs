using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Base;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Services.Location;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;

namespace RenveRio.Mobile.Business.Models.Favorites;

/// <summary>
/// Keeps the ids of the favourite locations in the preferences, in the user's order, and their
/// details in the favourites cache, which the app config lets expire (FavoriteCacheTimeMinutes).
/// </summary>
public class FavoriteModel : IFavoriteModel
{
    /// <summary>
    /// Most favourites the user can keep.
    /// </summary>
    public const int MaxFavorites = 10;

    private const string FavoritesKey = "LocationFavorites";

    private readonly IPreferences _preferences;
    private readonly IServiceProvider _serviceProvider;
    private readonly ICache<LocationDto> _cache;

    public event EventHandler DatasetChanged;

    public FavoriteModel(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        _preferences = serviceProvider.GetService<IPreferences>() ?? Preferences.Default;
        _cache = new AppCache<LocationDto>(CacheType.FavoriteLocations);
    }

    public bool DoesLocationFavoriteExists(string locationId) => LoadIds().Contains(locationId);

    public bool AddLocationFavorite(string locationId, int order)
    {
        var ids = LoadIds();
        if (ids.Contains(locationId))
        {
            return true;
        }

        if (ids.Count >= MaxFavorites)
        {
            return false;
        }

        ids.Insert(Math.Clamp(order, 0, ids.Count), locationId);
        SaveIds(ids);
        return true;
    }

    public void DeleteLocationFromFavorites(Location.Location location)
    {
        var ids = LoadIds();
        if (location?.Id is not null && ids.Remove(location.Id))
        {
            _cache.Remove(location.Id);
            SaveIds(ids);
        }
    }

    public async Task<List<LocationFavorit>> GetLocationFavorites()
    {
        var ids = LoadIds();
        var expiration = _serviceProvider.GetRequiredService<IRemoteConfig>().GetAppConfig().FavoriteCacheTimeMinutes;
        var locationSearchService = _serviceProvider.GetRequiredService<ILocationSearchService>();
        var favorites = new List<LocationFavorit>();

        for (var order = 0; order < ids.Count; order++)
        {
            var id = ids[order];
            var details = await _cache.GetOrFetchObjectAsync(() => locationSearchService.GetLocationDetailAsync(id), id, expiration);
            if (details is null)
            {
                // Not cached, so the next call asks again.
                _cache.Remove(id);
                continue;
            }

            favorites.Add(new LocationFavorit(order, new Location.Location(details)));
        }

        return favorites;
    }

    private List<string> LoadIds()
    {
        var json = _preferences.Get(FavoritesKey, string.Empty);
        return string.IsNullOrEmpty(json) ? new List<string>() : JsonSerializer.Deserialize<List<string>>(json) ?? new List<string>();
    }

    private void SaveIds(List<string> ids)
    {
        _preferences.Set(FavoritesKey, JsonSerializer.Serialize(ids));
        DatasetChanged?.Invoke(this, EventArgs.Empty);
    }
}
