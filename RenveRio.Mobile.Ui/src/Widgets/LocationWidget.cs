/*
 * Shows locations in a dashboard carousel, with a two-option segmented control that switches
 * between nearby and favorite locations. The view model, layout and bindings are created only when
 * the nearby-pickup-points remote feature is on. If it is off, the widget has no view model and
 * most members do nothing. Items flow from the view model's DisplayedLocations into the carousel,
 * where WidgetLocationDataTemplateSelector picks a location or message view for each one.
 * OnAppearing and OnDisappearing pair up to register and release the resume handler that reloads
 * the data.
 */
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Ui.Controls.CustomCarouselView;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using RenveRio.Mobile.ViewModel.Messages;
using RenveRio.Mobile.ViewModel.Widgets;
using ReactiveUI;
using System.Collections.ObjectModel;
using CarouselView = RenveRio.Mobile.Ui.Controls.CustomCarouselView.CarouselView;

namespace RenveRio.Mobile.Ui.Widgets;

public class LocationWidget : BaseWidgetView<LocationWidgetViewModel>
{
    private readonly IRemoteConfig _remoteConfig;
    private readonly ITranslationService _translationService;

    private readonly LocationControls _locationControls;
    private readonly Label _titleLabel;

    /// <summary>
    /// Nullable because they are assigned only inside the feature check in the constructor;
    /// ReloadLanguage writes their translated captions.
    /// </summary>
    private readonly SegmentedButtonOption? _locationsNearby;
    private readonly SegmentedButtonOption? _locationsFavorites;

    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<LocationWidget> _logger;

    public LocationWidget(IServiceProvider serviceProvider, EDashboardType dashboardType)
        : base(serviceProvider)
    {
        _serviceProvider = serviceProvider;

        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _logger = serviceProvider.GetRequiredService<ILogger<LocationWidget>>();

        // When this feature is off, every readonly field assigned inside this block stays null,
        // which is why ReloadLanguage checks each of them before use.
        if (_remoteConfig.IsFeatureEnabled(EFeatureIdentifier.Widget_Pickuppoints_Nearby))
        {
            ViewModel = new LocationWidgetViewModel(serviceProvider, dashboardType);
            SetupElements();

            _locationControls = new LocationControls(_translationService, new Thickness(8));

            Carousel.ItemTemplate = new WidgetLocationDataTemplateSelector(
                new DataTemplate(() => _locationControls.LocationView()),
                new DataTemplate(() => _locationControls.MessageView()));

            Content = new VerticalStackLayout
            {
                Margin = WidgetTopMargin,
                Children =
                {
                    new Label { Style = LabelAppStyleSheet.TitleLargeLabelStyle }.Assign(out _titleLabel),
                    new Border
                    {
                        StrokeThickness = StyleConstants.WidgetBorderThickness,
                        Content = new VerticalStackLayout
                        {
                            Spacing = 1,
                            Children =
                            {
                                new VerticalStackLayout
                                {
                                    Padding = 8,
                                    Children =
                                    {
                                        new SegmentedButtonsView(serviceProvider)
                                        {
                                            Margin = new Thickness(8, 8, 8, 0),
                                            Options = new ObservableCollection<SegmentedButtonOption>
                                            {
                                                new SegmentedButtonOption { Value = true }.Assign(out _locationsNearby),
                                                new SegmentedButtonOption { Value = false }.Assign(out _locationsFavorites),
                                            },
                                            HorizontalOptions = LayoutOptions.Fill,
                                            VerticalOptions = LayoutOptions.Start
                                        }.Bind(SegmentedButtonsView.SelectedValueProperty, 
                                            nameof(LocationWidgetViewModel.IsNearbyLocations), Microsoft.Maui.Controls.BindingMode.TwoWay),

                                        Carousel
                                            .Bind(CarouselView.ItemsSourceProperty,
                                                nameof(LocationWidgetViewModel.DisplayedLocations)),

                                        Indicator,
                                    }
                                }.AutomationExcludedWithChildren(true)
                                .AppThemeBinding(BackgroundColorProperty, StyleConstants.WidgetBackgroundColor, StyleConstants.WidgetBackgroundColorDark),

                                Navbar.BindTapGesture(nameof(LocationWidgetViewModel.NavigateToDetailCommand))
                            }
                        }
                    }
                    .AppThemeBinding(Border.StrokeProperty, StyleConstants.WidgetBorderColor.ToBrush(), StyleConstants.WidgetBorderColorDark.ToBrush())
                    .AppThemeBinding(BackgroundColorProperty, StyleConstants.WidgetBorderColor, StyleConstants.WidgetBorderColorDark)
                },
            };

            // Runs only after Content is built, because it writes to _titleLabel and the two
            // options captured by Assign above.
            ReloadLanguage();
            SetStyle();

            // Re-evaluates looping whenever the number of displayed locations changes. With 3
            // items the carousel loops; with 1 or 0 it does not, so a single card never wraps onto
            // itself.
            ViewModel.WhenAnyValue(
                vm => vm.DisplayedLocations.Count)
                .Subscribe(x => ToggleLoop(ViewModel.DisplayedLocations.Count > 1));
        }
    }

