/*
 * Builds the dashboard overview screen as a single-cell grid that layers a floating scanner button
 * over a scrolling column of widgets, an alert view and two advertising banners. The constructor
 * creates the view model, starts its load command and binds the bottom-up command. It then builds
 * the scroll view and the button before assigning Content, since the grid reads those fields.
 * Widget visibility follows the view model's IsDashboardVisible, and the two banners also depend
 * on IsLoggedIn, so at most one of them shows. Reload, ReloadLanguage and the appearing hooks
 * forward work to the widgets, and subscriptions are collected in SubscriptionDisposables.
 */
using RenveRio.Mobile.ViewModel.Pages.Dashboard;
using RenveRio.Mobile.ViewModel.Widgets;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using RenveRio.Mobile.Ui.Widgets;
using CommunityToolkit.Maui.Converters;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services;
using CommunityToolkit.Maui.Extensions;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.Ui.Resources.Styles;
using Polly;
using Polly.Retry;
using System.Windows.Input;
using Microsoft.Extensions.DependencyInjection;
using ReactiveUI;
using System.Reactive.Disposables;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.Dashboard;

public class DashboardOverviewPage : BaseDashboardPage<DashboardOverviewViewModel>, ILogoPage, IEasterEggLogoPage
{
    /// <summary>
    /// Widgets are kept in fields so that Reload, ReloadLanguage and the appearing and disappearing
    /// overrides can reach them after construction. They are assigned in SetupScrollView and
    /// SetupScannerFloatingButton.
    /// </summary>
    private ScrollView _scrollView;
    private ScannerFloatingButton _scannerFloatingButton;
    private GotoWidget _gotoWidget;
    private BranchCounterWidget _counterWidget;
    private MessageWidget _messageWidget;
    private HouseServiceWidget _houseServiceWidget;
    private ActivityWidget _activityWidget;
    private MyConsignmentsWidget _myConsignmentsWidget;
    private LocationWidget _locationWidget;
    private AdvertisingView _adLoggedOut;
    private AdvertisingView _adLoggedIn;

    private readonly IServiceProvider _serviceProvider;

    /// <summary>
    /// Filled by the one-way binding in the constructor from the view model's command of the same
    /// name, not set by this page itself.
    /// </summary>
    public ICommand ShowBottomUpCommand { get; set; }

    public DashboardOverviewPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _serviceProvider = serviceProvider;

        // GetRequiredService throws if a service is not registered, so the page cannot be built
        // without IAppUsageService and IRemoteConfig.
        ViewModel = new(
            serviceProvider.GetRequiredService<IAppUsageService>(),
            serviceProvider.GetRequiredService<IRemoteConfig>(),
            serviceProvider);

