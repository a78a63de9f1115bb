/*
 * Wraps the location search API client for map, dashboard, detail and text searches, mostly
 * passing results straight through. The constructor resolves all dependencies from the service
 * provider. ZoomOnAggregateAsync builds on GetMapLocationsAsync, shrinking the request extent
 * until the map returns no aggregates. Only the single-id detail lookup catches exceptions; the
 * other methods let API failures reach the caller.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Base;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Services.Location.Client;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;
using System.Linq;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.Location;

public class LocationSearchService : BaseServiceModel, ILocationSearchService
{
    [SuppressMessage("Minor Code Smell", "S4487:Remove this unused 'private' field",
        Justification = "Established practice.")]
    private ICurrentAppContext _context { get; }

    private readonly ILogger<LocationSearchService> _logger;

    private ILocationSearchServiceApi _apiService { get; }

    public LocationSearchService(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _context = ServiceProvider.GetRequiredService<ICurrentAppContext>();
        _apiService = ServiceProvider.GetRequiredService<ILocationSearchServiceApi>();
        _logger = serviceProvider.GetRequiredService<ILogger<LocationSearchService>>();
    }

    public async Task<TagDataDto> GetTagsAsync()
    {
        return await _apiService.GetTagsAsync();
    }

    public async Task<LocationDataDto> ZoomOnAggregateAsync(MapLocationsParameters parameters)
    {
        // Each pass scales parameters.Extent by 0.7 and queries again. The loop stops once a
        // response is null, has no aggregates, or 21 queries have run. The caller's parameters
        // object keeps the final extent, because it is changed in place.
        var counter = 0;
        LocationDataDto locationDataDto;
        IReadOnlyCollection<AggregateDto> aggregates;
        do
        {
            parameters.Extent = parameters.Extent.Scale(0.7);
            locationDataDto = await GetMapLocationsAsync(parameters);
            counter++;
            aggregates = locationDataDto?.Aggregates;
        }
        while (aggregates is not null && aggregates.Count > 0 && counter < 21);

        // A null last response becomes an empty result, and Extent and Locations are then always
        // set, so callers get an extent to show and a non-null location list.
        locationDataDto ??= new LocationDataDto();
        locationDataDto.Extent = parameters.Extent;
        locationDataDto.Locations ??= Array.Empty<LocationDto>();

        return locationDataDto;
    }

    public async Task<IReadOnlyCollection<LocationDto>> GetDashboardLocationsAsync(double latitude, double longitude)
    {
        // Queries three fixed type codes around the given position.
        var results = await GetLocationsByTypesAsync(
            latitude, 
            longitude, 
            "001PST", "003BE", "004PSTMAT"); 
        return results;
    }

    public async Task<IReadOnlyCollection<LocationDto>> GetLocationsByTypesAsync(double latitude, double longitude, params string[] types)
    {
        var result = await _apiService.GetLocationsByTypesAsync(latitude, longitude, types);

        return result.Locations;
    }

    public async Task<LocationDataDto> GetMapLocationsAsync(MapLocationsParameters param)
    {
        return await _apiService.FindLocationsAsync(
            param.Types?.ToArray(), 
            param.Extent?.ToArray(),
            param.MaxPOIs,
            param.ClusterDist,
            param.AggLevel,
            param.OpenAt, 
            param.LodLevel);
    }

    public async Task<LocationDto> GetLocationDetailAsync(string id)
    {
        // Failures are logged and give null instead of throwing, unlike the multi-id overload
        // below.
        LocationDto data = null;

        try
        {
            data = await _apiService.GetLocationDetailsAsync(id);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error in GetLocationDetailAsync");
        }

        return data;
    }

    public async Task<IReadOnlyCollection<LocationDto>> GetLocationDetailAsync(params string[] ids)
    {
        // Results are copied into a list to match the read-only collection return type.
        var results = await _apiService.GetLocationDetailsAsync(ids);

        return results.ToList();
    }

    public async Task<IReadOnlyCollection<SearchResultDto>> GetSearchResultsAsync(string searchTerm, int limit, params string[] types)
    {
        // The API takes types before limit, the reverse of this method's parameter order.
        var results = await _apiService.GetSearchResultsAsync(searchTerm, types, limit);

        return results.ToList();
    }
}
