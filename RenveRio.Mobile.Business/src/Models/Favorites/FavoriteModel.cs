/*
 * Add and delete read the id list from the preferences, change it and write it back while holding
 * one lock, then raise DatasetChanged once the lock is released, and only when the list really
 * changed. GetLocationFavorites and DoesLocationFavoriteExists read the stored list without the
 * lock. The details request is cached under the ids joined by commas. Any change in the favourites
 * or their order therefore gives a new key and a fresh request.
 */
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using MonkeyCache;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Base;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Services.Location;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;

namespace RenveRio.Mobile.Business.Models.Favorites;

/// <summary>
/// Keeps the ids of the favourite locations in the preferences, in the user's order, so clearing
/// the caches keeps them; their details come from the location service in one request and stay in
/// the favourites cache for the time the app config sets (FavoriteCacheTimeMinutes).
/// </summary>
public class FavoriteModel : IFavoriteModel
{
    /// <summary>
    /// Most favourites the user can keep.
    /// </summary>
    public const int MaxFavorites = 10;

    /// <summary>
    /// Preferences key holding the ids as a JSON array of strings, written only by SaveIds.
    /// </summary>
    private const string FavoritesKey = "LocationFavorites";

    private readonly ILocationSearchService _locationSearchService;
    private readonly IRemoteConfig _remoteConfig;
    private readonly ILogger<FavoriteModel> _logger;
    private readonly IPreferences _preferences;
    private readonly ICache<List<LocationDto>> _detailsCache;
    /// <summary>
    /// Serialises the load, change and save steps of adding and deleting within this instance, so
    /// two calls cannot read the same list and overwrite each other's change.
    /// </summary>
    private readonly object _lock = new();

    public event EventHandler DatasetChanged;

    public FavoriteModel(IServiceProvider serviceProvider) : this(serviceProvider, null)
    {
    }

    public FavoriteModel(IServiceProvider serviceProvider, IBarrel? barrel)
    {
        _locationSearchService = serviceProvider.GetRequiredService<ILocationSearchService>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _logger = serviceProvider.GetRequiredService<ILogger<FavoriteModel>>();
        // When no IPreferences is registered, the platform's default preferences are used.
        _preferences = serviceProvider.GetService<IPreferences>() ?? Preferences.Default;
        // The cache-lock flag is read from the remote config once, here; a later change does not
        // reach this instance.
        _detailsCache = new AppCache<List<LocationDto>>(CacheType.FavoriteLocations, _remoteConfig.GetAppConfig().IsCacheLockEnabled, barrel);
    }

    public bool DoesLocationFavoriteExists(string locationId) =>
        !string.IsNullOrEmpty(locationId) && LoadIds().Contains(locationId);

    /// <summary>
    /// A location that is a favourite already stays where it is.
    /// </summary>
    public bool AddLocationFavorite(string locationId, int order)
    {
        if (string.IsNullOrEmpty(locationId))
        {
            return false;
        }

        lock (_lock)
        {
            var ids = LoadIds();
            // A duplicate counts as success but keeps its position and raises no event.
            if (ids.Contains(locationId))
            {
                return true;
            }

            if (ids.Count >= MaxFavorites)
            {
                return false;
            }

            // The position is clamped into the list: with 3 ids, order 7 inserts at index 3 (the
            // end) and order -1 at index 0.
            ids.Insert(Math.Clamp(order, 0, ids.Count), locationId);
            SaveIds(ids);
        }

        DatasetChanged?.Invoke(this, EventArgs.Empty);
        return true;
    }

    public void DeleteLocationFromFavorites(Location.Location location)
    {
        if (location?.Id is null)
        {
            return;
        }

        lock (_lock)
        {
            var ids = LoadIds();
            // An id that is not stored leaves the preferences untouched and raises no event.
            if (!ids.Remove(location.Id))
            {
                return;
            }

            SaveIds(ids);
        }

        DatasetChanged?.Invoke(this, EventArgs.Empty);
    }

    public async Task<List<LocationFavorit>> GetLocationFavorites()
    {
        var ids = LoadIds();
        if (ids.Count == 0)
        {
            return [];
        }

        // Ids ["a","b"] give the key "a,b", so after a reorder to ["b","a"] the cached list is not
        // reused and the service is asked again. The expiry is read from the remote config on
        // every call.
        var details = await _detailsCache.GetOrFetchObjectAsync(
            async () => (await _locationSearchService.GetLocationDetailAsync(ids.ToArray())).ToList(),
            string.Join(",", ids),
            _remoteConfig.GetAppConfig().FavoriteCacheTimeMinutes);

        // Follows the stored id order, not the order of the returned details, and drops ids
        // without details (all of them when details is null). The rest are numbered from 0 after
        // dropping: ids [x,y,z] with y missing give x order 0 and z order 1.
        return ids
            .Select(id => details?.FirstOrDefault(location => location.Id == id))
            .Where(location => location is not null)
            .Select((location, order) => new LocationFavorit(order, new Location.Location(location)))
            .ToList();
    }

    private List<string> LoadIds()
    {
        try
        {
            var json = _preferences.Get(FavoritesKey, string.Empty);
            // A stored JSON null deserialises to null and becomes an empty list.
            return string.IsNullOrEmpty(json) ? [] : JsonSerializer.Deserialize<List<string>>(json) ?? [];
        }
        catch (JsonException e)
        {
            // Unreadable JSON reads as no favourites; the next successful add writes a new list
            // over it.
            _logger.LogWarning(e, "Favourites could not be read");
            return [];
        }
    }

    private void SaveIds(List<string> ids) => _preferences.Set(FavoritesKey, JsonSerializer.Serialize(ids));
}
