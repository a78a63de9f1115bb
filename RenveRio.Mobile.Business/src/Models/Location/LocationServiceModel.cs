using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using MonkeyCache;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Base;
using RenveRio.Mobile.Business.Services.Location;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

namespace RenveRio.Mobile.Business.Models.Location;

/// <summary>
/// Locations from the location service and the filters of the location search. The filters come
/// from the remote config (<c>LocationFilterKeys</c>): each entry maps a filter key to the location
/// types it shows, as "TYPE1,TYPE2", optionally led by its filter group, as
/// "ParcelReturn:TYPE1,TYPE2"; without a group a filter belongs to <see cref="FilterGroupType.Category"/>.
/// The tag list of the service is cached.
/// </summary>
public class LocationServiceModel : BaseServiceModel, ILocationServiceModel
{
    /// <summary>
    /// Most locations a map search returns before the service aggregates them.
    /// </summary>
    public const int MaxPois = 200;
    public const int ClusterDistance = 40;
    public const int AggregationLevel = 1;
    public const int LevelOfDetail = 1;

    private readonly ILocationSearchService _locationSearchService;
    private readonly IRemoteConfig _remoteConfig;
    private readonly ILogger<LocationServiceModel> _logger;
    private readonly ICache<TagDataDto> _tagCache;

    public LocationServiceModel(IServiceProvider serviceProvider) : this(serviceProvider, null)
    {
    }

    public LocationServiceModel(IServiceProvider serviceProvider, IBarrel? barrel) : base(serviceProvider)
    {
        _locationSearchService = serviceProvider.GetRequiredService<ILocationSearchService>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _logger = serviceProvider.GetRequiredService<ILogger<LocationServiceModel>>();
        _tagCache = new AppCache<TagDataDto>(CacheType.Temporary, _remoteConfig.GetAppConfig().IsCacheLockEnabled, barrel);
    }

    public IReadOnlyDictionary<string, PoiCategory> PoiCategories =>
        ParseFilterKeys(_remoteConfig.GetAppConfig().LocationFilterKeys).ToDictionary(entry => entry.Key, entry => entry.Value.Category);

    public IReadOnlyCollection<PoiCategory> PoiCategoriesWithKeys(IEnumerable<string> keys)
    {
        var categories = PoiCategories;
        return (keys ?? [])
            .Where(categories.ContainsKey)
            .Select(key => categories[key])
            .ToList();
    }

    public IReadOnlyCollection<string> FilterKeysForCategory(FilterGroupType filterGroupType) =>
        ParseFilterKeys(_remoteConfig.GetAppConfig().LocationFilterKeys)
            .Where(entry => entry.Value.Group == filterGroupType)
            .Select(entry => entry.Key)
            .ToList();

    public string FilterNameForType(string typeName)
    {
        if (string.IsNullOrEmpty(typeName))
        {
            return null;
        }

        return PoiCategories.Values.FirstOrDefault(category => category.Types.Contains(typeName))?.Key;
    }

    /// <summary>
    /// The filter of the kind of place a mailpiece waits at: "KeyBranch" for a post office,
    /// "KeyPickPost" and "KeyDalmeNix24" for the pickup points and terminals; null for other
    /// places or when that filter is not configured.
    /// </summary>
    public string FilterNameForMailpieceAddressType(MailpieceAddressType addressType)
    {
        var key = addressType switch
        {
            MailpieceAddressType.POST_OFFICE => "KeyBranch",
            MailpieceAddressType.PICK_POST => "KeyPickPost",
            MailpieceAddressType.DALMENIX_24 => "KeyDalmeNix24",
            _ => null,
        };

        return key != null && PoiCategories.ContainsKey(key) ? key : null;
    }

    public async Task<LocationDto> GetLocationDetailDataFromService(string id)
    {
        if (string.IsNullOrWhiteSpace(id))
        {
            return null;
        }

        return await Execute(() => _locationSearchService.GetLocationDetailAsync(id));
    }

