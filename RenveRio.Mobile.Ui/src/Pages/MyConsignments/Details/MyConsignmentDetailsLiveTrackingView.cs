/*
 * Shows a consignment's live tracking: a status header, an error panel, and a tab bar whose first
 * tab holds a map with carrier and destination pins and a feedback badge. The constructor assigns
 * the view model, starts its load command, builds a layout whose bindings pick the ready header,
 * the waiting header or the error panel from LiveTrackingStatus and ShowError, and then wires the
 * map listeners. Those listeners rebuild the destination and carrier pins whenever the view
 * model's locations change. On each ready status update with the map ready, they also move the
 * carrier, re-fit the map span when needed, refresh the destination and wiggle the feedback badge.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Maps;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Graphics;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.LiveTracking.Dto.Enum;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Controls.Maps;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;
using ReactiveUI;
using ReactiveUI.Maui;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.MyConsignments.Details;

public class MyConsignmentDetailsLiveTrackingView : ReactiveContentView<MyConsignmentDetailsLiveTrackingViewModel>
{
    /// <summary>
    /// Holds the status-driven map subscription, so that a later call to the listener setup can
    /// dispose the previous one before subscribing again.
    /// </summary>
    private IDisposable MapPositionChangeDisposable;
    /// <summary>
    /// Kept as a field because the status subscription animates this badge after the map tab has
    /// placed it.
    /// </summary>
    private Border _feedbackView;
    /// <summary>
    /// Set while the badge wiggle runs, so status updates that arrive during its two seconds of
    /// delay and rotation do not start an overlapping animation.
    /// </summary>
    private bool _feedbackAnimating = false;

    /// <summary>
    /// Shared between the layout and the pin subscriptions, which add and remove pins on it and
    /// read its MapSpan to decide when to re-fit.
    /// </summary>
    private readonly CustomMap _map;
    private readonly IServiceProvider _serviceProvider;
    /// <summary>
    /// Supplies the tab titles and the fixed label texts, which are translated once while the
    /// layout is built.
    /// </summary>
    private readonly ITranslationService _translationService;

    public MyConsignmentDetailsLiveTrackingView(IServiceProvider serviceProvider, MyConsignmentDetailsLiveTrackingViewModel viewModel)
    {
        _serviceProvider = serviceProvider;
        // Resolved before any layout is built, because the tab titles and labels below translate
        // their text during construction.
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();

        ViewModel = viewModel;
        // Starts loading at once; ReactiveCommand.Execute returns an observable that does nothing
        // until subscribed, so the empty Subscribe is what actually runs the command.
        ViewModel?.LoadCommand.Execute().Subscribe();

        // Height is bound to the current page's width, so the map stays square and resizes with
        // the page; the initial HeightRequest covers the time before the binding first updates.
        // MapSpan follows the view model's MapRegion, and the status listener reads this span back
        // to test whether the carrier is visible.
        _map = new CustomMap
        {
            VerticalOptions = LayoutOptions.Fill,
            Margin = 0,
            PoiVisibility = PoiVisibility.NONE,
            HeightRequest = Shell.Current.CurrentPage.Width
        }
        .Bind(HeightRequestProperty, nameof(Shell.Current.CurrentPage.Width), source: Shell.Current.CurrentPage)
        .Bind(CustomMap.MapSpanProperty, nameof(ViewModel.MapRegion));

        // Header for the ready state: a carrier icon button spanning the first two rows, the title
        // in row 0 and the status text in row 1. The icon shows only when LiveTrackingStatus
        // equals READY, and tapping it runs the same icon-changing command as clicking a map pin.
        var feedbackButtonBorder = new Border
        {
            Content = new Grid
            {
                RowDefinitions = Rows.Define(Auto, Auto, Auto),
                ColumnDefinitions = Columns.Define(Auto, Star),
                Margin = 16,
                Children =
                {
                    new ImageButton
                    {
                        Aspect = Aspect.AspectFit,
                        MaximumWidthRequest = 46,
                        MaximumHeightRequest = 46
                    }.Row(0).RowSpan(2).Column(0).Top()
                    .Bind(ImageButton.SourceProperty, nameof(ViewModel.LiveTrackingCarrierIconSource), source: ViewModel)
                    .Bind(ImageButton.IsVisibleProperty, nameof(ViewModel.LiveTrackingStatus), converter: new EnumToBoolConverter(), converterParameter: TrackingStatus.READY)
                    .Bind(ImageButton.CommandProperty, nameof(ViewModel.ChangeLiveTrackingIconsCommand), source: ViewModel),
                    new Label
                    {
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                        Margin = new Thickness(4, 0),
                        VerticalTextAlignment = TextAlignment.Start,
                        LineBreakMode = LineBreakMode.WordWrap,
                        MaxLines = 3
                    }.Row(0).Column(1).Bind(Label.TextProperty, nameof(ViewModel.Title)),
                    new Label
                    {
                        Style = LabelAppStyleSheet.HeadlineSmallLabelStyle,
                        Margin = new Thickness(4, 0),
                        VerticalTextAlignment = TextAlignment.End,
                        LineBreakMode = LineBreakMode.WordWrap,
                        MaxLines = 3
                    }.Row(1).Column(1).Bind(Label.TextProperty, nameof(ViewModel.StatusText))
                }
            }
        };

        // Header for the waiting state: a spinner that both runs and shows only while
        // LiveTrackingStatus equals WAITING_FOR_LOCATION, beside one label that carries both the
        // title and the status.
        var feedbackButtonError = new Border
        {
            Content = new Grid
            {
                RowDefinitions = Rows.Define(Auto),
                ColumnDefinitions = Columns.Define(Auto, Star),
                Margin = new Thickness(0, 16, 16, 16),
                Children =
                {
                    new WaitSpinner(60f, 15f)
                        .Row(0).Column(0)
                        .Bind(WaitSpinner.IsRunningProperty, nameof(ViewModel.LiveTrackingStatus), converter: new EnumToBoolConverter(), converterParameter: TrackingStatus.WAITING_FOR_LOCATION)
                        .Bind(IsVisibleProperty, nameof(ViewModel.LiveTrackingStatus), converter: new EnumToBoolConverter(), converterParameter: TrackingStatus.WAITING_FOR_LOCATION),
                    new Label
                    {
                        Style = LabelAppStyleSheet.BodyLargeLabelStyle,
                        VerticalOptions = LayoutOptions.Center,
                        VerticalTextAlignment = TextAlignment.Center,
                        LineBreakMode = LineBreakMode.WordWrap,
                        MaxLines = 5
                    }
                    .Row(0).Column(1)
                    .Assign(out var subtitooltext)
                }
            }
        };

        // Joins Title and StatusText into one string on two lines, so the waiting header reads as
        // a single block; for Title "Parcel" and StatusText "Waiting", the label shows "Parcel"
        // with "Waiting" on the next line.
        subtitooltext
            .SetBinding(Label.TextProperty, new MultiBinding {
                Bindings = new System.Collections.ObjectModel.Collection<BindingBase>
                {
                    new Binding(nameof(ViewModel.Title)),
                    new Binding(nameof(ViewModel.StatusText))
                },
                StringFormat = "{0}" + Environment.NewLine + "{1}"
            });

        // Error panel bound to ErrorTitle and ErrorSubtitle, placed in its own row beneath the two
        // headers.
        var feedbackButtonInfoView = new InfoView
        {
            InfoColor = AppColors.SignalWarning,
            Margin = 16
        }
        .Bind(InfoView.TitleProperty, nameof(ViewModel.ErrorTitle))
        .Bind(InfoView.SubTitleProperty, nameof(ViewModel.ErrorSubtitle));

        // Built before the content grid because the map tab places it as an overlay.
        _feedbackView = GetFeedbackView();

        // The whole view shows only while ShowLiveTrackingView is true. The two headers in row 0
        // exclude each other: the ready header needs status READY and no error, and the waiting
        // header needs WAITING_FOR_LOCATION and no error. When ShowError is set, both headers hide
        // and the error panel in row 1 appears. The tab bar in row 2 needs READY, no screen reader
        // and no error, so with a screen reader active only the headers remain.
        this
            .Bind(IsVisibleProperty, nameof(ViewModel.ShowLiveTrackingView))
            .Content = new Grid
            {
                RowDefinitions = Rows.Define(Auto, Auto, Auto),
                ColumnDefinitions = Columns.Define(Star),
                ColumnSpacing = 0,
                RowSpacing = 0,
                Children =
                {
                    feedbackButtonBorder
                        .Column(0)
                        .Row(0)
                        .Bind(
                            IsVisibleProperty,
                            new List<BindingBase>
                            {
                                new Binding(nameof(ViewModel.LiveTrackingStatus), converter: new EnumToBoolConverter(), converterParameter: TrackingStatus.READY),
                                new Binding(nameof(ViewModel.ShowError), converter: new InvertedBoolConverter())
                            },
                            new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All }),
                    feedbackButtonError
                        .Column(0)
                        .Row(0)
                        .Bind(
                            IsVisibleProperty,
                            new List<BindingBase>
                            {
                                new Binding(nameof(ViewModel.LiveTrackingStatus), converter: new EnumToBoolConverter(), converterParameter: TrackingStatus.WAITING_FOR_LOCATION),
                                new Binding(nameof(ViewModel.ShowError), converter: new InvertedBoolConverter())
                            },
                            new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All }),
                    feedbackButtonInfoView.Column(0).Row(1).Bind(IsVisibleProperty, nameof(ViewModel.ShowError)),
                    new TabbarView(serviceProvider, TabbarView.TabsLayout.Uniform)
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        Items = new System.Collections.ObjectModel.ObservableCollection<TabItem>
                        {
                            new TabItem
                            {
                                // First tab: the map with the warranty note beneath it. Because
                                // the grid defines no rows or columns, the early-label image at
                                // top right and the feedback badge at bottom left lie over them in
                                // the same cell. The second tab has no content of its own and only
                                // reports its appearing and disappearing to the view model's
                                // details commands.
                                Title = _translationService.Translate("LiveTrackingTabFollowNow"),
                                EventableView = new EventableView
                                {
                                    VerticalOptions = LayoutOptions.Fill,
                                    BindingContext = ViewModel,
                                    Content = new Grid
                                    {
                                        VerticalOptions = LayoutOptions.Fill,
                                        HorizontalOptions = LayoutOptions.Fill,
                                        Children =
                                        {
                                            new VerticalStackLayout
                                            {
                                                Children =
                                                {
                                                    _map,
                                                    new Label
                                                    {
                                                        Style = LabelAppStyleSheet.LabelMediumLabelDisabledStyle,
                                                        Margin = new Thickness(16, 8),
                                                        Text = _translationService.Translate("LiveTrackingWarrantyComment")
                                                    }
                                                }
                                            },
                                            new Image
                                            {
                                                Source = "post_early_label",
                                                Aspect = Aspect.AspectFit,
                                                Margin = 16,
                                                VerticalOptions = LayoutOptions.Start,
                                                HorizontalOptions = LayoutOptions.End
                                            },
                                            _feedbackView
                                        }
                                    }
                                }
                            },
                            new TabItem
                            {
                                Title = _translationService.Translate("LiveTrackingTabDetails"),
                                EventableView = new EventableView
                                {
                                    OnAppearingCommand = ViewModel?.OnDetailsAppearingCommand,
                                    OnDisappearingCommand = ViewModel?.OnDetailsDisappearingCommand
                                }
                            }
                        }
                    }.Row(2).Column(0)
                    .Bind(
                        IsVisibleProperty,
                        new List<BindingBase>
                        {
                            new Binding(nameof(ViewModel.LiveTrackingStatus), converter: new EnumToBoolConverter(), converterParameter: TrackingStatus.READY),
                            new Binding(nameof(ViewModel.IsScreenReaderEnabled), converter: new InvertedBoolConverter()),
                            new Binding(nameof(ViewModel.ShowError), converter: new InvertedBoolConverter())
                        },
                        new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All })
                        .AddTrueFalseDataTrigger(new Binding { Path = nameof(ViewModel.ShowDetails) },
                            View.VerticalOptionsProperty,
                            LayoutOptions.Fill,
                            LayoutOptions.Fill)
                }
            };

        // Runs last, after _map and _feedbackView exist, because the subscriptions it creates fire
        // at once with the current view model values and touch both.
        CreateMapPositionChangeAnimationListener();
    }

    /// <summary>
    /// Builds the rating badge: a rounded, shadowed card that shows only while IsRatingVisible is
    /// true, takes a white or black background from the app theme, and runs OpenRatingCommand when
    /// tapped.
    /// </summary>
    private Border GetFeedbackView()
    {
        var feedbackView = new Border
        {
            VerticalOptions = LayoutOptions.End,
            HorizontalOptions = LayoutOptions.Start,
        };
        feedbackView.StrokeShape = new RoundRectangle
        {
            CornerRadius = StyleConstants.AreaBorderRadius
        };
        feedbackView.Shadow = new Shadow
        {
            Opacity = 0.3f,
            Radius = 2f,
            Offset = new(2, 2)
        };
        // The negative left margin, equal to the corner radius, pushes the card's left rounded
        // corners beyond the grid's left edge; for a radius of 12, the card starts 12 units left
        // of that edge. The 96 bottom margin keeps it that far above the bottom of the tab's grid.
        feedbackView.Margin = new Thickness(-StyleConstants.AreaBorderRadius, 0, 0, 96);
        // The content's left margin adds the same radius back plus 8, so the icon and caption keep
        // an 8-unit inset like the other three sides. The caption turns off font auto-scaling, so
        // the badge keeps its size.
        feedbackView.Content = new VerticalStackLayout
        {
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center,
            Margin = new Thickness(StyleConstants.AreaBorderRadius + 8, 8, 8, 8),
            Spacing = 0,
            Children =
            {
                new PostIcon
                {
                    Glyph = "\u00C0",
                    GlyphSize = 24,
                    Margin = new Thickness(0, 0, 0, 8),
                },
                new Label
                {
                    Style = LabelAppStyleSheet.LabelMediumLabelStyle,
                    FontAutoScalingEnabled = false,
                    Text = _translationService.Translate("LiveTrackingFeedback"),
                }
            }
        };

        // The null-conditional chain in the tap handler makes a tap do nothing when the view model
        // or its rating command is missing.
        return feedbackView
            .Bind(IsVisibleProperty, nameof(ViewModel.IsRatingVisible))
            .AppThemeColorBinding(
                BackgroundColorProperty,
                light: AppColors.White,
                dark: AppColors.Black)
            .TapGesture(() => ViewModel?.OpenRatingCommand?.Execute().Subscribe());
    }

    /// <summary>
    /// Sets up three subscriptions: two rebuild the destination and carrier pins from their view
    /// model locations, and the third reacts to ready status updates once the map is ready.
    /// </summary>
    private void CreateMapPositionChangeAnimationListener()
    {
        // Disposing and clearing the field first means a repeated call leaves only one status
        // subscription held in it.
        MapPositionChangeDisposable?.Dispose();
        MapPositionChangeDisposable = null;

        // WhenAnyValue emits the current value on subscribing and again on each change, so a
        // destination that is already known gets its pin at once.
        ViewModel.WhenAnyValue(vm => vm.DestinationLocation)
            .Subscribe(location =>
            {
                // Pins are found by CustomId, so at most one destination pin is kept. The old pin
                // is unhooked from the click handler and removed before a replacement is added,
                // and a null location simply leaves the map without one.
                var destinationPin = _map.Pins.FirstOrDefault(pin => (pin as CustomPin)?.CustomId?.Equals("DestinationLocation") == true);
                if (destinationPin is not null)
                {
                    destinationPin.MarkerClicked -= Pin_MarkerClicked;
                    _map.Pins.Remove(destinationPin);
                }

                if (location is not null)
                {
                    // Anchor (0.5, 1) places the bottom middle of the image on the location, so
                    // the marker's lower tip marks the spot; the image comes from
                    // LiveTrackingMyLocationImageSource.
                    var destinationPosition = new CustomPin
                    {
                        CustomPinType = CustomPinType.LOCATION,
                        Label = "DestinationLocation",
                        Anchor = new Point(0.5d, 1d),
                        CustomId = "DestinationLocation",
                        IsActive = false,
                        Location = location
                    }.Bind(CustomPin.InactiveImageSourceProperty, nameof(ViewModel.LiveTrackingMyLocationImageSource), source: ViewModel);

                    destinationPosition.MarkerClicked += Pin_MarkerClicked;

                    _map.Pins.Add(destinationPosition);
                }
            });

        // Follows the same replace-by-CustomId steps as the destination, but anchor (0.5, 0.5)
        // centres the carrier image on its location.
        ViewModel.WhenAnyValue(vm => vm.CarrierLocation)
            .Subscribe(location =>
            {
                var carrierPin = _map.Pins.FirstOrDefault(pin => (pin as CustomPin)?.CustomId?.Equals("CarrierLocation") == true);
                if (carrierPin is not null)
                {
                    carrierPin.MarkerClicked -= Pin_MarkerClicked;
                    _map.Pins.Remove(carrierPin);
                }

                if (location is not null)
                {
                    var carrierPosition = new CustomPin
                    {
                        CustomPinType = CustomPinType.LOCATION,
                        Label = "CarrierLocation",
                        Anchor = new Point(0.5d, 0.5d),
                        CustomId = "CarrierLocation",
                        IsActive = false,
                        Location = location
                    }.Bind(CustomPin.InactiveImageSourceProperty, nameof(ViewModel.LiveTrackingCarrierImageSource), source: ViewModel);

                    carrierPosition.MarkerClicked += Pin_MarkerClicked;

                    _map.Pins.Add(carrierPosition);
                }
            });

        // Fires when MailpieceStatus or IsMapReady changes, but passes only when the status exists
        // with TrackingStatus READY and the map is ready; a null status fails the Equals test.
        MapPositionChangeDisposable = ViewModel.WhenAnyValue(vm => vm.MailpieceStatus, vm => vm.IsMapReady)
            .Where(status => TrackingStatus.READY.Equals(status.Item1?.TrackingStatus) && status.Item2)
            .Subscribe(async statusObserve =>
            {
                // Ensures the pins exist before the carrier and destination locations are read
                // below.
                ViewModel.CreatePinsIfNotExists();

                var currentPosition = ViewModel.MailpieceStatus?.CurrentPosition;
                // The move needs a reported position, both pin locations and a known map span; if
                // any one is missing, the carrier is not moved and the span is not checked.
                if (currentPosition is not null && ViewModel.CarrierLocation is not null && ViewModel.DestinationLocation is not null && _map.MapSpan is not null)
                {
                    // The carrier location still holds the last position shown, which both the
                    // delta and the span fit below use.
                    var previousCarrierPinPosition = ViewModel.CarrierLocation;

                    // Delta from the shown position to the reported one, which is added back
                    // later. For example, shown 52.000/13.000 and reported 52.004/13.002 give
                    // 0.004/0.002.
                    var carrierPositionDif = new Location(
                        currentPosition.Latitude - previousCarrierPinPosition.Latitude,
                        currentPosition.Longitude - previousCarrierPinPosition.Longitude);

                    var newPosition = new Location(currentPosition.Latitude, currentPosition.Longitude);

                    // Half the span's height and width, each divided by MapSpanPadding, define the
                    // box around the centre within which the carrier counts as visible. With
                    // LatitudeDegrees 0.02 and a padding of 2, the half height is 0.005, so a
                    // centre latitude of 52.000 gives a box from 51.995 to 52.005.
                    var _mapVisibleLatitudeArea = (_map.MapSpan.LatitudeDegrees / 2d) / MyConsignmentDetailsLiveTrackingViewModel.MapSpanPadding;
                    var _mapVisibleLongitudeArea = (_map.MapSpan.LongitudeDegrees / 2d) / MyConsignmentDetailsLiveTrackingViewModel.MapSpanPadding;

                    // Leaving the box on either axis triggers a re-fit; in the example, a new
                    // latitude of 52.006 exceeds 52.005.
                    var mapOutOfRangeX = newPosition.Longitude < _map.MapSpan.Center.Longitude - _mapVisibleLongitudeArea
                        || newPosition.Longitude > _map.MapSpan.Center.Longitude + _mapVisibleLongitudeArea;

                    var mapOutOfRangeY = newPosition.Latitude < _map.MapSpan.Center.Latitude - _mapVisibleLatitudeArea
                        || newPosition.Latitude > _map.MapSpan.Center.Latitude + _mapVisibleLatitudeArea;

                    if (mapOutOfRangeX || mapOutOfRangeY)
                    {
                        // Fits the span around the new position, the previous position and the
                        // destination, so the carrier's whole move and the destination stay on
                        // screen.
                        var mapSpanLocationList = new System.Collections.Generic.List<Location>()
                        {
                            newPosition,
                            previousCarrierPinPosition
                        };

                        if (ViewModel.DestinationLocation is not null)
                        {
                            mapSpanLocationList.Add(ViewModel.DestinationLocation);
                        }

                        // The null-conditional calls make this a no-op when the view model or the
                        // command is missing.
                        ViewModel?.UpdateMapSpanCommand?
                            .Execute(mapSpanLocationList)
                            .Subscribe();
                    }

                    // Dispatched to the UI thread because setting CarrierLocation runs the carrier
                    // pin subscription, which replaces the pin on the map.
                    Dispatcher.Dispatch(() =>
                    {
                        // Previous position plus delta equals the reported position, so in the
                        // example the carrier pin moves to 52.004/13.002.
                        ViewModel.CarrierLocation = new Location(
                            previousCarrierPinPosition.Latitude + carrierPositionDif.Latitude,
                            previousCarrierPinPosition.Longitude + carrierPositionDif.Longitude);

                        // When the new position lies within half the span height and half the span
                        // width of the destination, the span is re-fit to just the destination and
                        // the carrier. With a span of 0.02 by 0.03, a carrier 0.008 north and 0.01
                        // east of the destination qualifies, since 0.008 < 0.01 and 0.01 < 0.015.
                        if (Math.Abs(newPosition.Latitude - ViewModel.DestinationLocation.Latitude) < _map.MapSpan.LatitudeDegrees / 2d &&
                            Math.Abs(newPosition.Longitude - ViewModel.DestinationLocation.Longitude) < _map.MapSpan.LongitudeDegrees / 2d)
                        {
                            ViewModel?.UpdateMapSpanCommand?
                            .Execute(new Location[2] { ViewModel.DestinationLocation, newPosition })
                            .Subscribe();
                        }
                    });
                }

                // Refreshes the destination from the status only once one is already known, which
                // replaces the destination pin with the reported coordinates.
                if (ViewModel.DestinationLocation is not null)
                {
                    var destination = ViewModel.MailpieceStatus?.Destination;
                    if (destination is not null)
                    {
                        // The DestinationLocation change runs the pin subscription, so it is set on the UI thread.
                        Dispatcher.Dispatch(() => ViewModel.DestinationLocation = new Location(destination.Latitude, destination.Longitude));
                    }
                }

                // While the badge is visible, each qualifying update wiggles it: a one-second
                // pause, a 7.5 degree tilt over 500 ms, then back to 0 over 500 ms. The flag is
                // cleared only after both rotations finish.
                if (ViewModel?.IsRatingVisible == true && !_feedbackAnimating)
                {
                    _feedbackAnimating = true;
                    await Task.Delay(1000);
                    await _feedbackView.RotateTo(7.5, 500, Easing.BounceIn);
                    await _feedbackView.RotateTo(0, 500, Easing.BounceOut);
                    _feedbackAnimating = false;
                }
            });
    }

    /// <summary>
    /// Handles clicks on both pins: it suppresses the info window, which would otherwise show the
    /// pin's Label text, and runs the icon-changing command.
    /// </summary>
    private void Pin_MarkerClicked(object sender, PinClickedEventArgs e)
    {
        e.HideInfoWindow = true;
        ViewModel?.ChangeLiveTrackingIconsCommand?.Execute().Subscribe();
    }
}
