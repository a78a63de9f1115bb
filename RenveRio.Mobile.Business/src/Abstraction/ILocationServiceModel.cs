using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using Location = RenveRio.Mobile.Business.Models.Location.Location;

namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// The location finder's model: the filter categories and the locations of the location search,
/// for the map, the dashboard and the details of one location.
/// </summary>
public interface ILocationServiceModel
{
    /// <summary>
    /// The filter categories by key.
    /// </summary>
    IReadOnlyDictionary<string, PoiCategory> PoiCategories { get; }

    /// <summary>
    /// The categories with the given keys; unknown keys are skipped.
    /// </summary>
    IReadOnlyCollection<PoiCategory> PoiCategoriesWithKeys(IEnumerable<string> keys);

    /// <summary>
    /// The keys of the categories of a filter group.
    /// </summary>
    IReadOnlyCollection<string> FilterKeysForCategory(FilterGroupType filterGroupType);

    /// <summary>
    /// The key of the category a location type belongs to; null when none.
    /// </summary>
    string FilterNameForType(string typeName);

    /// <summary>
    /// The key of the category where a mailpiece with this pickup address kind waits.
    /// </summary>
    string FilterNameForMailpieceAddressType(MailpieceAddressType addressType);

    /// <summary>
    /// The locations of the given categories within the given extent, with their open state at
    /// openAt.
    /// </summary>
    Task<LocationData> GetMapLocationsAsync(double latitudeFrom, double longitudeFrom, double latitudeTo, double longitudeTo,
        IReadOnlyCollection<PoiCategory> poiCategories, DateTime openAt);

    /// <summary>
    /// The dashboard's locations of the given types near a position.
    /// </summary>
    Task<IReadOnlyCollection<Location>> GetDashBoardLocationsAsync(double latitude, double longitude, params string[] types);

    /// <summary>
    /// The details of one location; null when it is unknown.
    /// </summary>
    Task<LocationDto> GetLocationDetailDataFromService(string id);

    /// <summary>
    /// The pickup location of a mailpiece from its office number (plz6) and pickup address kind;
    /// null when it is unknown.
    /// </summary>
    Task<Location> GetLocationDetailsByPlz6AndTypeAsync(string plz6, MailpieceAddressType addressType);

    /// <summary>
    /// The location tags of a product or service code of the given tag type.
    /// </summary>
    Task<IReadOnlyCollection<TagDto>> GetTag(string code, string type);

    Task ResetData();

    Task ResetCache();
}
