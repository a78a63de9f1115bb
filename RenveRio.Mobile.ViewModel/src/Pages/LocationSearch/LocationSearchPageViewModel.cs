/*
 * Shows points of interest for the visible map region as pins and as a list. The constructor sets
 * up two pipelines: one opens the details of a row picked in the list, and one reloads the region
 * through LoadRegion after MapRegion changes. Both pipelines stay idle until LoadMap has set
 * InitialLoadDone. LoadRegion stores Locations and DisplayedAggregates, and UpdateResults rebuilds
 * Results from them through BuildResults. CenterMap, Search and ZoomOnAggregate only set MapRegion
 * and leave the reload to the region pipeline, while the filter sheet reloads by itself.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Maps;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Services.Location;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;
using Location = RenveRio.Mobile.Business.Models.Location.Location;
using MapPosition = Microsoft.Maui.Devices.Sensors.Location;

namespace RenveRio.Mobile.ViewModel.Pages.LocationSearch;

/// <summary>
/// The location finder: locations and clusters of the visible map region for the active filter
/// categories, shown as pins on the map and as a list sorted by distance.
/// </summary>
public partial class LocationSearchPageViewModel : BaseViewModel
{
    /// <summary>
    /// Radius of the region shown around the user or a preset location.
    /// </summary>
    private const double DefaultRadiusMeters = 2000;
    /// <summary>
    /// Radius around a preset location, and the smallest span allowed when the region is widened to
    /// include the user as well.
    /// </summary>
    private const double LocationRadiusMeters = 500;

    private readonly ILogger<LocationSearchPageViewModel> _logger;
    private readonly ILocationServiceModel _locationServiceModel;
    private readonly ILocationSearchService _locationSearchService;
    private readonly ILocationService _locationService;
    private readonly IBottomSheetService _bottomSheetService;

    /// <summary>
    /// An empty collection means no filter: LoadRegion then asks for every category, and Search
    /// passes an empty type array.
    /// </summary>
    private IReadOnlyCollection<PoiCategory> _activeCategories = [];
    /// <summary>
    /// Last known position. CenterMap keeps the old value when a new lookup gives null.
    /// </summary>
    private GpsDto? _userPosition;

    /// <summary>
    /// Set before the first load, it is a preset location that shapes the initial region. After the
    /// load, in the list tab, setting it opens that location's details.
    /// </summary>
    [Reactive] private LocationCellViewModel? _currentLocation;
    [Reactive] private bool _showUserLocationInMapSpan = true;
    /// <summary>
    /// Stays false while LoadMap sets the first MapRegion, so the region pipeline ignores that
    /// change and LoadMap loads the region itself.
    /// </summary>
    [Reactive] private bool _initialLoadDone;
    [Reactive] private LocationSearchViewType _selectedTab = LocationSearchViewType.MapView;
    [Reactive] private bool _showTabbar = true;
    [Reactive] private bool _showOnlyOpenLocations;
    /// <summary>
    /// Count of _activeCategories, updated wherever they change.
    /// </summary>
    [Reactive] private int _activeFilters;
    [Reactive] private MapSpan? _mapRegion;
    [Reactive] private IReadOnlyCollection<Location>? _locations;
    [Reactive] private IReadOnlyCollection<Aggregate>? _displayedAggregates;
    [Reactive] private IReadOnlyCollection<ILocationSearchResultViewModel> _results = [];
    [Reactive] private string? _searchText;
    [Reactive] private bool _showLoadingIndicator;
    /// <summary>
    /// Set by Search from the screen reader state.
    /// </summary>
    [Reactive] private bool _setSemanticFocusOnList;

    [Reactive] private ReactiveCommand<Unit, Unit> _loadMapCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _centerMapCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _showOnlyOpenedLocationsCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _openFilterCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _searchCommand;
    /// <summary>
    /// Returns the loaded location whose Id equals the pin's id, or null.
    /// </summary>
    [Reactive] private ReactiveCommand<string, Location?> _pinSelectedCommand;
    /// <summary>
    /// Zooms in on a tapped cluster through ZoomOnAggregate.
    /// </summary>
    [Reactive] private ReactiveCommand<MapPosition, Unit> _loadPinsForAggregateCommand;

    public LocationSearchPageViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<LocationSearchPageViewModel>>();
        _locationServiceModel = serviceProvider.GetRequiredService<ILocationServiceModel>();
        _locationSearchService = serviceProvider.GetRequiredService<ILocationSearchService>();
        _locationService = serviceProvider.GetRequiredService<ILocationService>();
        _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();
        AnalyticsPageName = "location-finder-search";

        LoadMapCommand = CreateCommandFromTask(LoadMap);
        CenterMapCommand = CreateCommandFromTask(CenterMap);
        // Only filters the locations already loaded, so no service call is made.
        ShowOnlyOpenedLocationsCommand = CreateCommandFromTask(() =>
        {
            ShowOnlyOpenLocations = !ShowOnlyOpenLocations;
            UpdateResults();
        });
        OpenFilterCommand = CreateCommandFromTask(OpenFilter);
        SearchCommand = CreateCommandFromTask(Search);
        PinSelectedCommand = ReactiveCommand.Create<string, Location?>(
            id => Locations?.FirstOrDefault(location => location.Id == id)).DisposeWith(SubscriptionDisposables);
        // ReactiveUI passes a command's errors to its default exception handler when nothing
        // subscribes to ThrownExceptions, so both synchronous commands route them to
        // HandleExceptionAsync.
        PinSelectedCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                          .DisposeWith(SubscriptionDisposables);
        LoadPinsForAggregateCommand = ReactiveCommand.Create<MapPosition>(ZoomOnAggregate).DisposeWith(SubscriptionDisposables);
        LoadPinsForAggregateCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                                   .DisposeWith(SubscriptionDisposables);

        // A row picked in the list opens the location's details; the selection is then cleared so
        // the same row can be picked again. A location preset before the first load opens nothing.
        this.WhenAnyValue(vm => vm.CurrentLocation)
            .WhereNotNull()
            .Where(_ => InitialLoadDone && SelectedTab == LocationSearchViewType.List)
            .Select(cell => Observable.FromAsync(async () =>
            {
                // Concat starts each navigation only after the previous one has completed, so
                // picks are handled one at a time and in order.
                await NavigateTo("location-finder-detail", cell.Location);
                // Clearing the selection lets the same row fire the pipeline again on a later
                // pick.
                CurrentLocation = null;
            }))
            .Concat()
            .Subscribe()
            .DisposeWith(SubscriptionDisposables);

        // Moving the map reloads the visible region once the user stops panning.
        this.WhenAnyValue(vm => vm.MapRegion)
            .WhereNotNull()
            .Where(_ => InitialLoadDone)
            .Throttle(UserTypingThrottle)
            .ObserveOn(RxApp.MainThreadScheduler)
            .Select(region => Observable.FromAsync(() => LoadRegion(region)))
            .Switch()
            .Subscribe()
            .DisposeWith(SubscriptionDisposables);
    }

    /// <summary>
    /// Activates the given filter keys; without keys, the keys of the given filter group.
    /// </summary>
    public void PresetFilters(IReadOnlyCollection<string>? filters, FilterGroupType filterGroup)
    {
        // `filters?.Count > 0` is false for both null and empty, so either one falls back to the
        // group's keys.
        var keys = filters?.Count > 0 ? filters : _locationServiceModel.FilterKeysForCategory(filterGroup);
        // When neither source gives keys, no category is active, which LoadRegion treats as all
        // categories.
        _activeCategories = _locationServiceModel.PoiCategoriesWithKeys(keys ?? []);
        ActiveFilters = _activeCategories.Count;
    }

    /// <summary>
    /// The first region is the preset location, else the user's position (also taken as the
    /// origin of the distances).
    /// </summary>
    private async Task LoadMap()
    {
        // LoadMap is the only step that sets InitialLoadDone, and it does so in the finally block,
        // so the pipelines start working even when the load fails.
        ShowLoadingIndicator = true;
        try
        {
            _userPosition = await TryGetUserPosition();
            if (_userPosition is not null)
            {
                // The static HomeLocation values are only replaced when a position was found, so a
                // position found earlier stays in place otherwise.
                Location.HomeLocation = _userPosition;
                Aggregate.HomeLocation = _userPosition;
            }

            // Preset location with ShowUserLocationInMapSpan set gives the widened span. Preset
            // without it gives 500 m around the preset. No preset gives 2000 m around the user.
            // With no point at all, an existing MapRegion is used, and if that is null nothing
            // loads.
            var region = InitialRegion(CurrentLocation?.Position, CurrentLocation is null || ShowUserLocationInMapSpan ? _userPosition : null) ?? MapRegion;

            if (region is not null)
            {
                MapRegion = region;
                await LoadRegion(region);
            }
        }
        finally
        {
            ShowLoadingIndicator = false;
            InitialLoadDone = true;
        }
    }

    /// <summary>
    /// Around the preset location, widened to include the user when given; else around the user.
    /// </summary>
    private static MapSpan? InitialRegion(GpsDto? location, GpsDto? user)
    {
        // Example: latitudes 47.00 and 47.10 differ by 0.10, times 1.4 gives 0.14 degrees, which
        // adds 0.02 (a fifth of 0.10) on each side. Math.Max keeps two close or equal points from
        // giving a tiny or zero span.
        if (location is not null && user is not null)
        {
            // Both points plus a margin of a fifth of their distance on each side.
            var latitudeDegrees = Math.Abs(location.Latitude - user.Latitude) * 1.4;
            var longitudeDegrees = Math.Abs(location.Longitude - user.Longitude) * 1.4;
            var center = new MapPosition((location.Latitude + user.Latitude) / 2, (location.Longitude + user.Longitude) / 2);
            var minimum = MapSpan.FromCenterAndRadius(center, Distance.FromMeters(LocationRadiusMeters));
            return new MapSpan(center, Math.Max(latitudeDegrees, minimum.LatitudeDegrees), Math.Max(longitudeDegrees, minimum.LongitudeDegrees));
        }

        if (location is not null)
            return MapSpan.FromCenterAndRadius(new MapPosition(location.Latitude, location.Longitude), Distance.FromMeters(LocationRadiusMeters));

        // With no preset location and no user position there is no initial region.
        return user is null
            ? null
            : MapSpan.FromCenterAndRadius(new MapPosition(user.Latitude, user.Longitude), Distance.FromMeters(DefaultRadiusMeters));
    }

    private async Task CenterMap()
    {
        // Setting MapRegion below lets the region pipeline reload the visible area.
        _userPosition = await _locationService.GetPositionAsync(true) ?? _userPosition;
        if (_userPosition is null)
            return;

        MapRegion = MapSpan.FromCenterAndRadius(new MapPosition(_userPosition.Latitude, _userPosition.Longitude),
            Distance.FromMeters(DefaultRadiusMeters));
    }

    /// <summary>
    /// A failed lookup is only logged. The map then opens without a user position.
    /// </summary>
    private async Task<GpsDto?> TryGetUserPosition()
    {
        try
        {
            return await _locationService.GetPositionAsync();
        }
        catch (Exception e)
        {
            _logger.LogWarning(e, "LocationSearchPageViewModel.TryGetUserPosition()");
            return null;
        }
    }

    /// <summary>
    /// Loads the locations and clusters of a region for the active categories (all when none is
    /// active).
    /// </summary>
    private async Task LoadRegion(MapSpan region)
    {
        ShowLoadingIndicator = true;
        try
        {
            // The fallback takes every category the service model knows.
            var categories = _activeCategories.Count > 0 ? _activeCategories : _locationServiceModel.PoiCategories.Values.ToList();
            // The bounding box is the span around its centre. Example: centre latitude 47.00 with
            // 0.02 degrees gives latitudes 46.99 to 47.01.
            var data = await _locationServiceModel.GetMapLocationsAsync(
                region.Center.Latitude - region.LatitudeDegrees / 2,
                region.Center.Longitude - region.LongitudeDegrees / 2,
                region.Center.Latitude + region.LatitudeDegrees / 2,
                region.Center.Longitude + region.LongitudeDegrees / 2,
                categories, DateTime.Now);

            // A null answer becomes empty lists, so the list shows the no-location entry.
            Locations = data?.Locations ?? [];
            DisplayedAggregates = data?.Aggregates ?? [];
            UpdateResults();
        }
        catch (Exception e)
        {
            _logger.LogError(e, "LocationSearchPageViewModel.LoadRegion()");
            // Locations and DisplayedAggregates are left as they were when the call fails.
            await HandleServiceException(e);
        }
        finally
        {
            ShowLoadingIndicator = false;
        }
    }

    /// <summary>
    /// Rebuilds the list from the loaded locations and clusters.
    /// </summary>
    private void UpdateResults()
    {
        // Called after each load, after the open-only toggle and after a search that finds
        // nothing.
        Results = BuildResults(Locations ?? [], DisplayedAggregates ?? [], ShowOnlyOpenLocations,
            location => new LocationCellViewModel(location, ServiceProvider),
            aggregate => new LocationAggregateViewModel(aggregate, ServiceProvider));
    }

    /// <summary>
    /// The list: locations nearest first (only the open ones when asked), then the clusters nearest
    /// first; a no-location entry when both are empty; always the footer last.
    /// </summary>
    public static IReadOnlyCollection<ILocationSearchResultViewModel> BuildResults(
        IEnumerable<Location> locations, IEnumerable<Aggregate> aggregates, bool showOnlyOpenLocations,
        Func<Location, ILocationSearchResultViewModel> createCell,
        Func<Aggregate, ILocationSearchResultViewModel> createAggregate)
    {
        // Example: three locations of which one is open, with showOnlyOpenLocations set and two
        // clusters, give one cell, then two cluster entries, then the footer.
        var results = new List<ILocationSearchResultViewModel>();
        results.AddRange(locations
            .Where(location => !showOnlyOpenLocations || IsOpen(location.OpenType))
            .OrderBy(location => location.Distance)
            .Select(createCell));
        results.AddRange(aggregates.OrderBy(aggregate => aggregate.Distance).Select(createAggregate));

        // The no-location entry only appears when both parts are empty. Clusters alone suppress it
        // even if the open-only filter removed every location.
        if (results.Count == 0)
            results.Add(new NoLocationFoundResultViewModel());
        results.Add(new FooterResultViewModel());
        return results;
    }

    /// <summary>
    /// Open now: open, closing soon, round the clock, open up to a time or serviced now.
    /// </summary>
    public static bool IsOpen(OpenType openType) => openType is OpenType.Open or OpenType.CloseNow
        or OpenType.TwentyFourSeven or OpenType.OpenedUpTo or OpenType.ServicedNow;

    /// <summary>
    /// Moves the map to the first place found for the search text; the reload follows the region.
    /// </summary>
    private async Task Search()
    {
        // Blank text leaves the map and the list unchanged.
        if (string.IsNullOrWhiteSpace(SearchText))
            return;

        ShowLoadingIndicator = true;
        try
        {
            // Types are taken from the active categories and deduplicated, since categories may
            // share types.
            var types = _activeCategories.SelectMany(category => category.Types).Distinct().ToArray();
            // Only the first result of the reply is used.
            var found = (await _locationSearchService.GetSearchResultsAsync(SearchText.Trim(), 1, types))?.FirstOrDefault();
            // Nothing found empties the loaded data, so the list shows only the no-location entry
            // and the footer.
            if (found is null)
            {
                Locations = [];
                DisplayedAggregates = [];
                UpdateResults();
                return;
            }

            // Lets the view move screen-reader focus to the list after a search.
            SetSemanticFocusOnList = PlatformFeatures.IsScreenReaderEnabled();
            // A bounding box is covered exactly. Example: latitudes 46.9 to 47.1 give centre 47.0
            // and a span of 0.2 degrees. Without a box, the region is 2000 m around the found
            // position.
            MapRegion = found.BboxFrom is not null && found.BboxTo is not null
                ? new MapSpan(new MapPosition((found.BboxFrom.Latitude + found.BboxTo.Latitude) / 2, (found.BboxFrom.Longitude + found.BboxTo.Longitude) / 2),
                    Math.Abs(found.BboxTo.Latitude - found.BboxFrom.Latitude), Math.Abs(found.BboxTo.Longitude - found.BboxFrom.Longitude))
                : MapSpan.FromCenterAndRadius(new MapPosition(found.Position.Latitude, found.Position.Longitude), Distance.FromMeters(DefaultRadiusMeters));
        }
        catch (Exception e)
        {
            _logger.LogError(e, "LocationSearchPageViewModel.Search()");
            await HandleServiceException(e);
        }
        finally
        {
            ShowLoadingIndicator = false;
        }
    }

    /// <summary>
    /// Zooms in on a cluster: the region is centred on it with half the current size.
    /// </summary>
    private void ZoomOnAggregate(MapPosition position)
    {
        // Example: a 0.04 by 0.06 degree region becomes 0.02 by 0.03 degrees, centred on the
        // cluster. With no region yet, the map shows 2000 m around the cluster.
        var current = MapRegion;
        MapRegion = current is null
            ? MapSpan.FromCenterAndRadius(position, Distance.FromMeters(DefaultRadiusMeters))
            : new MapSpan(position, current.LatitudeDegrees / 2, current.LongitudeDegrees / 2);
    }

    /// <summary>
    /// Opens the filter sheet with one group per filter group type; applying takes the active
    /// categories and reloads the region.
    /// </summary>
    private async Task OpenFilter()
    {
        // Groups whose keys match no category are left out of the sheet. TitleKey is a translation
        // key built from the enum name.
        var groups = Enum.GetValues<FilterGroupType>()
            .Select(type => new FilterGroup
            {
                Key = type,
                TitleKey = $"LocationFilterGroup_Title_{type}",
                PoiCategories = _locationServiceModel.PoiCategoriesWithKeys(_locationServiceModel.FilterKeysForCategory(type))
            })
            .Where(group => group.PoiCategories.Count > 0)
            .ToList();

        var popup = new LocationSearchFiltersPopupViewModel(groups, ServiceProvider,
            TranslationService.Translate("LocationSearch_OpenFilters"),
            TranslationService.Translate("Reset"),
            TranslationService.Translate("OK"));

        // Each category in the sheet starts with its current state, so the sheet reflects the
        // active filter.
        foreach (var category in popup.FilterGroups.SelectMany(group => group.PoiCategories))
            category.IsActive = _activeCategories.Contains(category.PoiCategory);
        popup.ActiveFiltersCount = _activeCategories.Count;

        // Runs when the user applies the filters. Distinct removes a category listed in more than
        // one group.
        popup.RunFilters = async () =>
        {
            _activeCategories = popup.FilterGroups.SelectMany(group => group.PoiCategories)
                .Where(category => category.IsActive)
                .Select(category => category.PoiCategory)
                .Distinct()
                .ToList();
            ActiveFilters = _activeCategories.Count;
            // The region is unchanged, so the region pipeline would not fire, and the reload is
            // started here instead.
            if (MapRegion is not null)
                await LoadRegion(MapRegion);
        };

        // The filter sheet opens full height and the user can cancel it. The screen name is the
        // page's analytics name.
        await _bottomSheetService.DisplayBottomUp(new BottomSheetMessage(BottomSheetConstants.LocationSearchFilters,
            TranslationService.Translate("LocationSearch_OpenFilters"), DetentDefinition.FULL, popup, isCancelable: true,
            screenName: AnalyticsPageName));
    }
}
