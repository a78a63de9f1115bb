/*
 * Builds a location detail screen in code. The header shows a name, a distance and the opening
 * status, all bound to a cell view model made from the same location. Below it come an optional
 * info text, a scrollable row of route, share and favorite buttons bound to commands on the detail
 * view model, and a tab bar with four tabs. The constructor resolves services and hands the
 * location to the view model. It then builds the layout before starting the subscriptions, because
 * those subscriptions remove tabs that the layout creates. Subscriptions go into a
 * CompositeDisposable supplied by the caller through the nested message class, so the caller
 * controls when they end.
 */
using System.Collections.ObjectModel;
using System.Reactive.Disposables;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.ViewModel.Pages.LocationSearch;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Pages.LocationSearch.Tabs;
using RenveRio.Mobile.Ui.Resources.Styles;
using ReactiveUI;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using StyleSheets = RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Pages.LocationSearch;

/// <summary>
/// Content view whose bindings without an explicit source resolve against the inherited ViewModel,
/// while header bindings name the separate header view model as their source.
/// </summary>
public class LocationDetailView : ReactiveUI.Maui.ReactiveContentView<LocationDetailViewModel>
{
    /// <summary>
    /// Kept after construction because the tabs, the tab bar and the status badge are each built
    /// with it in SetupLayout.
    /// </summary>
    private readonly IServiceProvider _serviceProvider;
    private readonly ITranslationService _translationService;
    /// <summary>
    /// Comes from the caller's message; this class only adds subscriptions to it and never disposes
    /// it, so the subscriptions stay alive until the caller disposes the container.
    /// </summary>
    private readonly CompositeDisposable _subscriptionDisposables;

    /// <summary>
    /// Nullable because these are assigned in SetupLayout rather than the constructor;
    /// SetupBindings dereferences them with the null-forgiving operator, which is sound only
    /// because SetupLayout runs first.
    /// </summary>
    private TabbarView? _tabbarView;
    private OverviewTab? _overviewTab;
    private ServicesTab? _servicesTab;
    private ProductsTab? _productsTab;
    private ContactTab? _contactTab;
    /// <summary>
    /// A second view model over the same location that supplies the header values (name, distance,
    /// opening status); it is independent of ViewModel, so header bindings pass it explicitly as
    /// source.
    /// </summary>
    private LocationCellViewModel _headerViewModel;

    public LocationDetailView(IServiceProvider serviceProvider, LocationDetailMessage message)
    {
        // Only the message is checked; its Location and CompositeDisposables are used as given.
        ArgumentNullException.ThrowIfNull(message);
        _serviceProvider = serviceProvider;
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _subscriptionDisposables = message.CompositeDisposables;

        ViewModel = serviceProvider.GetRequiredService<LocationDetailViewModel>();
        // Set before the layout and subscriptions are created, so the tabs built from ViewModel
        // and the WhenAnyValue subscriptions start from this location.
        ViewModel.Location = message.Location;
        _headerViewModel = new LocationCellViewModel(message.Location, serviceProvider);

        // The order matters: SetupBindings removes tab instances from _tabbarView, and all of
        // these are still null until SetupLayout has run.
        SetupLayout();
        SetupBindings();
    }

