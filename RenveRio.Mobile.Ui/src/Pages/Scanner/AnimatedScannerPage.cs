/*
 * Builds a scanner page that puts an AnimatedScannerView, bound to the view model's targets and
 * commands, under an overlay with a pulsing red dot, a caption, a torch toggle and a
 * barcode-scanner button. The constructor creates the view model, starts its load and copies its
 * commands onto the page's bindable properties. GetScanningIndicator builds the overlay and stores
 * a closure that restarts the dot's animation. OnAppearing and OnDisappearing share that closure
 * and the animation name "ScanningIndicator": they lock or unlock rotation, start or stop the
 * pulse, and add the info toolbar item.
 */
using System.Reactive;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Scanner;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Resources;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.Scanner;
using ReactiveUI;
using ReactiveUI.Maui;
using CommunityToolkit.Maui.Markup;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.Scanner;

#pragma warning disable MVVMTK0045
public partial class AnimatedScannerPage : BasePage<AnimatedScannerViewModel>
{
    /// <summary>
    /// Generated bindable property with a null default and no change handlers; it takes the view
    /// model's InfoButtonCommand through the one-way binding and feeds the toolbar item's command
    /// binding.
    /// </summary>
    [AutoBindable(DefaultValue = null, OnChanged = "", OnChanging = "")]
    private ReactiveCommand<Unit, Unit> _infoButtonCommand;

    [AutoBindable(DefaultValue = null, OnChanged = "", OnChanging = "")]
    private ReactiveCommand<Unit, Unit> _barcodeScannerButtonCommand;

    /// <summary>
    /// Holds the overlay built first in the constructor; the overlay actually shown in Content
    /// comes from a second GetScanningIndicator call.
    /// </summary>
    [AutoBindable(DefaultValue = null, OnChanged = "", OnChanging = "")]
    private View _scanningView;

    private AnimatedScannerView _animatedScannerView;
    private readonly IDeviceOrientationService _deviceOrientationService;
    /// <summary>
    /// Restarts the pulse of the most recently built indicator, because each GetScanningIndicator
    /// call overwrites it; OnAppearing invokes it when the named animation has stopped.
    /// </summary>
    private Action _commitScanningAnimation;

    public AnimatedScannerPage(IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
        _deviceOrientationService = serviceProvider.GetRequiredService<IDeviceOrientationService>();
        Title = TranslationService.Translate(nameof(StringKeys.AnimatedScannerPageTitle));
        // The view model must exist before GetScanningIndicator runs, since the torch button's
        // triggers take this instance as their explicit binding source.
        ViewModel = new AnimatedScannerViewModel(serviceProvider);
        // Subscribing is what runs the load; the page does not wait for it to finish.
        ViewModel.LoadCommand.Execute().Subscribe();
        this.OneWayBind(ViewModel, vm => vm.InfoButtonCommand, v => v.InfoButtonCommand);
        this.OneWayBind(ViewModel, vm => vm.BarcodeScannerButtonCommand, v => v.BarcodeScannerButtonCommand);
        ScanningView = GetScanningIndicator();

        _animatedScannerView = new AnimatedScannerView
        {
            Content = new Grid(),
        }
        .Bind(AnimatedScannerView.TargetsProperty, nameof(AnimatedScannerViewModel.Targets))
        .Bind(AnimatedScannerView.GetActionsCommandProperty, nameof(AnimatedScannerViewModel.GetActionsCommand))
        .Bind(AnimatedScannerView.TrackTargetCommandProperty, nameof(AnimatedScannerViewModel.TrackTargetCommand))
        .Bind(AnimatedScannerView.TrackActionCommandProperty, nameof(AnimatedScannerViewModel.TrackActionCommand))
        .Bind(AnimatedScannerView.PromptCommandProperty, nameof(AnimatedScannerViewModel.PromptCommand))
        .Bind(AnimatedScannerView.OpenUrlCommandProperty, nameof(AnimatedScannerViewModel.OpenUrlCommand));

        // Grid children stack in order, so the overlay is drawn above the scanner view.
        Content = new Grid
        {
            Children =
            {
                _animatedScannerView,
                GetScanningIndicator(),
            },
        };
    }
    
    protected override void OnAppearing()
    {
        base.OnAppearing();

        _deviceOrientationService.DisableRotation();
        // Restarting only when the animation is not running covers the first appearance, where the
        // constructor already committed it, and later returns after OnDisappearing aborted it.
        if (!this.AnimationIsRunning("ScanningIndicator"))
        {
            _commitScanningAnimation?.Invoke();
        }

        // Adds one new toolbar item on each call.
        AddInfoNavigationItem();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // Stopping the pulse by the same name lets the next OnAppearing find it not running and
        // restart it.
        _deviceOrientationService.EnableRotation();
        this.AbortAnimation("ScanningIndicator");
    }

