/*
 * Location widget that fills the shared expandable frame with a serviced or unserviced switch,
 * location and message views, and the optional navbar. While the view model is loading, a spinner
 * shows in their place. Texts are set in ReloadLanguage, which the constructor calls after the
 * base constructor has already built the body and assigned the two options. OnAppearing and
 * OnDisappearing register and unregister for resume messages, and OnAppearing reloads data when
 * the widget is open.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using RenveRio.Mobile.ViewModel.Messages;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Widgets.ExpandableWidgets;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Widgets.ExpandableWidgets;

namespace RenveRio.Mobile.Ui.Widgets.ExpandableWidgets; 

public class ExpandableLocationWidgetView : BaseExpandableWidget<NearbyLocationWidgetViewModel> {
    private readonly ILogger<ExpandableLocationWidgetView> _logger;
    /// <summary>
    /// Both options are assigned while the body is built and kept so ReloadLanguage can set their
    /// translated descriptions.
    /// </summary>
    private SegmentedButtonOption _locationsServiced = null!;
    private SegmentedButtonOption _locationsUnserviced = null!;
    /// <summary>
    /// The feature identifier passed here decides whether the base builds a navbar.
    /// </summary>
    public ExpandableLocationWidgetView(IServiceProvider serviceProvider) : base(serviceProvider, EFeatureIdentifier.PunktFinder) {
        _serviceProvider = serviceProvider;
        _logger = serviceProvider.GetRequiredService<ILogger<ExpandableLocationWidgetView>>();
        // Runs after the base constructor, so the options already exist and their descriptions,
        // the title and the navbar text are filled in here.
        ReloadLanguage();
        if (ViewModel != null) {
            // The navbar button binds its glyph to this view model property.
            ViewModel.NavbarGlyph = "Ô";
        }
    }

    protected override View CreateExpanderContentView() {
        var locationControls = new LocationControls(_translationService, new Thickness(16, 0, 16, 16), basePath: "NearbyLocation");
        var grid = new Grid {
            Children = {
                new VerticalStackLayout {
                    Spacing = 0,
                    Children = {
                        new SegmentedButtonsView(_serviceProvider) {
                            // The two-way binding keeps IsServicedLocation and the selected option
                            // in step: choosing the first option sets it true, choosing the second
                            // sets it false.
                            Margin = 16,
                            Options = [
                                new SegmentedButtonOption {
                                    Value = true
                                }.Assign(out _locationsServiced),
                                new SegmentedButtonOption {
                                    Value = false
                                }.Assign(out _locationsUnserviced),
                            ],
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.Start
                        }.Bind(SegmentedButtonsView.SelectedValueProperty, nameof(NearbyLocationWidgetViewModel.IsServicedLocation), BindingMode.TwoWay),
                        locationControls.LocationView(),
                        locationControls.MessageView(),
                        new Separator {
                            HeightRequest = 0.5
                        }.AppThemeColorBinding(BackgroundColorProperty,
                            StyleConstants.WidgetBorderColor,
                            StyleConstants.WidgetBorderColorDark),
                        Navbar,
                    }
                }.Bind(IsVisibleProperty, nameof(NearbyLocationWidgetViewModel.IsLoading), converter: new InvertedBoolConverter()),
                new WaitSpinner(60, 15).Bind(IsVisibleProperty, nameof(NearbyLocationWidgetViewModel.IsLoading))
            }
        };
        // Navbar is null when the feature is disabled, so the tap binding to
        // NavigateToDetailCommand is only added when it exists.
        if (Navbar != null) {
            Navbar.BindTapGesture(nameof(ViewModel.NavigateToDetailCommand));
        }
        return grid;
    }

    public override void ReloadLanguage() {
        // The subclass texts are set only when the view model and both options exist, but base
        // still refreshes the header description in every case.
        if (ViewModel != null && _locationsServiced != null && _locationsUnserviced != null) {
            ViewModel.ExpanderTitle = _translationService.Translate("ExpandableLocationWidgetTitle");
            ViewModel.NavbarText = _translationService.Translate("StandortSucheTitle");
            _locationsServiced.Description = _translationService.Translate("ExpandableLocationWidgetServiced");
            _locationsUnserviced.Description = _translationService.Translate("ExpandableLocationWidgetUnserviced");
        }
        base.ReloadLanguage();
    }

    /// <summary>
    /// OnAppearing registers for OnResumeMessage and OnDisappearing removes that registration, so
    /// keep the two calls paired.
    /// </summary>
    public void OnAppearing() {
        _serviceProvider.GetRequiredService<IMessenger>().Register<OnResumeMessage>(this, (r, msg) => OnResume());

        if (ViewModel?.IsExpanded == true) {
            // Loading only starts when the widget is already open. The command's observable must
            // be subscribed for it to run, and the dispatcher queues it on the UI thread.
            Dispatcher.Dispatch(() => ViewModel.LoadCommand.Execute().Subscribe());
        }
    }

    public void OnDisappearing() {
        _serviceProvider.GetRequiredService<IMessenger>().Unregister<OnResumeMessage>(this);
    }

    /// <summary>
    /// Only writes a debug log entry when a resume message arrives.
    /// </summary>
    private void OnResume() {
        _logger.LogDebug("NearbyLocationWidgetView.OnResume()");
    }
}
