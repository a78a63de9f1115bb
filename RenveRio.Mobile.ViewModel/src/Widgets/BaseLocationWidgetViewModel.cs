/*
 * Builds the tiles a dashboard widget shows for nearby locations, each pairing a place with its
 * opening state, distance, and commands for routing and opening details. LoadLocations clears the
 * shared Locations list and checks internet and geolocation access. It then fetches locations near
 * the device position, filtered by the keys of LocationTypes, and builds one tile for each result
 * that passes the subclass filter. When internet, the position or a precise fix is missing, it
 * adds a single hint tile instead. UpdateLocations only refreshes position, opening and distance
 * on tiles already in Locations, so it depends on an earlier LoadLocations. Both copy the position
 * into the static HomeLocation of Aggregate and Location, which the distance text reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Utilities;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;

namespace RenveRio.Mobile.ViewModel.Widgets;

public abstract partial class BaseLocationWidgetViewModel : BaseWidgetViewModel
{
    #region reactive

    /// <summary>
    /// Set once in the constructor and given to each location tile as Command, with that tile's
    /// Location as parameter.
    /// </summary>
    [Reactive]
    private ReactiveCommand<Business.Models.Location.Location, Unit> _navigateToDetailCommand;
    [Reactive]
    private ReactiveCommand<Business.Models.Location.Location, Unit> _routeToLocationCommand;
    /// <summary>
    /// Bound to the hint tiles that appear when the position is missing or imprecise.
    /// </summary>
    [Reactive]
    private ReactiveCommand<Unit, Unit> _openGeoLocationsSettingsCommand;
    /// <summary>
    /// Holds the last position read by UpdateGeoLocation; it keeps its previous value whenever
    /// geolocation is reported not ready.
    /// </summary>
    [Reactive] 
    private GpsDto _geoLocation;

    /// <summary>
    /// Copied into each new tile's IsGeoLocationAvailable and passed on to
    /// UpdateOpeningAndDistance.
    /// </summary>
    [Reactive]
    private bool _isReadyToUseGeoLocation;

    /// <summary>
    /// Stays true for the whole of LoadLocations and is reset in its finally block, even after an
    /// error.
    /// </summary>
    [Reactive]
    private bool _isLoading;

    #endregion

    private readonly ILocationServiceModel _standortServiceModel;
    private readonly IAvailabilityService _availabilityService;
    private readonly ILocationService _locationService;
    private readonly ILogger<LocationWidgetViewModel> _logger;
    private readonly ICurrentAppContext _currentAppContext;
    /// <summary>
    /// LoadLocations rebuilds this list from scratch, while UpdateLocations only edits the entries
    /// already in it.
    /// </summary>
    protected readonly IList<WidgetLocation> Locations = new List<WidgetLocation>();

    /// <summary>
    /// Decides which fetched locations become tiles; anything it rejects is dropped before a tile
    /// is built.
    /// </summary>
    protected abstract bool FilterLocationByTypeAndDashboardType(Business.Models.Location.Location location);
    /// <summary>
    /// Called only when no fetched location passed the filter, so the precise-position path never
    /// leaves the list empty.
    /// </summary>
    protected abstract void AddNoLocationsPlaceholder(IList<WidgetLocation> observableCollection);
    /// <summary>
    /// Keys are sent as the type filter of the location query, and a value marks whether that type
    /// is serviced. Types missing from it count as serviced. It starts empty for subclasses to
    /// fill.
    /// </summary>
    protected Dictionary<string, bool> LocationTypes { get; }

    /// <summary>
    /// Every service is resolved as required, so a missing registration throws here, at
    /// construction.
    /// </summary>
    protected BaseLocationWidgetViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _standortServiceModel = serviceProvider.GetRequiredService<ILocationServiceModel>();
        _availabilityService = serviceProvider.GetRequiredService<IAvailabilityService>();
        _currentAppContext = serviceProvider.GetRequiredService<ICurrentAppContext>();
        _locationService = serviceProvider.GetRequiredService<ILocationService>();
        _logger = serviceProvider.GetRequiredService<ILogger<LocationWidgetViewModel>>();
        NavigateToDetailCommand = ReactiveCommand.CreateFromTask(
            async (Business.Models.Location.Location location) => await NavigateToDetail(location));
        RouteToLocationCommand =
            ReactiveCommand.CreateFromTask(
                async (Business.Models.Location.Location location) => await RouteToLocation(location));
        OpenGeoLocationsSettingsCommand = CreateCommandFromTask(() => OpenSettings());
        LocationTypes = new Dictionary<string, bool>();
    }

    /// <summary>
    /// A null location opens the search page with fresh parameters instead of a detail page; the
    /// event is tracked either way.
    /// </summary>
    private async Task NavigateToDetail(Business.Models.Location.Location location)
    {
        Tracker.TrackEvent("select_item", "link", "open-location",
            "show_location", "tile-locations");
        if (location == null)
        {
            await NavigateTo("location-finder-search",
                new LocationSearchPageParameters());
        }
        else
        {
            await NavigateTo("location-finder-detail", location);
        }
    }

    private async Task RouteToLocation(Business.Models.Location.Location location)
    {
        // Unless GPS, name and address are all present, the route button does nothing and nothing
        // is tracked.
        if (location != null && location.Gps != null && location.Name != null && location.Address != null)
        {
            Tracker.TrackSecondaryButtonClick("open-routing", TranslationService.Translate("Route"), "widget-locations");
            await PlatformFeatures.Route(location.Gps.Latitude, location.Gps.Longitude, location.Name,
                location.Address.AddressAsString);
        }
    }

    private async Task OpenSettings()
    {
        // Unlike the other availability checks here, which pass false twice, this one passes true
        // twice; the widget reloads only when it reports ready.
        if (await _availabilityService.IsReadyToUseGeoLocation(true, true).ConfigureAwait(false))
        {
            await Load().ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Returns the readiness flag and only reads a new position when ready, so callers must check
    /// the result before trusting GeoLocation.
    /// </summary>
    protected async Task<bool> UpdateGeoLocation()
    {
        IsReadyToUseGeoLocation =
            await _availabilityService.IsReadyToUseGeoLocation(false, false);
        if (IsReadyToUseGeoLocation)
        {
            GeoLocation = await _locationService.GetPositionAsync(false);
        }

        return IsReadyToUseGeoLocation;
    }

    /// <summary>
    /// Refresh path: the location list is not fetched again, and tiles without a Location are
    /// skipped by UpdateOpeningAndDistance.
    /// </summary>
    protected virtual async Task UpdateLocations()
    {
        _logger.LogTrace("BaseLocationWidgetViewModel.UpdateLocations()");

        var isLocationAccessible = await UpdateGeoLocation();
        if (isLocationAccessible)
        {
            // Aggregate is set first and Location copies from it; UpdateOpeningAndDistance reads
            // the Location value.
            Business.Models.Location.Aggregate.HomeLocation = GeoLocation;
            Business.Models.Location.Location.HomeLocation = Business.Models.Location.Aggregate.HomeLocation;
        }

        foreach (var widgetLocation in Locations)
        {
            UpdateOpeningAndDistance(widgetLocation, IsReadyToUseGeoLocation);
        }
    }

    protected async Task LoadLocations()
    {
        _logger.LogTrace("BaseLocationWidgetViewModel.LoadLocations()");
        try
        {
            // The list is cleared first so a failure midway leaves no stale tiles from an earlier
            // load.
            Locations.Clear();
            IsLoading = true;
            IsReadyToUseGeoLocation = await _availabilityService.IsReadyToUseGeoLocation(false, false);
            // With no internet, UpdateGeoLocation is never called; a null position also falls
            // through to the service-disabled hint tile.
            if (_availabilityService.IsInternetConnectionAvailable &&
                await UpdateGeoLocation()
                && GeoLocation != null)
            {
                Business.Models.Location.Aggregate.HomeLocation = GeoLocation;
                Business.Models.Location.Location.HomeLocation = Business.Models.Location.Aggregate.HomeLocation;

                // An imprecise fix leads to a hint tile that offers the location settings instead
                // of a list.
                if (GeoLocation.IsPreciseLocation)
                {
                    var standorte = await _standortServiceModel.GetDashBoardLocationsAsync(
                            GeoLocation.Latitude,
                            GeoLocation.Longitude,
                            LocationTypes.Keys.ToArray());

                    // With zero or one result, the same fixed wait used before the hint tiles is
                    // applied.
                    if (standorte.Count <= 1)
                    {
                        await Task.Delay(_singleItemDelayMilliSeconds);
                    }

                    foreach (var location in standorte.Where(FilterLocationByTypeAndDashboardType))
                    {
                        var requiresOpenHoursInformation = !string.IsNullOrEmpty(location.AccessInformation) && location.CalculatedOpeningHours == null;
                        // IsServiced is false for an empty type name, takes the stored value for a
                        // type listed in LocationTypes, and is true otherwise. For example, a type
                        // absent from the dictionary is marked serviced.
                        var widgetLocation = new WidgetLocation()
                        {
                            Location = location,
                            Title = TitleForLocationType(location.TypeName),
                            LocationName = location.NameAndAdditionalName,
                            Street = location.Address?.Street,
                            ZipAndCity = location.Address?.ZipAndCity,
                            Glyph = GlyphForType(location.TypeName),
                            IsClosed = location.OpenType == OpenType.Closed,
                            IsServiced = !string.IsNullOrEmpty(location.TypeName)
                                         && (
                                             LocationTypes.TryGetValue(location.TypeName, out var i)
                                                 ? i
                                                 : true),
                            ButtonText = TranslationService.Translate("Route"),
                            ButtonGlyph = "Ķ",
                            ButtonCommand = RouteToLocationCommand,
                            ButtonCommandParameter = location,
                            Command = NavigateToDetailCommand,
                            CommandParameter = location,
                            IsGeoLocationAvailable = IsReadyToUseGeoLocation
                        };
                        // Opening and distance text are filled before the tile is added, so the
                        // list never holds a tile without them.
                        UpdateOpeningAndDistance(widgetLocation, IsReadyToUseGeoLocation);
                        Locations.Add(widgetLocation);
                    }

                    if (Locations.Count == 0)
                    {
                        AddNoLocationsPlaceholder(Locations);
                    }
                }
                else
                {
                    await Task.Delay(_singleItemDelayMilliSeconds);
                    Locations.Add(
                        new WidgetLocation()
                        {
                            Title = TranslationService.Translate("NoPreciseGeolocationTitle"),
                            Message = TranslationService.Translate("NoPreciseGeolocation"),
                            Glyph = "Ê",
                            ButtonText = TranslationService.Translate("WidgetLocationsOpenLocationSettings"),
                            ButtonGlyph = "Ê",
                            ButtonCommand = OpenGeoLocationsSettingsCommand
                        }
                    );
                }
            }
            else
            {
                await Task.Delay(_singleItemDelayMilliSeconds);
                Locations.Add(
                    new WidgetLocation()
                    {
                        Title = TranslationService.Translate("LocationWidgetLocationServiceDisabledTitle"),
                        Message = TranslationService.Translate("LocationWidgetLocationServiceDisabledMessage"),
                        Glyph = "Ê",
                        ButtonText = TranslationService.Translate("WidgetLocationsOpenLocationSettings"),
                        ButtonGlyph = "Ê",
                        ButtonCommand = OpenGeoLocationsSettingsCommand
                    }
                );
            }

        }
        catch (Exception e)
        {
            // Any failure replaces the partial list with one error tile, whose message ends with a
            // title chosen by IsExpandable.
            _logger.LogError(e, "NearbyLocationWidgetViewModel.Load()");
            // The inner try keeps a failure while building the error tile from escaping, so
            // IsLoading is still reset.
            try
            {
                Locations.Clear();
                Locations.Add(
                    new WidgetLocation()
                    {
                        Title = TranslationService.Translate("Error"),
                        Message = TranslationService.Translate("ErrorHandlerText") + " " +
                                  TranslationService.Translate(
                                      IsExpandable ? "ExpandableLocationWidgetTitle" : "Standorte")
                    }
                );
            }
            catch (Exception ex)
            {
                _extendedTracker.TrackException(ex);
                _logger.LogError(ex, "NearbyLocationWidgetViewModel.Load().Error");
            }
        }
        finally
        {
            IsLoading = false;
        }
    }

    /// <summary>
    /// Unknown or null codes fall back to the generic search title; "001PST" and "001AG-PICK" share
    /// a title.
    /// </summary>
    protected string TitleForLocationType(string type)
    {
        return type switch
        {
            "001PST" => TranslationService.Translate("NextPoststelle"),
            "003BE" => TranslationService.Translate("NextBriefeinwurf"),
            "004PSTMAT" => TranslationService.Translate("NextPostomat"),
            "001AG-PICK" => TranslationService.Translate("NextPoststelle"),
            "001MP24" => TranslationService.Translate("NextDalmeNix24"),
            _ => TranslationService.Translate("StandortSucheTitle"),
        };
    }

    /// <summary>
    /// "001AG-PICK" has no entry here, so it gets the default glyph even though it shares a title
    /// with "001PST".
    /// </summary>
    protected string GlyphForType(string type)
    {
        return type switch
        {
            "001PST" => "4",
            "003BE" => "\"",
            "004PSTMAT" => "ą",
            "001MP24" => "õ",
            _ => "Ķ",
        };
    }

    protected void UpdateOpeningAndDistance(WidgetLocation widgetLocation, bool isReadyToUseGeoLocation)
    {
        // Hint, error and placeholder tiles carry no Location and are left untouched.
        if (widgetLocation.Location == null) return;

        _logger.LogTrace("UpdateLocations() location " + widgetLocation.LocationName);
        var z = widgetLocation.Location;
        try
        {
            // Called before OpenType, OpenedUpToShow and OpenedUp are read, since all three feed
            // the texts below.
            z.UpdateOpeningHours();
            var openText =
                OpenTypeAccessibilityUtility.ConvertToOpenStatusToReadableString(z.OpenType, TranslationService);
            // The visible and accessible opening texts share openText but use different time
            // parts: OpenedUpToShow here and a spoken form of OpenedUp below.
            widgetLocation.Opening = openText + " " +
                                     widgetLocation.Location.OpenedUpToShow;
            widgetLocation.Distance = widgetLocation.Location.DistanceToShow;
            widgetLocation.DistanceAccessible =
                DistanceAccessibilityUtility.ConvertToReadableDistance(widgetLocation.Location.Distance,
                    Business.Models.Location.Location.HomeLocation, _currentAppContext.CurrentCulture,
                    TranslationService);
            // Needs both the readiness flag and a precise static HomeLocation, so an imprecise fix
            // hides geolocation-dependent parts even when access is granted.
            widgetLocation.IsGeoLocationAvailable = isReadyToUseGeoLocation &&
                                                    Business.Models.Location.Location.HomeLocation.IsPreciseLocation;
            var timeText = TimeSpanAccessibilityUtility.OpenedUpTimeAccessible(z.OpenedUp, TranslationService);
            widgetLocation.OpeningAccessible = openText + " " + timeText;
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
        }
        catch (Exception exception)
        {
            // Circuit-breaker isolation above is ignored silently, while other errors are logged
            // and tracked. In both cases the tile keeps whatever fields were set before the
            // failure.
            _logger.LogError(exception,
                "Failed to set location's opening and distance information!");
            _extendedTracker.TrackException(exception);
        }
    }
}
