/*
 * Refit client for the location service, which covers nearby locations by type, map search within
 * an extent, details for one or many ids, tags and geocoding search. Array parameters use
 * CollectionFormat.Multi, so each element repeats its query key.
 */
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.Headers;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;
using Refit;

namespace RenveRio.Mobile.Business.Services.Location.Client
{
    [RequiresAuthentication(TokenAuthType.ClientCredentials)]
    [PostApiHeaders("Location")]
    public interface ILocationSearchServiceApi
    {
        /// <summary>
        /// AliasAs renames the coordinates, e.g. lat=1.5&amp;lon=2.5&amp;types=a&amp;types=b.
        /// </summary>
        [Get("/v1/locations")]
        Task<LocationDataDto> GetLocationsByTypesAsync([AliasAs("lat")] double latitude, [AliasAs("lon")] double longitude, [Query(CollectionFormat.Multi)] string[] types);

        /// <summary>
        /// Each element of types is sent under the key query and each element of extent repeats
        /// extent; AliasAs gives every other value a lowercase key.
        /// </summary>
        [Get("/v1/find")]
        Task<LocationDataDto> FindLocationsAsync([Query(CollectionFormat.Multi), AliasAs("query")] string[] types,
                                                [Query(CollectionFormat.Multi), AliasAs("extent")] double[] extent, 
                                                [Query, AliasAs("maxpois")] int maxPois,
                                                [Query, AliasAs("clusterdist")] int clusterDist, 
                                                [Query, AliasAs("agglevel")] int aggLevel,
                                                [Query, AliasAs("openat")] string openAt,
                                                [Query, AliasAs("lod")] int lodLevel);

        /// <summary>
        /// This overload puts the single id in the path; the array overload below calls
        /// /v1/locations/list instead.
        /// </summary>
        [Get("/v1/locations/{id}")]
        Task<LocationDto> GetLocationDetailsAsync(string id);

        /// <summary>
        /// Each id repeats the ids key, e.g. ids=a&amp;ids=b.
        /// </summary>
        [Get("/v1/locations/list")]
        Task<IEnumerable<LocationDto>> GetLocationDetailsAsync([Query(CollectionFormat.Multi)] string[] ids);

        [Get("/v1/tag")]
        Task<TagDataDto> GetTagsAsync();

        /// <summary>
        /// searchTerm is sent as query, types as repeated pois keys, and limit under its own name.
        /// </summary>
        [Get("/v1/geocode")]
        Task<IEnumerable<SearchResultDto>> GetSearchResultsAsync([Query, AliasAs("query")] string searchTerm, [Query(CollectionFormat.Multi), AliasAs("pois")] string[] types, [Query] int limit);
    }
}
