/*
 * Declares the location search operations the app uses; list results come back as read-only
 * collections of the location DTOs.
 */
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;

namespace RenveRio.Mobile.Business.Services.Location
{
    public interface ILocationSearchService
    {
        Task<TagDataDto> GetTagsAsync();
        Task<LocationDataDto> ZoomOnAggregateAsync(MapLocationsParameters parameters);
        Task<LocationDataDto> GetMapLocationsAsync(MapLocationsParameters parameters);
        Task<LocationDto> GetLocationDetailAsync(string id);
        /// <summary>
        /// A call with a single string binds to the non-params overload above; two or more ids, or
        /// an array, bind here.
        /// </summary>
        Task<IReadOnlyCollection<LocationDto>> GetLocationDetailAsync(params string[] ids);
        Task<IReadOnlyCollection<LocationDto>> GetDashboardLocationsAsync(double latitude, double longitude);
        Task<IReadOnlyCollection<LocationDto>> GetLocationsByTypesAsync(double latitude, double longitude, params string[] types);
        Task<IReadOnlyCollection<SearchResultDto>> GetSearchResultsAsync(string searchTerm, int limit, params string[] types);
    }
}