    private void SetupLayout()
    {
        // Sizes shared by the three action buttons so they render with the same width, corner
        // radius and icon size.
        const int buttonSize = 110;
        const int buttonIconSize = 20;
        const int cornerRadiusButton = 30;

        // Each tab's Title comes from a translation key looked up once at construction, so titles
        // do not follow a language change made while the view is open.
        _overviewTab = new OverviewTab(ViewModel, _serviceProvider)
        {
            Title = _translationService.Translate("LocationDetailOverviewTitle"),
        };

        _servicesTab = new ServicesTab(ViewModel)
        {
            Title = _translationService.Translate("Services"),
        };

        _productsTab = new ProductsTab(_translationService, ViewModel)
        {
            Title = _translationService.Translate("Annahmeschluss"),
        };

        _contactTab = new ContactTab(_translationService, ViewModel)
        {
            Title = _translationService.Translate("Contact"),
        };

        // The tab order is fixed here; SetupBindings may later remove the services, products or
        // contact tab, which shifts the positions of the tabs that follow, so the index comments
        // hold only while all four are present.
        _tabbarView = new TabbarView(_serviceProvider, TabbarView.TabsLayout.Scrollable)
        {
            Margin = new Thickness(0, 16, 0, 0),
            Items = new ObservableCollection<TabItem>(
                new List<TabItem>
                {
                    _overviewTab, // Tab 0
                    _servicesTab, // Tab 1
                    _productsTab, // Tab 2
                    _contactTab, // Tab 3
                })
        };

        // One converter instance is shared by the name label and the additional information view,
        // since both hide themselves when their text is null or whitespace.
        var isStringNotNullOrWhiteSpace = new IsStringNotNullOrWhiteSpaceConverter();
        Content = new VerticalStackLayout
        {
            Children =
            {
                new Grid
                {
                    RowSpacing = 0,
                    RowDefinitions = Rows.Define(GridLength.Auto, GridLength.Auto, GridLength.Auto),
                    Padding = StyleConstants.ContentPadding,
                    Children =
                    {
                        new VerticalStackLayout
                        {
                            Spacing = 0,
                            Children =
                            {
                                new Label
                                {
                                    Margin = 0, // ValueConverter Binding needs 0 instead of new Thickness(0) to work
                                }.Style(StyleSheets.LabelAppStyleSheet.TitleSmallLabelStyle)
                                    .Bind(Label.TextProperty, nameof(_headerViewModel.AdditionalName),
                                        source: _headerViewModel)
                                    .Bind(IsVisibleProperty, nameof(_headerViewModel.AdditionalName),
                                        converter: isStringNotNullOrWhiteSpace,
                                        source: _headerViewModel),
                            },
                        }.Row(0),
                        new Label().Style(StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle)
                            .Bind(Label.TextProperty, nameof(_headerViewModel.DistanceToShow),
                                convert: (string distanceToShow) => $"{_translationService.Translate("Entfernung")} - {distanceToShow}",
                                source: _headerViewModel)
                            .Bind(IsVisibleProperty, nameof(_headerViewModel.Distance),
                                convert: (double distance) => distance > 0,
                                source: _headerViewModel)
                            .Row(1),
                        new HorizontalStackLayout
                        {
                            Margin = new Thickness(0, 8, 0, 0),
                            Spacing = 10,
                            Children =
                            {
                                new OpenTypeStatusBadge(_serviceProvider)
                                {
                                    // The badge appears only for OpenType.Opened, while the row
                                    // around it also appears for OpenUp, Closed or a non-blank
                                    // OpenUpToShow, so in those cases the text label is shown
                                    // without the badge.
                                    VerticalOptions = LayoutOptions.Center,
                                }.Bind(OpenTypeStatusBadge.OpenTypeProperty,
                                        nameof(_headerViewModel.OpenStatus), source: _headerViewModel)
                                    .Bind(IsVisibleProperty, nameof(_headerViewModel.OpenStatus),
                                        convert: (OpenType status) => status == OpenType.Opened,
                                        source: _headerViewModel),
                                new Label
                                {
                                        Margin = new Thickness(0, 0, 8, 0),
                                        VerticalOptions = LayoutOptions.Center,
                                        FormattedText = new FormattedString
                                        {
                                            Spans =
                                            {
                                                new Span().Bind(Span.TextProperty, nameof(_headerViewModel.OpenStatus),
                                                    converter: new OpenTypeToOpenUpConverter(_translationService),
                                                    source: _headerViewModel),
                                                new Span { Text = " " },
                                                new Span().Bind(Span.TextProperty,
                                                    nameof(_headerViewModel.OpenUpToShow), source: _headerViewModel),
                                                new Span { Text = " " },
                                                new Span().Bind(Span.TextProperty, nameof(_headerViewModel.OpenCloseTime),
                                                    convert: (TimeOnly? time) =>
                                                    {
                                                        // A null closing time gives an empty span, leaving
                                                        // only the separator spaces; a value of 9:05 is
                                                        // padded to two digits each and shown as "(09:05)".
                                                        if (time == null) return string.Empty;
                                                        return $"({time.Value.Hour:00}:{time.Value.Minute:00})";
                                                    },
                                                    source: _headerViewModel),
                                            },
                                        },
                                    }.Style(StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle)
                                    .Bind(SemanticProperties.DescriptionProperty,
                                        nameof(_headerViewModel.OpenCloseTimeAccessibleDescription),
                                        source: _headerViewModel),
                            },
                        }
                        .Row(2)
                        .Bind(IsVisibleProperty,
                            new Binding(nameof(_headerViewModel.OpenStatus), source: _headerViewModel),
                            new Binding(nameof(_headerViewModel.OpenUpToShow), source: _headerViewModel),
                            convert: ((OpenType? Status, string OpenUpToShow) values)
                                => (values.Status is OpenType.Opened or OpenType.OpenUp or OpenType.Closed) ||
                                   !string.IsNullOrWhiteSpace(values.OpenUpToShow)),
                    },
                },
                // Area for additional information
                new InfoLabelView
                {
                    Margin = StyleConstants.ContentPadding,
                }.Bind(InfoLabelView.TextProperty, nameof(ViewModel.AdditionalInformation))
                    .Bind(IsVisibleProperty, nameof(ViewModel.AdditionalInformation),
                        converter: isStringNotNullOrWhiteSpace),
                new ScrollView
                {
                    Orientation = ScrollOrientation.Horizontal,
                    HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
                    Content = new HorizontalStackLayout
                    {
                        HorizontalOptions = LayoutOptions.Center,
                        Padding = new Thickness(16, 0),
                        Spacing = 16,
                        Children =
                        {
                            // Routing
                            new PostIconButton
                                {
                                    // Route and share use fixed glyphs, while the favorite button
                                    // has no Glyph here because its glyph is bound to IsFavorite
                                    // and switches between two values. Its accessibility hint
                                    // turns IsFavorite into a translated yes or no and places it
                                    // in the A11YTapToChange format string.
                                    Glyph = "ª", // Direction
                                    GlyphColor = AppColors.AccentBlue,
                                    CornerRadius = cornerRadiusButton,
                                    GlyphSize = buttonIconSize,
                                    Text = _translationService.Translate("Route"),
                                    HasBorder = true,
                                    HasShadow = false,
                                    MinimumWidthRequest = buttonSize,
                                }.Bind(PostIconButton.CommandProperty, nameof(ViewModel.OpenRouteCommand),
                                    source: ViewModel),
                            // Share
                            new PostIconButton
                                {
                                    Glyph = "ĩ", // Share
                                    GlyphColor = AppColors.AccentBlue,
                                    CornerRadius = cornerRadiusButton,
                                    GlyphSize = buttonIconSize,
                                    Text = _translationService.Translate("Share"),
                                    HasBorder = true,
                                    HasShadow = false,
                                    MinimumWidthRequest = buttonSize,
                                }.Bind(PostIconButton.CommandProperty, nameof(ViewModel.ShareLocationCommand),
                                    source: ViewModel),
                            // Favorite
                            new PostIconButton
                                {
                                    GlyphColor = AppColors.AccentBlue,
                                    CornerRadius = cornerRadiusButton,
                                    GlyphSize = buttonIconSize,
                                    Text = _translationService.Translate("LocationDetailFavorite"),
                                    HasBorder = true,
                                    HasShadow = false,
                                    MinimumWidthRequest = buttonSize,
                                }.Bind(PostIconButton.GlyphProperty, nameof(ViewModel.IsFavorite),
                                        convert: (bool isFavorite) => isFavorite ? "«" : "C", source: ViewModel)
                                    .Bind(PostIconButton.CommandProperty, nameof(ViewModel.FavoriteCommand),
                                        source: ViewModel)
                                    .SemanticDescription(_translationService.Translate("LocationDetailFavorite"))
                                    .Bind(SemanticProperties.HintProperty, nameof(ViewModel.IsFavorite),
                                        convert: (bool isFavorite)
                                            => isFavorite
                                                ? _translationService.Translate("Ja")
                                                : _translationService.Translate("Nein"),
                                        stringFormat: _translationService.Translate("A11YTapToChange")),
                        },
                    },
                },
                _tabbarView,
            },
        };
    }

