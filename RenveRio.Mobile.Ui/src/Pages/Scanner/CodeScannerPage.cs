/*
 * Shows a live camera code scanner with a darkened mask around a transparent scan window. The
 * constructor logs a tracking event, creates the view model from the scanner options, starts its
 * load command and builds the layout. SetupLayout creates the views both arrangements share, then
 * places them once in a portrait or landscape arrangement chosen from the display orientation at
 * that moment. Both a pinch on the mask and the zoom slider write the camera's Zoom, which is kept
 * between 0 and 1. Every SizeChanged resizes the mask's scan window from the page size and moves
 * the mask back to index 1 of the content grid.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.ViewModel.Pages.Scanner;
using RenveRio.Mobile.Ui.Extensions;
using ReactiveUI;
using ReactiveUI.Maui;
using System.Reactive;
using System.Reactive.Disposables;
using CommunityToolkit.Maui.Primitives;
using CommunityToolkit.Maui.Views;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Layouts;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.Scanner;

public class CodeScannerPage : BasePage<CodeScannerPageViewModel>
{
    /// <summary>
    /// Locks rotation while the page is visible and unlocks it afterwards, because the arrangement
    /// is fixed at construction.
    /// </summary>
    private readonly IDeviceOrientationService _deviceOrientationService;

    private readonly ITracker _tracker;

    /// <summary>
    /// Created in SetupLayout before any layout method runs. It is the source for the slider
    /// binding, the torch triggers and the pinch zoom.
    /// </summary>
    private Controls.Scanner.CameraView cameraView = null!;

    private readonly ScannerOptions _scannerOptions;


    /// <summary>
    /// The scan window outline. The pinch handler reads its Scale at each gesture start as a
    /// multiplier for zoom speed.
    /// </summary>
    private Border scanOverlay = null!;
    /// <summary>
    /// Assigned only by SetupLayoutPortrait or SetupLayoutLandscape. The pinch recognizer and
    /// ScannerPage_SizeChanged both depend on it having been built.
    /// </summary>
    private Grid maskOverlay = null!;
    private Border messageView = null!;
    private Grid openImageScannerButtonView = null!;
    private View scannedCodesView = null!;

    // States for pinch zoom
    private double currentScale = 1.0;
    /// <summary>
    /// The scanOverlay scale captured when a pinch starts. It scales how strongly each pinch update
    /// changes the zoom.
    /// </summary>
    private double startScale = 1.0;
    /// <summary>
    /// The camera zoom when the current pinch began. Running updates add the accumulated pinch
    /// offset to this base.
    /// </summary>
    private float startZoom;

    #region Form
    /// <summary>
    /// The light and dark variants of each color below return the same value, so the theme bindings
    /// that use them show one color in both themes.
    /// </summary>
    private Color TextColor => StyleConstants.SecondaryButtonTextColor;
    private Color TextColorDark => StyleConstants.SecondaryButtonTextColor;

    private Color BorderColor => StyleConstants.SecondaryButtonTextColor;
    private Color BorderColorDark => StyleConstants.SecondaryButtonTextColor;

    private Color BackgroundColorLight => AppColors.White;
    private Color BackgroundColorDark => AppColors.White;


    private Color BackgroundColorMessage => AppColors.PostYellow;
    private Color OverlayMaskBackgroundColor => AppColors.LightTransparent;

    private Color SliderColor => AppColors.Black10;

    #endregion
    /// <summary>
    /// Pill label padding: 8 horizontally and 4 vertically.
    /// </summary>
    private Thickness LabelPadding => new Thickness(8, 4);

    /// <summary>
    /// Inside the item template's object initializer, the right-hand Margin resolves to this
    /// property, giving each pill border a zero margin.
    /// </summary>
    private Thickness Margin => new Thickness(0);

    /// <summary>
    /// Corner radius of the rounded rectangle around each scanned code pill.
    /// </summary>
    private float CornerRadius => 10;
    #region Constructor

    /// <summary>
    /// The view model is created and its load command started before SetupLayout, so the bindings
    /// declared there refer to an existing view model.
    /// </summary>
    public CodeScannerPage(IServiceProvider serviceProvider,
        ScannerOptions scannerOptions) : base(serviceProvider)
    {
        _deviceOrientationService = serviceProvider.GetRequiredService<IDeviceOrientationService>();
        _tracker = serviceProvider.GetRequiredService<ITracker>();

        _scannerOptions = scannerOptions;

        var orientation = DeviceDisplay.Current.MainDisplayInfo.Orientation;

        var trackerProperties = new Dictionary<string, object>
        {
            {"targets", scannerOptions.ScanningTargets.ToString()},
            {"orientation", orientation}
        };
        // Records the requested scanning targets and the orientation at page creation under the
        // "scanner" event.
        _tracker.TrackCustomEvent("scanner", trackerProperties);

        ViewModel = new CodeScannerPageViewModel(serviceProvider, scannerOptions);

        // ReactiveUI command execution is cold; Subscribe is what actually starts the load.
        ViewModel.LoadCommand.Execute().Subscribe();

        // A null ScannerTitle falls back to the translated default page title.
        Title = scannerOptions.ScannerTitle ?? TranslationService.Translate("Page_Title_Scanner");

        SetupLayout();
    }

    #endregion

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // Keeps the device in the orientation the layout was built for, since the arrangement is
        // never rebuilt after rotation.
        _deviceOrientationService.DisableRotation();

        // Runs on every appearance, adding the info toolbar item each time.
        AddInfoNavigationItem();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // Restores rotation for the rest of the app once the scanner page is left.
        _deviceOrientationService.EnableRotation();
    }
    private void SetupLayout()
    {
        var orientation = DeviceDisplay.Current.MainDisplayInfo.Orientation;

        // Scanner types come from the configured targets. Detected codes are passed to the view
        // model's OnDetectedCommand through the bound property.
        cameraView = new Controls.Scanner.CameraView
        {
            ScannerTypes = _scannerOptions.ScanningTargets.ToScannerTypes(),
            CaptureQuality = RenveRio.Mobile.ViewModel.Controls.Scan.CaptureQuality.Highest
        }.Bind(Controls.Scanner.CameraView.OnDetectedCommandProperty, nameof(ViewModel.OnDetectedCommand));

        // Each item in the scanned codes list becomes a rounded pill. The label binds to the item
        // itself through the "." path, and long values are truncated at the tail.
        var scanItemTemplate = new DataTemplate(() =>
            {
                var label = new Label()
                {
                    Style = LabelAppStyleSheet.LabelMediumLabelStyle,
                    TextColor = this.TextColor,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    CharacterSpacing = StyleConstants.PillCharacterSpacing,
                    Padding = LabelPadding,
                    Margin = new Thickness(0),
                }
                .AppThemeColorBinding(Label.TextColorProperty, this.TextColor, this.TextColorDark)
                .Bind(Label.TextProperty, ".");

                // Start alignment lets each pill take only the width of its text inside the wrap
                // layout rather than stretching across it.
                var border = new Border()
                {
                    StrokeShape = new RoundRectangle
                    {
                        CornerRadius = CornerRadius
                    },
                    HorizontalOptions = LayoutOptions.Start,
                    Margin = Margin,
                    Content = new Grid()
                    {
                        RowSpacing = 0,
                        ColumnSpacing = 0,
                        ColumnDefinitions = Columns.Define(
                            Star
                        ),
                        Children =
                        {
                            label.Column(0),
                        }
                    }
                }
                .AppThemeColorBinding(Border.StrokeProperty, this.BorderColor, this.BorderColorDark)
                .AppThemeColorBinding(VisualElement.BackgroundColorProperty, this.BackgroundColorLight, this.BackgroundColorDark);
                ;

                return border;
            }
        );

        // A wrap layout flows the scanned code pills onto as many lines as the scan window's cell
        // allows. It sits in the same cell as the window.
        scannedCodesView = new WrapLayout()
        {
            Margin = new Thickness(10),
            Padding = new Thickness(0)
        }.SetItemTemplate(scanItemTemplate);

        // Bound by string path, so renaming ScannedCodesDisplayList in the view model breaks this
        // silently.
        scannedCodesView.SetBinding(BindableLayout.ItemsSourceProperty, "ScannedCodesDisplayList");

        // Message box with a bound title and body in black on the yellow message color in both
        // themes. It is shown only while MessageVisible is true.
        messageView = new Border()
        {
            StrokeShape = new RoundRectangle() { CornerRadius = 2 },
            Margin = new Thickness(10),
            Padding = new Thickness(10),

            Content = new VerticalStackLayout()
            {
                new Label()
                {
                    // The bottom margin of 8 separates the title from the message body.
                    Style = LabelAppStyleSheet.BodyLargeLabelStyle,
                    Margin = new Thickness(0, 0, 0, 8)
                }.Bind(Label.TextProperty, nameof(ViewModel.MessageTitle))
                .AppThemeColorBinding(Label.TextColorProperty, AppColors.Black, AppColors.Black),

                new Label().Bind(Label.TextProperty, nameof(ViewModel.Message))
                .AppThemeColorBinding(Label.TextColorProperty, AppColors.Black, AppColors.Black)
            },


        }.Bind(IsVisibleProperty, nameof(ViewModel.MessageVisible))
            .AppThemeColorBinding(BackgroundColorProperty, BackgroundColorMessage, BackgroundColorMessage);

        // Only outlines the scan window. The mask's dark panes around that cell do the actual
        // darkening.
        scanOverlay = new Border()
        {
            //white border with rounded corners and transparent background
            Stroke = Colors.White,
            BackgroundColor = Colors.Transparent,
            StrokeThickness = 1,
            StrokeShape = new RoundRectangle() { CornerRadius = 16 }
        };

        // The Star column pushes the button to the right edge. In landscape the button uses a
        // shorter translated text.
        openImageScannerButtonView = new Grid()
        {
            RowDefinitions = Rows.Define(Auto),
            ColumnDefinitions = Columns.Define(Star, Auto),
            Children =
                {
                    new PostIconButton
                    {
                        // The rounded button is 40 high with a drop shadow. Its command opens the
                        // image scanner, and the grid around it is visible only while
                        // OpenImageScannerButtonVisible is true.
                        CornerRadius = 30,
                        HeightRequest = 40,
                        Text = TranslationService.Translate(orientation == DisplayOrientation.Portrait ? "CodeScannerPageOpenImageScanner" : "CodeScannerPageOpenImageScannerShort"),
                        HasBorder = false,
                        HasShadow = true,
                        WidgetBackgroundColor = AppColors.PostYellow,
                        WidgetBackgroundColorDark = AppColors.PostYellow,
                        Glyph = "ú",
                        GlyphColor = AppColors.Black,
                        GlyphColorDark = AppColors.Black,
                        GlyphSize = 32,
                        TextColor = AppColors.Black,
                        TextColorDark = AppColors.Black
                    }.Column(1)
                    .Margin(0, 0, 10, 20)
                    .Padding(10, 0)
                    .Bind(WidgetButton.CommandProperty, nameof(ViewModel.OpenImageScannerCommand))
                }
        }.Bind(IsVisibleProperty, nameof(ViewModel.OpenImageScannerButtonVisible));

        // The choice is made once here. Rotation is locked while the page is shown, so it is never
        // revisited.
        if (orientation == DisplayOrientation.Portrait)
        {
            SetupLayoutPortrait();
        }
        else
        {
            SetupLayoutLandscape();
        }

        //Add pinch to the mask overlay to handle zooming on the scanner
        var pinchGesture = new PinchGestureRecognizer();
        // The recognizer is attached to the mask, which covers the full camera area, so pinching
        // anywhere over the preview zooms.
        pinchGesture.PinchUpdated += (s, e) =>
        {
            // Each new gesture starts from the camera's current zoom with an accumulated scale of
            // 1, so separate pinches build on each other instead of jumping.
            if (e.Status == GestureStatus.Started)
            {
                // Store the current scale
                startZoom = cameraView.Zoom;
                currentScale = 1;
                startScale = (this.scanOverlay.Scale);
                _tracker.TrackCustomEvent("scanner_pinch", null);
            }
            else if (e.Status == GestureStatus.Running)
            {
                // Calculate the new scale based on the
                // previous value of the scale, and the
                // pinch scale factor.
                currentScale += (e.Scale - 1) * startScale * .5;
                // The zoom equals the start zoom plus the accumulated offset, clamped to the range
                // 0 to 1. For example, with scanOverlay.Scale at 1 and a start zoom of 0.3, an
                // update with e.Scale 1.2 adds 0.1, giving a zoom of 0.4. A further update with
                // e.Scale 0.9 subtracts 0.05, giving 0.35.
                var currentScaleLog = startZoom + currentScale - 1;
                // Update the camera zoom level
                cameraView.Zoom = (float)Math.Max(Math.Min(1f, currentScaleLog), 0f);
            }
        };
        // Must run after the layout method, because maskOverlay is assigned there. The SizeChanged
        // handler then resizes the scan window from the page size.
        this.maskOverlay.GestureRecognizers.Add(pinchGesture);
        //on size changed for display, we need to resize the mask overlay
        this.SizeChanged += ScannerPage_SizeChanged;
    }

    /// <summary>
    /// The torch row holds a zoom slider and the torch button, and sits in the mask's bottom area.
    /// The slider's Value binds to the camera's Zoom, which is two-way for a Slider by default, so
    /// dragging sets the zoom and pinching moves the thumb.
    /// </summary>
    private void SetupLayoutPortrait()
    {

        var buttonHeight = 100;

        Grid torchLevelGrid = new()
        {
            RowSpacing = 0,
            ColumnSpacing = 0,
            RowDefinitions = Rows.Define(Auto),
            ColumnDefinitions = Columns.Define(
                Star,
                Auto),
            Padding = new Thickness(10, 4),
            Children =
            {
                new Slider
                {
                    // The range 0 to 1 matches the clamp used by the pinch handler.
                    Minimum = 0,
                    Maximum = 1,
                    MaximumTrackColor = SliderColor,
                    MinimumTrackColor = SliderColor,
                    ThumbColor = SliderColor,
                    Margin = new Thickness(20),
                    ThumbImageSource = "slider_thumb"
                }.Column(0).Row(0)
                .Bind(Slider.ValueProperty, "Zoom", source: cameraView),
                GetTorchButton().Column(1).Row(0),
            }
        };

        var col1 = buttonHeight;

        // Four dark panes surround the window cell at column 1, row 1, where the outline and
        // scanned codes sit. The top Auto row also holds the scanning indicator. These row and
        // column sizes apply only until the first SizeChanged replaces them.
        this.maskOverlay = new Grid
        {
            RowSpacing = 0,
            ColumnSpacing = 0,
            RowDefinitions = Rows.Define(Auto, Star, buttonHeight, new GridLength(2, GridUnitType.Star)),
            ColumnDefinitions = Columns.Define(
                Star,
                col1,
                Star
                ),
            Children =
            {
                //overlay top
                new Grid{BackgroundColor = OverlayMaskBackgroundColor }.Column(0).ColumnSpan(3).Row(0),
                //overlay left
                new Grid{BackgroundColor = OverlayMaskBackgroundColor }.Column(0).Row(1),
                //overlay right
                new Grid{BackgroundColor = OverlayMaskBackgroundColor }.Column(2).Row(1),
                //overlay bottom
                new Grid{BackgroundColor = OverlayMaskBackgroundColor }.Column(0).ColumnSpan(3).Row(3),
                //torch level
                torchLevelGrid.Column(0).ColumnSpan(3).Row(3),
                GetScanningIndicator().Row(0).Column(0).ColumnSpan(3),
                scanOverlay.Column(1).Row(1),
                scannedCodesView.Column(1).Row(1),
            }
        };

        // The camera is child 0 and the mask child 1. The message box and image scanner button
        // share the bottom row on top of both.
        Content = new Grid
        {
            RowSpacing = 0,
            ColumnSpacing = 0,
            RowDefinitions = Rows.Define(Auto, Star, Auto),
            ColumnDefinitions = Columns.Define(Star),
            Children =
            {
                cameraView
                .Row(0).Column(0)
                .RowSpan(3),
                maskOverlay.Row(0).Column(0).RowSpan(3),
                //message view
                messageView.Row(2).Column(0),
                openImageScannerButtonView.Column(0).Row(2),
            },

        };
    }

    /// <summary>
    /// Here the slider is rotated 90 degrees inside the left pane, and the torch button sits below
    /// it. The message box is placed inside the mask to the right of the scan window instead of in
    /// the page content.
    /// </summary>
    private void SetupLayoutLandscape()
    {
        var buttonHeight = 100;

        Grid torchLevelGrid = new()
        {
            RowSpacing = 0,
            ColumnSpacing = 0,
            RowDefinitions = Rows.Define(Star, Auto, 30, Auto, new GridLength(.7, GridUnitType.Star)),
            ColumnDefinitions = Columns.Define(
                Star
                ),
            Padding = new Thickness(40, 10, 0, 10),
            Children =
            {
                new Slider
                {
                    Minimum = 0,
                    Maximum = 1,
                    MaximumTrackColor = SliderColor,
                    MinimumTrackColor = SliderColor,
                    ThumbColor = SliderColor,
                    Margin = new Thickness(20),
                    Rotation = 90
                }.Column(0).Row(1)
                .Bind(Slider.ValueProperty, "Zoom", source: cameraView),
                GetTorchButton().Column(0).Row(3)
            }
        };

        var col1 = buttonHeight;
        var row1 = buttonHeight;

        // The window cell is column 1, row 2. The top pane spans rows 0 and 1 so it can hold the
        // scanning indicator in row 0.
        this.maskOverlay = new Grid
        {
            RowSpacing = 0,
            ColumnSpacing = 0,
            ColumnDefinitions = Columns.Define(
                Star,
                col1,
                Star
                ),
            RowDefinitions = Rows.Define(
                Auto,
                Star,
                row1,
                Star
                ),
            Children =
            {
                //top
                new Grid{BackgroundColor = OverlayMaskBackgroundColor }.Column(0).ColumnSpan(3).Row(0).RowSpan(2),
                //left
                new Grid{BackgroundColor = OverlayMaskBackgroundColor }.Column(0).Row(2),
                //right
                new Grid{BackgroundColor = OverlayMaskBackgroundColor }.Column(2).Row(2),
                //bottom
                new Grid{BackgroundColor = OverlayMaskBackgroundColor }.Column(0).ColumnSpan(3).Row(3),
                //torchlevel overlay
                torchLevelGrid.Column(0).RowSpan(3).Row(1),
                GetScanningIndicator().Row(0).Column(0).ColumnSpan(3),
                messageView.Row(2).Column(2),
                scanOverlay.Row(2).Column(1),
                scannedCodesView.Row(2).Column(1),
            }
        };

        // With the message box moved into the mask, the content holds the camera, the mask at
        // index 1 and the image scanner button in the Auto bottom row.
        Content = new Grid
        {
            RowSpacing = 0,
            ColumnSpacing = 0,
            RowDefinitions = Rows.Define(Star, Auto),
            ColumnDefinitions = Columns.Define(Star),
            Children =
            {
                cameraView
                .Row(0).Column(0)
                .RowSpan(2),
                maskOverlay.Row(0).Column(0).RowSpan(2),
                openImageScannerButtonView.Column(0).Row(1)
            }
        };
    }

    /// <summary>
    /// Called once per layout. Two data triggers on the same TorchOn binding switch the button's
    /// background and icon color, so the button follows the camera's torch state.
    /// </summary>
    private Button GetTorchButton()
    {
        var torchButton = new Button
        {
            WidthRequest = 40,
            HeightRequest = 40,
            Margin = 16,
            Padding = new Thickness(0),
            CornerRadius = 20,
        };

        torchButton.AddTrueFalseDataTrigger(new Binding("TorchOn", source: cameraView),
            VisualElement.BackgroundColorProperty, AppColors.Black10, AppColors.Black60)
            .AddTrueFalseDataTrigger(new Binding("TorchOn", source: cameraView),
            Button.ImageSourceProperty,
            //turn off
            new FontImageSource() { Size = 32, FontFamily = StyleConstants.IconFontFamily, Glyph = "Ŀ", Color = AppColors.Black },
            //turn on
            new FontImageSource() { Size = 32, FontFamily = StyleConstants.IconFontFamily, Glyph = "Ŀ", Color = AppColors.White });

        // Clicking only flips the camera's TorchOn. The triggers above update the look.
        torchButton.Clicked += TorchButton_Clicked;

        return torchButton;

    }

    private void TorchButton_Clicked(object? sender, EventArgs e)
    {

        // The state is read back after it is toggled, so the tracking label and the "torch"
        // property describe the new state.
        cameraView.TorchOn = !cameraView.TorchOn;
        _tracker.TrackIconButtonClick("scanner-torch", TranslationService.Translate(cameraView.TorchOn ? "LichtAn" : "LichtAus"), "scanner-codes", new Dictionary<string, object>()
        {
            {"torch", cameraView.TorchOn ? "on" : "off"}
        });
    }

    private View GetScanningIndicator()
    {
        // A red dot with a white ring serves as the pulsing indicator.
        var record = new Ellipse
        {
            Stroke = AppColors.White,
            StrokeThickness = 4,
            BackgroundColor = AppColors.SignalError,
            HeightRequest = 16,
            WidthRequest = 16,
        };

        // Over one 2000 ms cycle the dot shrinks from scale 1 to 0.6 in the first half and grows
        // back in the second. Because repeat returns true, the cycle runs until the animation is
        // stopped. It is committed on the page under the name "ScanningIndicator". The finished
        // callback resets the scale to 1.
        Animation animation = new()
            {
                {
                    0,
                    0.5,
                    new Animation(
                        v => record.Scale = v,
                        1,
                        .6)
                },
                {
                    0.5,
                    1,
                    new Animation(
                        v => record.Scale = v,
                        .6,
                        1)
                },
            };

        animation.Commit(
            this,
            "ScanningIndicator",
            length: 2000,
            easing: Easing.SinInOut,
            finished: (v, c) => { record.Scale = 1; },
            repeat: () => true);

        // A 32-high dark banner. The Star, Auto, Auto, Star columns center the dot and the label
        // between two flexible gaps, and a yellow separator spans the banner's bottom row.
        return new Grid()
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            RowSpacing = 0,
            ColumnSpacing = 0,
            RowDefinitions = Rows.Define(
                Auto,
                Auto),
            ColumnDefinitions = Columns.Define(
                Star,
                Auto),
            Children =
            {
                new Grid()
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    RowDefinitions = Rows.Define(
                        Star,
                        Auto),
                    ColumnDefinitions = Columns.Define(
                        Star,
                        Auto,
                        Auto,
                        Star
                        ),
                    BackgroundColor = AppColors.Black80,
                    HeightRequest = 32,
                    Children =
                    {
                        record.Row(0).Column(1),
                        new Label
                        {
                            Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                            Text = TranslationService.Translate("AnimatedCodeScannerPageIndicator"),
                            VerticalTextAlignment = TextAlignment.Center,
                            Margin = new Thickness(8, 0, 0, 0),
                        }.Row(0).Column(2).AppThemeColorBinding(Label.TextColorProperty, AppColors.White, AppColors.White),
                        new Controls.Separator{BackgroundColor = AppColors.PostYellow}.Row(1).Column(0).ColumnSpan(4)
                    }
                }.Column(0).ColumnSpan(2).Row(0)

            }
        };
    }

    /// <summary>
    /// The toolbar item is bound to the view model's InfoCommand. A Priority of -1 orders it
    /// relative to other primary items.
    /// </summary>
    private void AddInfoNavigationItem()
    {
        var openInfoButton = new ToolbarItem
        {
            Order = ToolbarItemOrder.Primary,
            Priority = -1,
            IconImageSource = "info_icon"
        }.Bind(MenuItem.CommandProperty, nameof(ViewModel.InfoCommand));

        ToolbarItems.Add(openInfoButton);
    }

    /// <summary>
    /// Recomputes the window size from the current page size. In portrait it uses the shorter side
    /// minus 30 for the width and 80 percent of that for the height. For a 400 by 800 page the
    /// window is 370 wide and 296 high. On iOS the space above and below splits 1:1; on other
    /// platforms 1:3, which lifts the window.
    /// </summary>
    private void ScannerPage_SizeChanged(object? sender, EventArgs e)
    {
        if (DeviceDisplay.Current.MainDisplayInfo.Orientation == DisplayOrientation.Portrait)
        {
            var width = Width;
            var height = Height;
            var smallSite = Math.Min(width, height) - 30;
            var largeSite = smallSite * 0.8;
            maskOverlay.ColumnDefinitions = Columns.Define(Star, smallSite, Star);
            maskOverlay.RowDefinitions = Rows.Define(Star, largeSite, new GridLength(DeviceInfo.Platform == DevicePlatform.iOS ? 1 : 3, GridUnitType.Star));
        }
        else
        {
            var width = Width;
            var height = Height;
            // In landscape it uses the shorter side minus 50 for the height and 120 percent of
            // that for the width. For an 800 by 400 page the window is 420 wide and 350 high.
            var smallSite = Math.Min(width, height) - 50;
            var largeSite = smallSite * 1.2;
            maskOverlay.ColumnDefinitions = Columns.Define(Star, largeSite, Star);
            maskOverlay.RowDefinitions = Rows.Define(Auto, Star, smallSite, Star);
        }
        // Does nothing more if the content is not a grid.
        if (Content is not Grid grid) return;
        //readd mask overlay
        grid.Children.Remove(maskOverlay);
        // Index 1 keeps the mask above the camera at index 0 and below the views added after it.
        grid.Children.Insert(1, maskOverlay);
    }

    /// <summary>
    /// Returning true tells MAUI the back press is handled and suppresses the default back
    /// navigation. What happens next depends on CancelCommand. If ViewModel or the command is null,
    /// nothing runs, but the press is still consumed.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        this.ViewModel?.CancelCommand?.Execute()?.Subscribe();
        return true;
    }
}