    private View GetScanningIndicator()
    {
        var record = new Microsoft.Maui.Controls.Shapes.Ellipse
        {
            Stroke = AppColors.White,
            StrokeThickness = 4,
            BackgroundColor = AppColors.SignalError,
            HeightRequest = 16,
            WidthRequest = 16,
        };

        var recordAnimation = new Animation();

        // The two halves make one cycle: the scale shrinks from 1 to 0.6 over the first half and
        // grows back to 1 over the second.
        recordAnimation.Add(0, 0.5, new Animation(v => record.Scale = v, 1, 0.6));
        recordAnimation.Add(0.5, 1, new Animation(v => record.Scale = v, 0.6, 1));

        // Commits on the page under "ScanningIndicator" with a 32 ms step and a 2000 ms length, so
        // each shrink or grow lasts about 1000 ms. The repeat callback returns true, so it loops
        // until aborted, and the finish callback resets the scale to 1.
        _commitScanningAnimation = () => recordAnimation.Commit(this, "ScanningIndicator", 32, 2000, Easing.SinInOut, (v, c) => record.Scale = 1, () => true);
        _commitScanningAnimation();

        // The rows are Auto, Star, Auto: the caption bar sits at the top, the button stack sits at
        // the bottom, and the middle row leaves the scanner view uncovered.
        return new Grid
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            ColumnSpacing = 0,
            RowSpacing = 0,
            RowDefinitions = Rows.Define(Auto, Star, Auto),
            Children =
            {
                new Grid
                {
                    // Columns Star, Auto, Auto, Star centre the dot and the caption between two
                    // flexible gutters. The separator in row 1 spans all four columns, giving a
                    // line across the whole bar.
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    RowDefinitions = Rows.Define(Star, Auto),
                    ColumnDefinitions = Columns.Define(Star, Auto, Auto, Star),
                    BackgroundColor = AppColors.Black80,
                    HeightRequest = 32,
                    Children =
                    {
                        record.Row(0).Column(1),
                        new Label
                        {
                            Text = TranslationService.Translate(nameof(StringKeys.AnimatedScannerPageIndicator)),
                            Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                            VerticalTextAlignment = TextAlignment.Center,
                            Margin = new Thickness(8, 0, 0, 0),
                        }
                        .Row(0)
                        .Column(2)
                        .AppThemeColorBinding(Label.TextColorProperty, AppColors.White, AppColors.White),
                        new Separator { BackgroundColor = AppColors.PostYellow }.Row(1).Column(0).ColumnSpan(4),
                    },
                }
                .Row(0),
                new VerticalStackLayout
                {
                    Spacing = 16,
                    Margin = new Thickness(16),
                    Children =
                    {
                        new PostIconButton
                        {
                            // Four triggers on FlashLightIsOn switch the glyph and background
                            // colours for both the light and the dark theme. Visibility and
                            // command come from TorchButtonIsVisible and TorchCommand.
                            HasShadow = true,
                            Glyph = "\u013F",
                            GlyphSize = 32,
                            HeightRequest = 40,
                            WidthRequest = 40,
                            CornerRadius = 20,
                        }
                        .AddTrueFalseDataTrigger(new Binding(path: nameof(AnimatedScannerViewModel.FlashLightIsOn), source: ViewModel), PostIconButton.GlyphColorProperty, AppColors.Black, AppColors.White)
                        .AddTrueFalseDataTrigger(new Binding(path: nameof(AnimatedScannerViewModel.FlashLightIsOn), source: ViewModel), PostIconButton.GlyphColorDarkProperty, AppColors.Black, AppColors.White)
                        .AddTrueFalseDataTrigger(new Binding(path: nameof(AnimatedScannerViewModel.FlashLightIsOn), source: ViewModel), WidgetButton.WidgetBackgroundColorProperty, AppColors.Black10, AppColors.Black40)
                        .AddTrueFalseDataTrigger(new Binding(path: nameof(AnimatedScannerViewModel.FlashLightIsOn), source: ViewModel), WidgetButton.WidgetBackgroundColorDarkProperty, AppColors.Black10, AppColors.Black40)
                        .Bind(WidgetButton.CommandProperty, nameof(AnimatedScannerViewModel.TorchCommand))
                        .Bind(IsVisibleProperty, nameof(AnimatedScannerViewModel.TorchButtonIsVisible))
                        .End(),
                        new PostIconButton
                        {
                            CornerRadius = 30,
                            HeightRequest = 40,
                            Text = TranslationService.Translate(nameof(StringKeys.AnimatedScannerPageBarcodeScanner)),
                            HasBorder = false,
                            HasShadow = true,
                            WidgetBackgroundColor = AppColors.PostYellow,
                            WidgetBackgroundColorDark = AppColors.PostYellow,
                            Glyph = "~",
                            GlyphColor = AppColors.Black,
                            GlyphColorDark = AppColors.Black,
                            GlyphSize = 32,
                            MinimumWidthRequest = 200,
                            TextColor = AppColors.Black,
                            TextColorDark = AppColors.Black,
                        }
                        .Bind(WidgetButton.CommandProperty, nameof(BarcodeScannerButtonCommand))
                        .End(),
                    },
                }
                .Row(2),
            },
        };
    }

    /// <summary>
    /// Priority -1 is passed with Primary order, placing the item in the page's main toolbar. Its
    /// command binds by name to the page's InfoButtonCommand property.
    /// </summary>
    private void AddInfoNavigationItem()
    {
        var infoNavigationItem = new ToolbarItem
        {
            IconImageSource = "info_icon",
            Order = ToolbarItemOrder.Primary,
            Priority = -1,
        }
        .Bind(MenuItem.CommandProperty, nameof(InfoButtonCommand));

        ToolbarItems.Add(infoNavigationItem);
    }
}
