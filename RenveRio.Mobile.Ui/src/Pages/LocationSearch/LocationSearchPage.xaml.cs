/*
 * Builds the location search screen in code and binds it to LocationSearchPageViewModel: an alert
 * view, a search bar, a map/list tab switch, a result list, a map with location and cluster pins,
 * a locate-me button and two filter buttons. The constructor applies optional parameters to the
 * view model, builds the controls and starts map loading, but the map control is created only
 * after the view model reports InitialLoadDone. SetupBindings keeps the map pins in step with the
 * view model's Locations and DisplayedAggregates by comparing pin ids with incoming ids, and it
 * attaches or detaches click handlers as pins come and go. Tapping a location pin opens a bottom
 * sheet, and closing that sheet resets the pin through Sheet_Dismissed. _selectedPinLocationId
 * ties pin clicks, sheet dismissal and pin recreation together, and _aggregatesVersion drops
 * cluster passes that a newer emission has replaced.
 */
using CommunityToolkit.Maui.Markup;
using DynamicData;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Controls.Maps;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.LocationSearch;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls.Maps;
using Microsoft.Maui.Maps;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using Map = Microsoft.Maui.Controls.Maps.Map;

namespace RenveRio.Mobile.Ui.Pages.LocationSearch;

public partial class LocationSearchPage : BasePage<LocationSearchPageViewModel>
{
    #region - Fields -

    private readonly IImageService _imageService;
    private readonly IBottomSheetService _bottomUpService;
    private SegmentedButtonsView _tabBarView;
    private Map _map;
    private Grid _mapWrapper;
    private ListView _list;
    /// <summary>
    /// Id of the location whose pin is highlighted while its bottom sheet is open. OnPinClicked
    /// sets it, and Sheet_Dismissed or an empty PinSelectedCommand result clears it. New location
    /// pins compare against it so a recreated pin keeps its active look.
    /// </summary>
    private string _selectedPinLocationId;
    /// <summary>
    /// Raised by one on each DisplayedAggregates emission; a pass keeps its own value across the
    /// image awaits and adds pins only if no later emission has raised the counter.
    /// </summary>
    private int _aggregatesVersion;
    private VerticalStackLayout UpperPageContent { get; set; }
    private Grid SearchBarGrid { get; set; }
    private SearchView SearchView { get; set; }
    private VerticalStackLayout _verticalStackLayout;

    #endregion

    /// <summary>
    /// parameters is optional; without it the view model keeps its own defaults for current
    /// location, map span behaviour and filters.
    /// </summary>
    public LocationSearchPage(IServiceProvider serviceProvider, LocationSearchPageParameters? parameters = null) : base(serviceProvider)
    {
        _imageService = serviceProvider.GetRequiredService<IImageService>();
        _bottomUpService = serviceProvider.GetRequiredService<IBottomSheetService>();
        
        Title = TranslationService.Translate("LocationSearch_PageTitle");

        // The view model must be resolved before the parameters below are applied to it, and
        // before any Bind call that reads its properties.
        ViewModel = serviceProvider.GetRequiredService<LocationSearchPageViewModel>();

        if (parameters is not null)
        {
            // A null parameter location leaves CurrentLocation null; otherwise the location is
            // wrapped together with the service provider.
            ViewModel.CurrentLocation = parameters.Location == null ? null : new(parameters.Location, serviceProvider);
            ViewModel.ShowUserLocationInMapSpan = parameters.ShowUserLocationInMapSpan;

            ViewModel.PresetFilters(parameters.Filters, parameters.FilterGroup);
        }

        // The order is required: SetupLayout places UpperPageContent and _list, so both must exist
        // first, and SetupBindings reads SearchView, which SetupUpperPageContent creates.
        SetupUpperPageContent();
        SetupList();
        SetupLayout();
        SetupBindings();

        // Turns off the list scrollbar when a screen reader is on.
        if (PlatformFeatures.IsScreenReaderEnabled())
        {
            _list.VerticalScrollBarVisibility = ScrollBarVisibility.Never;
        }

        // A ReactiveCommand runs only when the observable from Execute is subscribed, so the empty
        // Subscribe is what starts map loading; the subscription is disposed with the page.
        ViewModel.LoadMapCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);

