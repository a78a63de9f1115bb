using Microsoft.Extensions.DependencyInjection;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using MonkeyCache;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Base;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Services.Location;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;

namespace RenveRio.Mobile.Business.Models.Favorites;

/// <summary>
/// Favourite locations. The ids and their order are kept in the preferences, so clearing the
/// caches keeps them; the location details are fetched from the location service and cached for
/// the time the remote config sets.
/// </summary>
public class FavoriteModel : IFavoriteModel
{
    /// <summary>
    /// At most this many locations can be favourites.
    /// </summary>
    public const int MaxFavorites = 10;

    private const string FavoritesKey = "FAVORITE_LOCATION_IDS";

    private readonly ILocationSearchService _locationSearchService;
    private readonly IRemoteConfig _remoteConfig;
    private readonly ILogger<FavoriteModel> _logger;
    private readonly IPreferences _preferences;
    private readonly ICache<List<LocationDto>> _detailsCache;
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
        _preferences = serviceProvider.GetRequiredService<IPreferences>();
        _detailsCache = new AppCache<List<LocationDto>>(CacheType.FavoriteLocations, _remoteConfig.GetAppConfig().IsCacheLockEnabled, barrel);
    }

    public bool DoesLocationFavoriteExists(string locationId) =>
        !string.IsNullOrEmpty(locationId) && LoadEntries().Any(entry => entry.Id == locationId);

    public bool AddLocationFavorite(string locationId, int order)
    {
        if (string.IsNullOrEmpty(locationId))
        {
            return false;
        }

        lock (_lock)
        {
            var entries = LoadEntries();
            if (entries.Count >= MaxFavorites || entries.Any(entry => entry.Id == locationId))
            {
                return false;
            }

            entries.Add(new FavoriteEntry { Id = locationId, Order = order });
            SaveEntries(entries);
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
            var entries = LoadEntries();
            if (entries.RemoveAll(entry => entry.Id == location.Id) == 0)
            {
                return;
            }

            SaveEntries(entries);
        }

        DatasetChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// In the stored order, then in the order they were added.
    /// </summary>
    public async Task<List<LocationFavorit>> GetLocationFavorites()
    {
        var entries = LoadEntries();
        if (entries.Count == 0)
        {
            return [];
        }

        var ids = entries.Select(entry => entry.Id).ToArray();
        var details = await _detailsCache.GetOrFetchObjectAsync(
            async () => (await _locationSearchService.GetLocationDetailAsync(ids)).ToList(),
            string.Join(",", ids),
            _remoteConfig.GetAppConfig().FavoriteCacheTimeMinutes);

        return entries
            .Select((entry, index) => (entry, index, location: details?.FirstOrDefault(d => d.Id == entry.Id)))
            .Where(item => item.location is not null)
            .OrderBy(item => item.entry.Order)
            .ThenBy(item => item.index)
            .Select(item => new LocationFavorit(item.entry.Order, new Location.Location(item.location)))
            .ToList();
    }

    private List<FavoriteEntry> LoadEntries()
    {
        try
        {
            var json = _preferences.Get<string>(FavoritesKey, null);
            return string.IsNullOrEmpty(json) ? [] : JsonSerializer.Deserialize<List<FavoriteEntry>>(json) ?? [];
        }
        catch (Exception e)
        {
            _logger.LogWarning(e, "Favourites could not be read");
            return [];
        }
    }

    private void SaveEntries(List<FavoriteEntry> entries)
    {
        _preferences.Set(FavoritesKey, JsonSerializer.Serialize(entries));
    }

    /// <summary>
    /// A stored favourite.
    /// </summary>
    public class FavoriteEntry
    {
        public string Id { get; set; }

        public int Order { get; set; }
    }
}