    /// <summary>
    /// Finds the pickup office of a mailpiece by its six-digit office number among the locations of
    /// the matching filter.
    /// </summary>
    public async Task<Location> GetLocationDetailsByPlz6AndTypeAsync(string plz6, MailpieceAddressType addressType)
    {
        if (string.IsNullOrWhiteSpace(plz6))
        {
            return null;
        }

        var filter = FilterNameForMailpieceAddressType(addressType);
        var types = filter != null ? PoiCategories[filter].Types.ToArray() : [];
        var results = await Execute(() => _locationSearchService.GetSearchResultsAsync(plz6.Trim(), 1, types));
        var id = results?.FirstOrDefault()?.Id;

        var location = id is null ? null : await GetLocationDetailDataFromService(id);
        return location is null ? null : new Location(location);
    }

    public async Task<LocationData> GetMapLocationsAsync(double latitudeFrom, double longitudeFrom, double latitudeTo, double longitudeTo,
        IReadOnlyCollection<PoiCategory> poiCategories, DateTime openAt)
    {
        var parameters = new MapLocationsParameters
        {
            Types = (poiCategories ?? []).SelectMany(category => category.Types).Distinct().ToList(),
            Extent = new Extent(latitudeFrom, longitudeFrom, latitudeTo, longitudeTo),
            MaxPOIs = MaxPois,
            ClusterDist = ClusterDistance,
            AggLevel = AggregationLevel,
            LodLevel = LevelOfDetail,
            OpenAt = openAt.ToString("yyyy-MM-ddTHH:mm:ss"),
        };

        var data = await Execute(() => _locationSearchService.GetMapLocationsAsync(parameters));
        return data is null ? null : new LocationData(data);
    }

    public async Task<IReadOnlyCollection<Location>> GetDashBoardLocationsAsync(double latitude, double longitude, params string[] types)
    {
        var locations = types is { Length: > 0 }
            ? await Execute(() => _locationSearchService.GetLocationsByTypesAsync(latitude, longitude, types))
            : await Execute(() => _locationSearchService.GetDashboardLocationsAsync(latitude, longitude));

        return (locations ?? [])
            .Select(location => new Location(location))
            .OrderBy(location => location.Distance)
            .ToList();
    }

    /// <summary>
    /// The tags of a code of the given kind, e.g. a service code with "ServiceType" or a product
    /// type with "ProductType".
    /// </summary>
    public async Task<IReadOnlyCollection<TagDto>> GetTag(string code, string type)
    {
        var tagData = await Execute(() => _tagCache.GetOrFetchObjectAsync(
            () => _locationSearchService.GetTagsAsync(),
            "LocationTags"));

        return (tagData?.Types ?? [])
            .Where(tag => string.Equals(tag.Tag, code, StringComparison.OrdinalIgnoreCase)
                          && string.Equals(tag.Rectype, type, StringComparison.OrdinalIgnoreCase))
            .OrderBy(tag => tag.GroupSortKey ?? int.MaxValue)
            .ThenBy(tag => tag.ItemSortKey ?? int.MaxValue)
            .ToList();
    }

    public Task ResetCache()
    {
        _tagCache.Remove("LocationTags");
        return Task.CompletedTask;
    }

    public Task ResetData()
    {
        Location.HomeLocation = new GpsDto();
        Aggregate.HomeLocation = new GpsDto();
        return ResetCache();
    }

    /// <summary>
    /// Reads the configured filters; an entry whose group is unknown is left out.
    /// </summary>
    private Dictionary<string, (PoiCategory Category, FilterGroupType Group)> ParseFilterKeys(IReadOnlyDictionary<string, string> filterKeys)
    {
        var categories = new Dictionary<string, (PoiCategory, FilterGroupType)>();
        foreach (var (key, value) in filterKeys ?? new Dictionary<string, string>())
        {
            var group = FilterGroupType.Category;
            var types = value ?? string.Empty;
            var separator = types.IndexOf(':');
            if (separator >= 0)
            {
                if (!Enum.TryParse(types[..separator].Trim(), out group))
                {
                    _logger.LogWarning("Location filter {Key} has an unknown group", key);
                    continue;
                }

                types = types[(separator + 1)..];
            }

            categories[key] = (new PoiCategory
            {
                Key = key,
                TitleKey = key,
                Types = types.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries),
            }, group);
        }

        return categories;
    }

    private async Task<T> Execute<T>(Func<Task<T>> call)
    {
        try
        {
            return await call();
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }
}