    public override void ReloadLanguage()
    {
        // Guards against the fields left null when the constructor skipped building the layout.
        if (_remoteConfig.IsFeatureEnabled(EFeatureIdentifier.Widget_Locations) &&
            ViewModel is not null &&
                _locationControls is not null &&
                _titleLabel is not null &&
                _locationsNearby is not null &&
                _locationsFavorites is not null)
        {
            // Assigns a fresh selector over the same LocationControls factories whenever captions
            // are reloaded.
            Carousel.ItemTemplate = new WidgetLocationDataTemplateSelector(
                new DataTemplate(() => _locationControls.LocationView()),
                new DataTemplate(() => _locationControls.MessageView()));

            _titleLabel.Text = _translationService.Translate("Standorte");

            _locationsNearby.Description = _translationService.Translate("WidgetLocationsNearbyButton");
            _locationsFavorites.Description = _translationService.Translate("WidgetLocationsFavoritesButton");

            // The navbar caption is set on the view model, not on a control held by this class.
            ViewModel.NavbarText = _translationService.Translate("StandortSucheTitle");
        }
    }

    public void OnAppearing()
    {
        // Registration happens before the null check, so resume messages are handled even without
        // a view model; OnResume copes through its null-conditional access. Calls must alternate
        // with OnDisappearing, since the messenger refuses a second registration of the same
        // recipient for the same message type.
        _serviceProvider.GetRequiredService<IMessenger>().Register<OnResumeMessage>(this, (r, msg) => OnResume());

        if (ViewModel == null)
        {
            return;
        }

        // A ReactiveUI command runs only when its observable is subscribed, so Subscribe is what
        // starts the load; Dispatcher queues it on the view's UI dispatcher.
        Dispatcher.DispatchAsync(() => ViewModel.LoadCommand.Execute().Subscribe());
    }

    public void OnDisappearing()
    {
        _serviceProvider.GetRequiredService<IMessenger>().Unregister<OnResumeMessage>(this);
    }

    private void OnResume()
    {
        _logger.LogDebug("LocationWidgetView.OnResume()");
        // Uses the dispatcher resolved from the service provider and discards the bool that
        // Dispatch returns.
        _ = _serviceProvider.GetRequiredService<IDispatcher>().Dispatch(() =>
        {
            // After a reload, looping is reset from the new count. The empty error handler keeps a
            // failed reload from being rethrown by the subscription.
            ViewModel?.LoadCommand.Execute().Subscribe(_ => ToggleLoop(ViewModel.DisplayedLocations.Count > 1), _ => { });
        });
    }

    private void SetStyle()
    {
        Carousel?.AppThemeColorBinding(BackgroundColorProperty, StyleConstants.WidgetBackgroundColor, StyleConstants.WidgetBackgroundColorDark);
        Carousel?.AppThemeColorBinding(BackgroundColorProperty, StyleConstants.WidgetBackgroundColor, StyleConstants.WidgetBackgroundColorDark);
        // Indicator dots get separate light and dark colors for the normal and selected states.
        Indicator?.AppThemeColorBinding(IndicatorView.IndicatorColorProperty, StyleConstants.IndicatorColor, StyleConstants.IndicatorColorDark);
        Indicator?.AppThemeColorBinding(IndicatorView.SelectedIndicatorColorProperty, StyleConstants.SelectedIndicatorColor, StyleConstants.SelectedIndicatorColorDark);
    }
}
