using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using Location = RenveRio.Mobile.Business.Models.Location.Location;

namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// Locations for the location search, the dashboard and the flows that point to a location, with
/// the filters (categories) of the location search.
/// </summary>
public interface ILocationServiceModel
{
    /// <summary>
    /// The filter categories by key, e.g. "KeyBranch".
    /// </summary>
    IReadOnlyDictionary<string, PoiCategory> PoiCategories { get; }

    IReadOnlyCollection<PoiCategory> PoiCategoriesWithKeys(IEnumerable<string> keys);

    IReadOnlyCollection<string> FilterKeysForCategory(FilterGroupType filterGroupType);

    /// <summary>
    /// The key of the filter that shows locations of this type; null when no filter does.
    /// </summary>
    string FilterNameForType(string typeName);

    string FilterNameForMailpieceAddressType(MailpieceAddressType addressType);

    Task<LocationDto> GetLocationDetailDataFromService(string id);

    Task<LocationDto> GetLocationDetailsByPlz6AndTypeAsync(string plz6, MailpieceAddressType addressType);

    Task<LocationData> GetMapLocationsAsync(double latitudeFrom, double longitudeFrom, double latitudeTo, double longitudeTo,
        IReadOnlyCollection<PoiCategory> poiCategories, DateTime? openAt = null);

    Task<IReadOnlyCollection<Location>> GetDashBoardLocationsAsync(double latitude, double longitude, params string[] types);

    Task<IReadOnlyCollection<TagDto>> GetTag(string code, string type);

    Task ResetCache();

    Task ResetData();
}
