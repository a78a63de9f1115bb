/*
 * Feeds a dashboard carousel that shows either nearby locations or favorite locations, switched by
 * IsNearbyLocations. Load fills the base class's Locations and then Favorites, and only then
 * copies the chosen set into DisplayedLocations, which is the collection the view shows. While
 * ListenToTicker is true, two ticker callbacks keep the data current: one refreshes locations and
 * favorite opening and distance data, the other re-sorts favorites after a new geolocation. A
 * change in the favorite dataset reloads Favorites and rebuilds the display.
 * IsReadyToUseGeoLocation is shared by all these paths and decides whether favorites are ordered
 * by distance or by zip.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Favorites;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.ViewModel.Utilities;
using DynamicData.Binding;
using Location = RenveRio.Mobile.Business.Models.Location.Location;

namespace RenveRio.Mobile.ViewModel.Widgets;

public partial class LocationWidgetViewModel : BaseLocationWidgetViewModel
{
    private readonly IFavoriteModel _favoriteModel;
    private readonly IAvailabilityService _availabilityService;
    private readonly ILogger<LocationWidgetViewModel> _logger;
    /// <summary>
    /// Chooses which locations FilterLocationByTypeAndDashboardType lets through.
    /// </summary>
    private readonly EDashboardType _dashboardType;
    private long FavoriteTickerCount { get; set; }

    /// <summary>
    /// Holds one entry per favorite, or a single placeholder entry when there are none or loading
    /// failed.
    /// </summary>
    [Reactive]
    private ObservableCollectionExtended<WidgetLocation> _favorites = new();

    /// <summary>
    /// Always rebuilt as a whole from either Locations or Favorites, never edited item by item, so
    /// it only reflects them as of the last rebuild.
    /// </summary>
    [Reactive]
    private ObservableCollectionExtended<WidgetLocation> _displayedLocations = new();

    [Reactive]
    private bool _isNearbyLocations = true; // true if Locations

    public LocationWidgetViewModel(IServiceProvider serviceProvider, EDashboardType dashboardType) : base(serviceProvider)
    {
        _favoriteModel = serviceProvider.GetRequiredService<IFavoriteModel>();
        _availabilityService = serviceProvider.GetRequiredService<IAvailabilityService>();
        _logger = serviceProvider.GetRequiredService<ILogger<LocationWidgetViewModel>>();
        _dashboardType = dashboardType;

        // Reacts to changes in IsNearbyLocations and calls the appropriate method
        this.ObservableForProperty(x => x.IsNearbyLocations, skipInitial: true)
            .Subscribe(_ => { TypeOfLocationsSelected(); }).DisposeWith(SubscriptionDisposables);

        // The first callback refreshes the location data and recomputes favorite opening and
        // distance fields; it is disposed together with the view model's other subscriptions.
        _tickerService.Add(
            0,
            async _ =>
            {
                if (ListenToTicker)
                {
                    await UpdateLocations();
                }
            }, SubscriptionDisposables);
        // The second callback re-sorts favorites; it changes nothing unless a usable geolocation
        // is found.
        _tickerService.Add(
            10,
            async _ =>
            {
                if (ListenToTicker)
                {
                    await SortFavorites();
                }
            }, SubscriptionDisposables);

        // LoadFavorites must finish before SetDisplayedLocations runs, or the display would copy
        // the old or half-cleared favorites list.
        _favoriteModel.DatasetChanged += async (_, _) =>
        {
            await LoadFavorites();
            SetDisplayedLocations();
        };
    }

    /// <summary>
    /// Favorites are loaded after locations, and the displayed list is built last so it copies both
    /// finished collections.
    /// </summary>
    public override async Task Load()
    {
        IsLoading = true;
        await LoadLocations();
        await LoadFavorites();
        SetDisplayedLocations();
        IsLoading = false;
    }

    /// <summary>
    /// Replaces DisplayedLocations on the UI dispatcher with the set IsNearbyLocations selects;
    /// suspending notifications gives the view one reset instead of one event per item. The catch
    /// only sees exceptions thrown by Dispatch itself, and then shows a single error entry instead.
    /// </summary>
    private void SetDisplayedLocations()
    {
        _logger.LogInformation($"NearbyLocationWidgetViewModel.SetDisplayedLocations()");

        try
        {
            Dispatcher.Dispatch(() =>
            {
                using (DisplayedLocations.SuspendNotifications())
                {
                    DisplayedLocations.Clear();
                    DisplayedLocations.AddRange(IsNearbyLocations ? Locations : Favorites);
                }
            });
        }
        catch (Exception exception)
        {
            _logger.LogError(exception, $"NearbyLocationWidgetViewModel.SetDisplayedLocations()");
            try
            {
                // Carousel animation is off while the list is swapped and turned back on
                // afterwards.
                IsCarouselAnimationEnabled = false;
                DisplayedLocations.Clear();
                DisplayedLocations.Add(
                    new WidgetLocation
                    {
                        Title = TranslationService.Translate("Error"),
                        Message = TranslationService.Translate("ErrorHandlerText") + " " +
                                  TranslationService.Translate(IsExpandable
                                      ? "ExpandableLocationWidgetTitle"
                                      : "Standorte")
                    });
                IsCarouselAnimationEnabled = true;
            }
            catch (Exception exception2)
            {
                // If even the error entry cannot be built, the exception is only tracked and
                // logged.
                _extendedTracker.TrackException(exception2);
                _logger.LogError(exception2,
                    $"NearbyLocationWidgetViewModel.SetDisplayedLocations().Error");
            }
        }
    }

    /// <summary>
    /// Rebuilds Favorites from the favorite model. It refreshes geolocation readiness, creates one
    /// WidgetLocation per favorite, fills opening and distance data, sorts the list and adds it in
    /// one batch. An empty result or any exception leaves only the placeholder entry, and IsLoading
    /// is reset on every path.
    /// </summary>
    private async Task LoadFavorites()
    {
        _logger.LogInformation($"LocationWidgetViewModel.LoadFavorites()");

        try
        {
            IsLoading = true;
            Favorites.Clear();
            IsReadyToUseGeoLocation = await _availabilityService.IsReadyToUseGeoLocation(false, false);
            List<LocationFavorit> favorites = await _favoriteModel.GetLocationFavorites();
            // Waits the base class's single-item delay when zero or one favorite comes back.
            if (favorites.Count <= 1)
            {
                await Task.Delay(_singleItemDelayMilliSeconds);
            }

            if (favorites is not null && favorites.Count > 0)
            {
                List<WidgetLocation> newLocations = [];

                foreach (LocationFavorit favorite in favorites)
                {
                    Location location = favorite.Loc;

                    // Tapping the entry opens the location detail and the button starts a route;
                    // both commands get the Location itself as their parameter.
                    WidgetLocation widgetLocation = new()
                    {
                        Location = location,
                        Title = TitleForFavoriteType(location.TypeName),
                        LocationName = location.NameAndAdditionalName,
                        Street = location.Address?.Street,
                        ZipAndCity = location.Address?.ZipAndCity,
                        Glyph = GlyphForType(location.TypeName),
                        IsClosed = location.OpenType == OpenType.Closed,
                        ButtonText = TranslationService.Translate("Route"),
                        ButtonGlyph = "Ķ",
                        ButtonCommand = RouteToLocationCommand,
                        ButtonCommandParameter = location,
                        Command = NavigateToDetailCommand,
                        CommandParameter = location,
                        IsGeoLocationAvailable = IsReadyToUseGeoLocation
                    };

                    UpdateOpeningAndDistance(
                        widgetLocation,
                        IsReadyToUseGeoLocation);

                    newLocations.Add(widgetLocation);
                }

                // With geolocation, entries at 2.5 and 0.8 end up as 0.8 first; without it they
                // are ordered by zip. List.Sort is not stable, so entries that compare equal can
                // change order.
                newLocations.Sort(IsReadyToUseGeoLocation ? CompareByDistance : CompareByZip);
                using (Favorites.SuspendNotifications())
                {
                    Favorites.AddRange(newLocations);
                }
            }
            else
            {
                AddNoFavorites();
            }
        }
        catch (Exception ex)
        {
            _extendedTracker.TrackException(ex);
            _logger.LogError(ex, $"LocationWidgetViewModel.LoadFavorites()");
            AddNoFavorites();
        }
        finally
        {
            IsLoading = false;
        }
    }

    /// <summary>
    /// Replaces Favorites with one message entry; Distance is set to empty so no distance text is
    /// shown.
    /// </summary>
    private void AddNoFavorites()
    {
        try
        {
            IsCarouselAnimationEnabled = false;
            Favorites.Clear();
            Favorites.Add(
                new WidgetLocation
                {
                    Title = TranslationService.Translate("WidgetFavoritenTitle"),
                    Message = TranslationService.Translate("NoFavoritesAvailable"),
                    Distance = string.Empty
                });
            IsCarouselAnimationEnabled = true;
        }
        catch (Exception exception2)
        {
            _extendedTracker.TrackException(exception2);
            _logger.LogError(exception2, $"LocationWidgetViewModel.AddNoFavorites()");
        }
    }

    /// <summary>
    /// Sorts ascending by Location.Distance and treats an entry without a Location as equal to any
    /// other.
    /// </summary>
    private static int CompareByDistance(WidgetLocation a, WidgetLocation b)
    {
        if (a.Location is not null && b.Location is not null)
        {
            return a.Location.Distance.CompareTo(b.Location.Distance);
        }

        return 0; // If either is null, consider them equal in this context
    }

    /// <summary>
    /// Orders by the Zip values' own CompareTo and returns 0 when either entry lacks a Location or
    /// an Address.
    /// </summary>
    private static int CompareByZip(WidgetLocation a, WidgetLocation b)
    {
        if (a.Location?.Address is not null)
        {
            if (b.Location?.Address is not null)
            {
                return a.Location.Address.Zip.CompareTo(b.Location.Address.Zip);
            }
        }

        return 0; // If either is null, consider them equal in this context
    }

    /// <summary>
    /// Runs only when geolocation is ready and UpdateGeoLocation succeeds. It stores the new
    /// position as the home location on both Aggregate and Location, re-sorts a copy of Favorites,
    /// refills the collection in one batch and rebuilds the display.
    /// </summary>
    private async Task SortFavorites()
    {
        IsReadyToUseGeoLocation = await _availabilityService.IsReadyToUseGeoLocation(false, false);

        if (IsReadyToUseGeoLocation && await UpdateGeoLocation())
        {
            // associate new geolocation data to location
            Aggregate.HomeLocation = GeoLocation;
            Location.HomeLocation = Aggregate.HomeLocation;

            List<WidgetLocation> list = Favorites.ToList();
            // Sorting by distance needs a precise location as well; otherwise zip order is used.
            list.Sort(IsReadyToUseGeoLocation && GeoLocation is not null && GeoLocation.IsPreciseLocation
                ? CompareByDistance
                : CompareByZip);

            using (Favorites.SuspendNotifications())
            {
                Favorites.Clear();
                Favorites.AddRange(list);
            }
            SetDisplayedLocations();
        }
    }

    /// <summary>
    /// Overview accepts every location, Send rejects one type code, Receive accepts only one code,
    /// and any other dashboard type accepts none.
    /// </summary>
    protected override bool FilterLocationByTypeAndDashboardType(Location location)
    {
        return _dashboardType switch
        {
            EDashboardType.Overview => true,
            EDashboardType.Send => location.TypeName != "004PSTMAT",
            EDashboardType.Receive => location.TypeName == "001PST",
            _ => false
        };
    }

    /// <summary>
    /// The placeholder's tap and button both use the detail command, and the tap passes a null
    /// parameter.
    /// </summary>
    protected override void AddNoLocationsPlaceholder(IList<WidgetLocation> locations)
    {
        locations.Add(
            new WidgetLocation
            {
                Title = TitleForLocationType(string.Empty),
                Message = TranslationService.Translate("KlickenSieHier"),
                Glyph = "ñ",
                Distance = string.Empty,
                Command = NavigateToDetailCommand,
                CommandParameter = null,
                ButtonText = TitleForLocationType(string.Empty),
                ButtonGlyph = "B",
                ButtonCommand = NavigateToDetailCommand
            }
        );
    }

    /// <summary>
    /// Maps a favorite's type code to a translated card title; unknown codes get the generic
    /// favorite title.
    /// </summary>
    private string TitleForFavoriteType(string type)
    {
        return type switch
        {
            "001PST" => TranslationService.Translate("LocationFilterKey_Title_Branch"),
            "003BE" => TranslationService.Translate("LocationFilterKey_Title_LetterBox"),
            "004PSTMAT" => TranslationService.Translate("LocationFilterKey_Title_Postomat"),
            "001HS" => TranslationService.Translate("LocationFilterKey_Title_HomeDeliveryService"),
            "001AG-PICK" => TranslationService.Translate("LocationFilterKey_Title_Pickpost"),
            "001PFFIL" => TranslationService.Translate("LocationFilterKey_Title_Postfinance"),
            "001MP24" => TranslationService.Translate("LocationFilterKey_Title_DalmeNix24"),
            _ => TranslationService.Translate("LocationDetailFavorite")
        };
    }

    /// <summary>
    /// Runs on each IsNearbyLocations change after the first value and rebuilds the display
    /// synchronously, without the dispatcher or error fallback that SetDisplayedLocations uses.
    /// </summary>
    private void TypeOfLocationsSelected()
    {
        IsCarouselAnimationEnabled = false;
        using (DisplayedLocations.SuspendNotifications())
        {
            DisplayedLocations.Clear();
            DisplayedLocations.AddRange(IsNearbyLocations ? Locations : Favorites);
        }

        IsCarouselAnimationEnabled = true;
    }

    /// <summary>
    /// After the base refresh, each favorite's opening and distance fields are recomputed with the
    /// current geolocation flag; their order stays as it is until SortFavorites runs.
    /// </summary>
    protected override async Task UpdateLocations()
    {
        await base.UpdateLocations();

        foreach (WidgetLocation widget in Favorites)
        {
            UpdateOpeningAndDistance(widget, IsReadyToUseGeoLocation);
        }
    }
}