    /// <summary>
    /// Three subscriptions drop a tab once the view model reports that it has no content.
    /// WhenAnyValue emits the current value first and then each change, and WhereNotNull skips
    /// values that are still null, so a tab is kept until real data arrives. This code only removes
    /// tabs and never adds one back. Removing a tab that is already gone does nothing, so a
    /// repeated empty value has no further effect. Items?. leaves everything unchanged when the tab
    /// bar has no item collection.
    /// </summary>
    private void SetupBindings()
    {
        ViewModel
            .WhenAnyValue(p => p.Services)
            .WhereNotNull()
            .Subscribe(services =>
            {
                // tabbar visible false besonders wichtig fuer Barrierefreiheit
                if (!services.Any())
                {
                    // Removes the exact services tab instance created in SetupLayout, so the tabs
                    // after it move up one position.
                    _tabbarView!.Items?.Remove(_servicesTab!);
                }
            })
            .DisposeWith(_subscriptionDisposables);
        // Same pattern for products: an empty, non-null Products sequence removes the products
        // tab.
        ViewModel
            .WhenAnyValue(p => p.Products)
            .WhereNotNull()
            .Subscribe(products =>
            {
                // tabbar visible false besonders wichtig fuer Barrierefreiheit
                if (!products.Any())
                {
                    // Removes the products tab instance; the overview tab and any remaining tabs
                    // stay in their original relative order.
                    _tabbarView!.Items?.Remove(_productsTab!);
                }
            })
            .DisposeWith(_subscriptionDisposables);
        // Contacts are signalled by a flag rather than a collection, so the check is on its value
        // instead of on Any().
        ViewModel
            .WhenAnyValue(p => p.HasContacts)
            .WhereNotNull()
            .Subscribe(hasContacts =>
            {
                // tabbar visible false besonders wichtig fuer Barrierefreiheit
                if (hasContacts != true)
                {
                    _tabbarView!.Items?.Remove(_contactTab!);
                }
            })
            .DisposeWith(_subscriptionDisposables);
    }

    /// <summary>
    /// Carries what the constructor needs: the location to show and the CompositeDisposable that
    /// will own this view's subscriptions. The caller creates both and keeps the container so it
    /// can end the subscriptions.
    /// </summary>
    public class LocationDetailMessage(Business.Models.Location.Location location, CompositeDisposable compositeDisposables)
    {
        /// <summary>
        /// Read once in the constructor; assigning a new value later does not update the view or
        /// its view models.
        /// </summary>
        public Business.Models.Location.Location Location { get; set; } = location;
        public CompositeDisposable CompositeDisposables { get; set; } = compositeDisposables;
    }
}