        // The map is built on the main thread each time InitialLoadDone turns true. Until then
        // _map is null and the pin subscriptions return early, so pins first appear with the next
        // Locations or DisplayedAggregates change.
        ViewModel.WhenAnyValue(p => p.InitialLoadDone)
            .Where(loaded => loaded)
            .ObserveOn(RxApp.MainThreadScheduler)
            .Subscribe(loaded => SetupMap())
            .DisposeWith(SubscriptionDisposables);
    }
    
    private void SetupLayout()
    {
        // Three rows: row 0 holds the search area. The list panel and the map wrapper both span
        // rows 1 and 2, and SelectedTab decides which one shows. The locate-me button sits over
        // row 1 and the filter bar over row 2, and because later children draw on top, both
        // overlay the map or list.
        Content = new Grid
        {
            RowSpacing = 0,
            ColumnSpacing = 0,
            RowDefinitions = Rows.Define(
                Auto, Star, Auto),
            Children =
            {
                UpperPageContent.Row(0),
                new Grid
                {
                    RowSpacing = 0,
                    RowDefinitions = Rows.Define(Auto, Star),
                    Children =
                    {
                        new Separator().Row(0),
                        _list.Row(1),
                    }
                }.Row(1).RowSpan(2).Bind(VisualElement.IsVisibleProperty,
                    path: nameof(ViewModel.SelectedTab),
                    convert: (LocationSearchViewType type) => type == LocationSearchViewType.List),
                new Grid
                {
                    RowDefinitions = Rows.Define(Star),
                    ColumnDefinitions = Columns.Define(Star)
                }.Assign(out _mapWrapper).Row(1).RowSpan(2).Bind(VisualElement.IsVisibleProperty,
                    path: nameof(ViewModel.SelectedTab),
                    convert: (LocationSearchViewType type) => type == LocationSearchViewType.MapView),
                SetupLocateMeView().Row(1).Bind(VisualElement.IsVisibleProperty,
                    path: nameof(ViewModel.SelectedTab),
                    convert: (LocationSearchViewType type) => type == LocationSearchViewType.MapView),
                SetupFiltersView().Row(2)
            }
        };
    }

    /// <summary>
    /// Round 40 by 40 button in the top-right corner of the map area; its colors follow the app
    /// theme, and a tap runs CenterMapCommand.
    /// </summary>
    private View SetupLocateMeView() =>
        new Frame
            {
                Margin = new Thickness(0, 10, 10, 0),
                Padding = new Thickness(10),
                WidthRequest = 40,
                HeightRequest = 40,
                CornerRadius = 20,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.End,
                HasShadow = false,
                Content = new PostIcon
                {
                    GlyphSize = 20, Glyph = "{"
                }.AppThemeColorBinding(PostIcon.GlyphColorProperty, AppColors.Black, AppColors.White)
            }.AppThemeColorBinding(BackgroundColorProperty, AppColors.White, AppColors.Black)
            .AppThemeColorBinding(Microsoft.Maui.Controls.Frame.BorderColorProperty, AppColors.Black80, AppColors.White)
            .BindTapGesture(nameof(ViewModel.CenterMapCommand));

    /// <summary>
    /// Two centered buttons side by side. The open-locations toggle shows its glyph, a darker
    /// stroke and stronger text only while ShowOnlyOpenLocations is true, and its screen reader
    /// text adds the enabled or disabled word. The filter button turns darker once ActiveFilters is
    /// above zero and shows that count on its badge.
    /// </summary>
    private Grid SetupFiltersView() =>
        new()
        {
            ColumnDefinitions = Columns.Define(Auto, Auto),
            ColumnSpacing = 8,
            HorizontalOptions = LayoutOptions.Center,
            Padding = new Thickness(25, 30),
            Children =
            {
                new PostIconButton
                {
                    CornerRadius = 30,
                    GlyphColor = AppColors.AccentBlue,
                    GlyphSize = 25,
                    Text = TranslationService.Translate("LocationSearch_ShowOpenLocations"),
                    MinimumWidthRequest = 160,
                    HasBorder = true,
                    HasShadow = true,
                    WidgetBackgroundColor = AppColors.White,
                    WidgetBackgroundColorDark = AppColors.Black
                }.Bind(PostIconButton.GlyphProperty, nameof(ViewModel.ShowOnlyOpenLocations), convert: (bool showOnly) => showOnly ? "N" : string.Empty)
                 .Bind(Border.StrokeProperty, nameof(ViewModel.ShowOnlyOpenLocations), convert: (bool showOnly) => showOnly ? AppColors.Black80.ToBrush() : AppColors.Black40.ToBrush())
                 .Bind(WidgetButton.TextColorProperty, nameof(ViewModel.ShowOnlyOpenLocations), convert: (bool showOnly) => showOnly ? AppColors.Black : AppColors.Black60)
                 .Bind(WidgetButton.TextColorDarkProperty, nameof(ViewModel.ShowOnlyOpenLocations), convert: (bool showOnly) => showOnly ? AppColors.White : AppColors.LightGrey)
                 .Bind(WidgetButton.CommandProperty, nameof(ViewModel.ShowOnlyOpenedLocationsCommand))
                 .Bind(WidgetButton.SemanticDescriptionProperty, nameof(ViewModel.ShowOnlyOpenLocations), convert: (bool showOnly) => showOnly
                       ? TranslationService.Translate("LocationSearch_ShowOpenLocations") + " " + TranslationService.Translate("A11YEnabled")
                       : TranslationService.Translate("LocationSearch_ShowOpenLocations") + " " + TranslationService.Translate("A11YDisabled"))
                    .Column(0),
                new BadgeButton
                {
                    CornerRadius = 30,
                    Text = TranslationService.Translate("LocationSearch_OpenFilters"),
                    MinimumWidthRequest = 160,
                    HasBorder = true,
                    HasShadow = true,
                    WidgetBackgroundColor = AppColors.White,
                    WidgetBackgroundColorDark = AppColors.Black
                }.Bind(Border.StrokeProperty, nameof(ViewModel.ActiveFilters),
                       convert: (int activeFilters) => activeFilters > 0 ? AppColors.Black80.ToBrush() : AppColors.Black40.ToBrush())
                 .Bind(WidgetButton.TextColorProperty, nameof(ViewModel.ActiveFilters), convert: (int activeFilters) => activeFilters > 0 ? AppColors.Black : AppColors.Black60)
                 .Bind(WidgetButton.TextColorDarkProperty, nameof(ViewModel.ActiveFilters), convert: (int activeFilters) => activeFilters > 0 ? AppColors.White : AppColors.LightGrey)
                 .Bind(BadgeButton.CounterProperty, nameof(ViewModel.ActiveFilters))
                 .Bind(WidgetButton.CommandProperty, nameof(ViewModel.OpenFilterCommand))
                    .Column(1)
            }
        };

    /// <summary>
    /// Stacks, from the top, an alert view limited to the location search service type, the search
    /// bar and the tab bar.
    /// </summary>
    private void SetupUpperPageContent()
    {
        UpperPageContent = new VerticalStackLayout
        {
            Margin = 8,
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            Children =
            {
                new AlertView(ServiceProvider, [ServiceType.LOCATIONSEARCH]),
                SetupSearchBarGrid(),
                CreateTabBarView(),
            }
        };
    }

    /// <summary>
    /// Runs when the bottom sheet closes. It unsubscribes itself first, so it runs once for each
    /// sheet that OnPinClicked opens, and then clears the highlight of the selected pin.
    /// </summary>
    private void Sheet_Dismissed(object sender, object e)
    {
        _bottomUpService.OnBottomSheetPopped -= Sheet_Dismissed;
        // The pin is found again by id because pin objects may have been replaced since the click;
        // the null checks cover a map that does not exist yet.
        var pin = _map?.Pins?.FirstOrDefault(pin => pin is CustomPin customPin && customPin.CustomId?.Equals(_selectedPinLocationId) == true) as CustomPin;
        if (pin != null)
        {
            pin.IsActive = false;
        }
        _selectedPinLocationId = null;
    }

    /// <summary>
    /// Builds the search entry with its own small view model and links it to the page view model's
    /// search text and search command.
    /// </summary>
    private Grid SetupSearchBarGrid()
    {
        var viewModel = new SearchViewViewModel
        {
            PlaceHolder = TranslationService.Translate("LocationSearch_SearchPlaceholder"),
            ReturnType = ReturnType.Search,
            Glyph = "B"
        };

        SearchView = new(ServiceProvider)
        {
            ViewModel = viewModel
        };

        // When the entry finishes (the search return key), the search command runs and the list
        // scrolls to the first item Results holds at that moment; an empty result gives a null
        // target.
        SearchView.StateChanged += (s, e) =>
        {
            if (e == SearchViewEvents.Completed)
            {
                ViewModel.SearchCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
                _list.ScrollTo(ViewModel.Results.FirstOrDefault(), ScrollToPosition.Start, true);
            }
        };

        // ReactiveUI Bind is two-way, so typing updates SearchText and changes to SearchText in
        // the view model show in the entry.
        this.Bind(ViewModel, vm => vm.SearchText, v => v.SearchView.SearchEntry.Text);
        AutomationProperties.SetIsInAccessibleTree(SearchView.SearchEntry, true);

        // A single-cell grid: one star-width column and one auto-height row that holds only the
        // search view.
        SearchBarGrid = new Grid
        {
            Margin = 0,
            RowSpacing = 0,
            ColumnSpacing = 0,
            HorizontalOptions = LayoutOptions.Fill,
            ColumnDefinitions = new ColumnDefinitionCollection()
            {
                new ColumnDefinition
                {
                    Width = GridLength.Star,
                }
            },
            RowDefinitions = new RowDefinitionCollection()
            {
                new RowDefinition
                {
                    Height = GridLength.Auto
                }
            },
        }
        .Row(0).Column(0);
        SearchBarGrid.Children.Add(SearchView);

        return SearchBarGrid;
    }

    /// <summary>
    /// Map view is selected at first. The two-way binding to SelectedTab means a tap here changes
    /// the view model, which switches the visibility bindings in SetupLayout; ShowTabbar hides the
    /// whole bar.
    /// </summary>
    private SegmentedButtonsView CreateTabBarView()
    {
        _tabBarView = new SegmentedButtonsView(ServiceProvider)
        {
            Margin = 0,
            Options = new()
            {
                new()
                {
                    Description = TranslationService.Translate("LocationSearch_MapView"),
                    IsSelected = true,
                    Value = LocationSearchViewType.MapView
                },
                new()
                {
                    Description = TranslationService.Translate("LocationSearch_ListView"),
                    Value = LocationSearchViewType.List
                }
            }
        }.Bind(SegmentedButtonsView.SelectedValueProperty, nameof(ViewModel.SelectedTab), Microsoft.Maui.Controls.BindingMode.TwoWay).Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.ShowTabbar));
        return _tabBarView;
    }

    /// <summary>
    /// Items come from Results and cells come from the template selector. SelectedItem is bound
    /// two-way to CurrentLocation, so tapping a row sets the current location and setting it in the
    /// view model selects the row.
    /// </summary>
    private void SetupList()
    {
        _list = new ListView(ListViewCachingStrategy.RecycleElement)
        {
            Margin = new Thickness(0),
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill,
            SelectionMode = ListViewSelectionMode.Single,
            HasUnevenRows = true,
            ItemTemplate = new LocationSearchResultTemplateSelector(ServiceProvider, TranslationService),
            SeparatorVisibility = SeparatorVisibility.None
        }
        .Bind(ListView.SelectedItemProperty, nameof(ViewModel.CurrentLocation), Microsoft.Maui.Controls.BindingMode.TwoWay)
        .Bind(ItemsView<Cell>.ItemsSourceProperty, nameof(ViewModel.Results));
    }

    /// <summary>
    /// The visible region follows MapRegion through the MapSpan binding. The map fills the single
    /// cell of _mapWrapper, whose visibility is already bound to the map tab.
    /// </summary>
    private void SetupMap()
    {
        _map = new CustomMap
        {
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill,
            MapType = MapType.Street,
            IsShowingUser = true,
            PoiVisibility = PoiVisibility.PUBLIC_BUILDINGS
        }.Bind(CustomMap.MapSpanProperty, nameof(ViewModel.MapRegion));

        _mapWrapper?.Children.Add(_map.Row(0).Column(0));
    }

    /// <summary>
    /// Handles a tap on a location pin: it highlights the pin, asks the view model for the
    /// location, opens the detail sheet, and in every case recenters the map on the pin.
    /// </summary>
    private void OnPinClicked(object sender, PinClickedEventArgs e)
    {
        // Stops the platform info window so only the custom bottom sheet appears.
        e.HideInfoWindow = true;

        if (sender is not Pin pin)
        {
            return;
        }

        // Only custom pins open a sheet; a plain Pin only gets the recentering below.
        if (sender is CustomPin customPin)
        {
            customPin.IsActive = true;
            _selectedPinLocationId = customPin.CustomId as string;
            // A CustomId that is not a string gives a null id, which is sent as an empty string.
            ViewModel?.PinSelectedCommand.Execute(_selectedPinLocationId ?? string.Empty)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(
                    async (location) =>
                    {
                        if (location is not null)
                        {
                            // The sheet is titled with the location name and carries the page's
                            // disposables, so its subscriptions end with the page's.
                            await _bottomUpService.DisplayBottomUp(new BottomSheetMessage(BottomSheetConstants.LocationDetail, location.Name ?? string.Empty, DetentDefinition.REDUCED_AND_FULL, new LocationDetailView.LocationDetailMessage(location, SubscriptionDisposables), hasHandle: true, screenName: AnalyticsPageName));

                            // Registered after the sheet is shown, so Sheet_Dismissed can clear
                            // this pin's highlight when the sheet closes.
                            _bottomUpService.OnBottomSheetPopped += Sheet_Dismissed;
                        }
                        else
                        {
                            // With no location to show, the highlight and the selected id are
                            // undone at once.
                            customPin.IsActive = false;
                            _selectedPinLocationId = null;
                        }
                    }
                );
        }

        // Centers on the tapped pin with a 100 metre radius; the move is sent to the dispatcher so
        // it runs on the UI thread.
        var mapSpan = MapSpan.FromCenterAndRadius(pin.Location, Distance.FromMeters(100));
        
        Dispatcher.Dispatch(() => 
            _map.MoveToRegion(mapSpan));
    }

    /// <summary>
    /// Handles a tap on a cluster pin by passing the cluster's coordinates to
    /// LoadPinsForAggregateCommand; the empty Subscribe is what starts the command.
    /// </summary>
    private void OnAggregateClicked(object sender, PinClickedEventArgs e)
    {
        e.HideInfoWindow = true;

        if (sender is not Pin pin)
        {
            return;
        }

        ViewModel?.LoadPinsForAggregateCommand.Execute(pin.Location).Subscribe();
    }

    private void SetupBindings()
    {
        // Copies the page's busy state into the search view model so the search bar shows a
        // loading indicator.
        ViewModel.WhenAnyValue(vm => vm.ShowLoadingIndicator)
            .ObserveOn(RxApp.MainThreadScheduler)
            .Subscribe((isBusy) =>
            {
                if (SearchView.ViewModel != null)
                {
                    SearchView.ViewModel.ShowLoadingIndicator = isBusy;
                }
            });

        // With results present, the list tab showing and SetSemanticFocusOnList set, screen reader
        // focus moves to the list once and the flag is cleared, so later updates do not move focus
        // again.
        ViewModel.WhenAnyValue(vm => vm.Results)
            .ObserveOn(RxApp.MainThreadScheduler)
            .Subscribe(results =>
            {
                if (!results.Any())
                {
                    return;
                }

                if (ViewModel is not null && ViewModel.SetSemanticFocusOnList && ViewModel.SelectedTab is LocationSearchViewType.List)
                {
                    _list.SetSemanticFocus();
                    ViewModel.SetSemanticFocusOnList = false;
                }
            });

        // Syncs location pins with Locations by id. Example: pins A and B with locations B and C
        // removes A and detaches its handler, keeps B as it is and adds a new pin for C.
        ViewModel.WhenAnyValue(p => p.Locations).WhereNotNull()
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(locations =>
                {
                    if (_map is null)
                    {
                        return;
                    }

                    var locationPins =
                        _map.Pins.Where(pin => pin is CustomPin customPin && customPin.CustomPinType == CustomPinType.LOCATION);

                    var deprecatedLocationPins =
                        locationPins.Where(locationPin => locationPin is CustomPin customPin && !locations.Select(location => location.Id).Contains(customPin.CustomId));

                    var newLocations = locations.Where(location => !locationPins.Select(locationPin => (locationPin as CustomPin)?.CustomId).Contains(location.Id));

                    // Handlers are detached before removal so removed pins no longer call
                    // OnPinClicked.
                    deprecatedLocationPins.ForEach(pinEntity =>
                    {
                        pinEntity.MarkerClicked -= OnPinClicked;
                    });

                    _map.Pins.RemoveMany(deprecatedLocationPins);

                    _map.Pins.AddRange(newLocations.Select(location =>
                    {
                        var pin = new CustomPin
                        {
                            CustomPinType = CustomPinType.LOCATION,
                            Label = location.Name ?? string.Empty,
                            Location = new Microsoft.Maui.Devices.Sensors.Location(location.Gps?.Latitude ?? 0, location.Gps?.Longitude ?? 0),
                            ActiveImageSource = ImageSource.FromFile("map_pin_active"),
                            InactiveImageSource = ImageSource.FromFile("map_pin_inactive"),
                            Anchor = new Point(0.5, 1),
                            CustomId = location.Id,
                            IsActive = location.Id?.Equals(_selectedPinLocationId) ?? false
                        };
                        pin.MarkerClicked += OnPinClicked;
                        return pin;
                    }));
                });
        
        // Syncs cluster pins with DisplayedAggregates the same way, keyed by aggregate Key; each
        // new pin gets a count image, which has to be awaited.
        ViewModel.WhenAnyValue(p => p.DisplayedAggregates).WhereNotNull()
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(async aggregates =>
                {
                    // The counter rises before the null check, so every emission makes any earlier
                    // pass that is still awaiting out of date.
                    var version = ++_aggregatesVersion;

                    if (_map is null)
                    {
                        return;
                    }

                    var clusterPins =
                        _map.Pins.Where(pin => pin is CustomPin customPin && customPin.CustomPinType == CustomPinType.CLUSTER);

                    var deprecatedClusterPins =
                        clusterPins.Where(clusterPin => clusterPin is CustomPin customPin && !(aggregates?.Select(aggregate => aggregate.Key).Contains(customPin.CustomId) ?? false));

                    var newAggregates =
                        aggregates?.Where(aggregate => !clusterPins.Select(clusterPin => (clusterPin as CustomPin)?.CustomId).Contains(aggregate.Key));

                    deprecatedClusterPins.ForEach(pinEntity =>
                    {
                        pinEntity.MarkerClicked -= OnAggregateClicked;
                    });

                    // Removal happens before the await, so even a pass that later turns out to be
                    // stale has already removed its outdated pins.
                    _map.Pins.RemoveMany(deprecatedClusterPins);

                    if (newAggregates is not null && newAggregates.Any())
                    {
                        // The pin collection is kept in a local before the awaits, and the new
                        // pins are added to it afterwards.
                        var pins = _map.Pins;
                        // Builds one centered cluster pin for each new aggregate through
                        // SelectAsync; the 4 is passed to it as its second argument.
                        var newPins = await newAggregates.SelectAsync(async aggregate =>
                        {
                            var customPin = new CustomPin()
                            {
                                CustomPinType = CustomPinType.CLUSTER,
                                Label = aggregate.Name ?? string.Empty,
                                Location = new Microsoft.Maui.Devices.Sensors.Location(aggregate.Gps?.Latitude ?? 0, aggregate.Gps?.Longitude ?? 0),
                                Anchor = new Point(0.5, .5),
                                CustomId = aggregate.Key
                            };
                            
                            // Draws the aggregate's count onto light and dark marker images, with
                            // white text on the light one and black text on the dark one.
                            var overlayLight = await _imageService.ImageWithText("mapmarker_group_light", aggregate.Count.ToString(), AppColors.White);
                            var overlayDark = await _imageService.ImageWithText("mapmarker_group_dark", aggregate.Count.ToString(), AppColors.Black);

                            // The inactive image follows the app theme, so the marker switches
                            // between the light and dark images.
                            var pin = customPin.AppThemeBinding(CustomPin.InactiveImageSourceProperty, overlayLight, overlayDark);
                            pin.MarkerClicked += OnAggregateClicked;
                            return pin;
                        }, 4);

                        // A newer emission has taken over; its own pass adds the current cluster pins.
                        if (version != _aggregatesVersion)
                        {
                            return;
                        }

                        // Reached only by the latest pass, so cluster pins are not added twice
                        // when emissions overlap.
                        pins.AddRange(newPins);
                    }
                });
    }
}