        // Execute only starts running once something subscribes, so Subscribe is what actually
        // triggers the load. The subscription is tied to SubscriptionDisposables for disposal.
        ViewModel.LoadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);

        this.OneWayBind(ViewModel, vm => vm.ShowBottomUpCommand, v => v.ShowBottomUpCommand);

        Title = TranslationService.Translate("DashboardOverviewTitle");

        // These must run before Content is built, because the grid children read _scrollView and
        // _scannerFloatingButton, which would still be null otherwise.
        SetupScrollView();
        SetupScannerFloatingButton();

        // One star row and one star column give both children the whole page. The button is added
        // after the scroll view, so it is drawn on top of it. The background switches between the
        // light and dark dashboard colours with the app theme.
        Content = new Grid
        {
            RowSpacing = 0,
            ColumnSpacing = 0,
            RowDefinitions = Rows.Define(
                Star
                ),
            ColumnDefinitions = Columns.Define(
                            Star
                            ),
            Children =
                        {
                            _scrollView?.Row(0).Column(0),
                            _scannerFloatingButton?.Row(0).Column(0),
                        }
        }.AppThemeColorBinding(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, StyleConstants.DashboardBackgroundColor, StyleConstants.DashboardBackgroundColorDark);
    }

    public override void ReloadLanguage()
    {
        // Queued onto the page's dispatcher so that the widget text updates run on the UI thread,
        // whichever thread calls this.
        Dispatcher.Dispatch(() =>
        {
#pragma warning disable
            _messageWidget?.ReloadLanguage();
            _gotoWidget?.ReloadLanguage();
            _houseServiceWidget?.ReloadLanguage();
            _activityWidget?.ReloadLanguage();
            _myConsignmentsWidget?.ReloadLanguage();
            _locationWidget?.ReloadLanguage();
            _scannerFloatingButton?.ReloadLanguage();
            _adLoggedOut?.ReloadLanguage();
            _adLoggedIn?.ReloadLanguage();
#pragma warning restore
        });
    }

    public override void Reload()
    {
        Dispatcher.Dispatch(() =>
        {
            // A widget is skipped when either the widget or its ReloadCommand is null. Each reload
            // subscription is added to SubscriptionDisposables.
            _messageWidget?.ReloadCommand?.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
            _houseServiceWidget?.ReloadCommand?.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
            _activityWidget?.ReloadCommand?.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
            _counterWidget?.ReloadCommand?.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
            _myConsignmentsWidget?.ReloadCommand?.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
        });
    }

    private void SetupScrollView()
    {
        // Each widget's IsWidgetVisible is bound to the view model's IsDashboardVisible with the
        // view model named as the source explicitly, so the binding does not depend on the
        // widget's BindingContext.
        _counterWidget = new BranchCounterWidget(_serviceProvider)
           .Bind(BaseWidgetView<BranchCounterWidgetViewModel>.IsWidgetVisibleProperty,
               nameof(ViewModel.IsDashboardVisible),
               mode: BindingMode.Default,
               source: ViewModel);

        _messageWidget = new MessageWidget(_serviceProvider)
           .Bind(BaseWidgetView<MessageWidgetViewModel>.IsWidgetVisibleProperty,
               nameof(ViewModel.IsDashboardVisible),
               mode: BindingMode.Default,
               source: ViewModel);

        _houseServiceWidget = new HouseServiceWidget(_serviceProvider)
           .Bind(BaseWidgetView<HouseServiceWidgetViewModel>.IsWidgetVisibleProperty,
               nameof(ViewModel.IsDashboardVisible),
               mode: BindingMode.Default,
               source: ViewModel);

        _gotoWidget = new GotoWidget(_serviceProvider)
            .Bind(BaseWidgetView<GotoWidgetViewModel>.IsWidgetVisibleProperty,
                nameof(ViewModel.IsDashboardVisible),
                mode: BindingMode.Default,
                source: ViewModel);

        //Activitywidget
        _activityWidget = new ActivityWidget(_serviceProvider)
           .Bind(BaseWidgetView<ActivityWidgetViewModel>.IsWidgetVisibleProperty,
               nameof(ViewModel.IsDashboardVisible),
               mode: BindingMode.Default,
               source: ViewModel);

        //MyConsignmentsWidget
        _myConsignmentsWidget = new MyConsignmentsWidget(_serviceProvider)
           .Bind(BaseWidgetView<MyConsignmentsWidgetViewModel>.IsWidgetVisibleProperty,
               nameof(ViewModel.IsDashboardVisible),
               mode: BindingMode.Default,
               source: ViewModel);

        //LocationWidget
        _locationWidget = new LocationWidget(_serviceProvider, EDashboardType.Overview)
           .Bind(BaseWidgetView<LocationWidgetViewModel>.IsWidgetVisibleProperty,
               nameof(ViewModel.IsDashboardVisible),
               mode: BindingMode.Default,
               source: ViewModel);

        // Shown only when every bound value is true, which means the dashboard is visible and
        // IsLoggedIn, after inversion, is false. For example, a visible dashboard with IsLoggedIn
        // true gives (true, false), so this banner is hidden.
        _adLoggedOut = new(_serviceProvider, BannerSize.MediumRectangle, new(_serviceProvider, AdvertisingPosition.DashboardOverviewLoggedOut));
        _adLoggedOut.SetBinding(Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, new MultiBinding
        {
            Bindings =
            {
                new Binding(nameof(ViewModel.IsDashboardVisible), BindingMode.Default, source: ViewModel),
                new Binding(nameof(ViewModel.IsLoggedIn), BindingMode.Default, new InvertedBoolConverter(), source: ViewModel)
            },
            Converter = new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All }
        });

        // This is the mirror of the logged-out banner, without the inverter. With a visible
        // dashboard and IsLoggedIn true it gets (true, true) and shows, so the two banners never
        // appear together.
        _adLoggedIn = new(_serviceProvider, BannerSize.MediumRectangle, new(_serviceProvider, AdvertisingPosition.DashboardOverviewLoggedIn));
        _adLoggedIn.SetBinding(Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, new MultiBinding
        {
            Bindings =
            {
                new Binding(nameof(ViewModel.IsDashboardVisible), BindingMode.Default, source: ViewModel),
                new Binding(nameof(ViewModel.IsLoggedIn), BindingMode.Default, source: ViewModel)
            },
            Converter = new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All }
        });

        // The order of Children is the top-to-bottom order on screen. The bottom padding of 128
        // leaves extra space after the last banner.
        _scrollView = new ScrollView
        {
            Padding = new(16, 0, 16, 128),
            VerticalOptions = LayoutOptions.Fill,
            Content = new VerticalStackLayout()
            {
                Children =
                {
                    //Alert
                    new AlertView(
                        ServiceProvider,
                        ServiceType.DASHBOARD)
                    {Margin = new (0, 16, 0, 0)},

                    //Message
                    _messageWidget,

                    //Counter
                    _counterWidget,

                    //GoTo
                    _gotoWidget,

                    //HouseService
                    _houseServiceWidget,

                    //Activity
                    _activityWidget,

                    //My consignments
                    _myConsignmentsWidget,

                    //AdLoggedOut
                    _adLoggedOut,

                    //Location
                    _locationWidget,

                    //AdLoggedIn
                    _adLoggedIn
                }
            }
        };
    }

    private void SetupScannerFloatingButton()
    {
        // No source is given, so OpenScannerCommand is resolved against the button's inherited
        // BindingContext. The widget bindings, by contrast, name ViewModel directly.
        _scannerFloatingButton = new ScannerFloatingButton(_serviceProvider)
            .Bind(ScannerFloatingButton.ClickCommandProperty, nameof(ViewModel.OpenScannerCommand));
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // This runs on every appearance, so the rating check is started each time and another
        // subscription is added to SubscriptionDisposables.
        ViewModel?.CheckRatingCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);

        // The location widget receives the appearing notification, and both banners re-check for
        // advertising. Their visibility bindings still decide which of the two is shown.
        _locationWidget?.OnAppearing();
        _adLoggedIn?.CheckForAdvertising();
        _adLoggedOut?.CheckForAdvertising();
    }

    protected override void OnDisappearing()
    {
        // The location widget is notified before the base page handles disappearing, mirroring
        // OnAppearing, where it is notified after base.OnAppearing.
        _locationWidget?.OnDisappearing();

        base.OnDisappearing();
    }
}
