/*
 * Generic base view for dashboard widgets backed by a BaseWidgetViewModel. The constructor
 * resolves a logger and device info from the service provider. It links changes of IsWidgetVisible
 * to the view model's ListenToTicker flag, and it builds a reload command that calls the view
 * model's Load and sends any failure to the view model's HandleExceptionAsync. Derived widgets
 * call SetupElements to create the spinner, indicator, carousel and navbar, which stay null until
 * then. Subscriptions and commands are gathered in SubscriptionDisposables.
 */
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Runtime.InteropServices;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Maui.BindableProperty.Generator.Core;
using RenveRio.Mobile.ViewModel.Widgets;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.CustomCarouselView;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using ReactiveUI;
using ReactiveUI.Maui;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using CarouselView = RenveRio.Mobile.Ui.Controls.CustomCarouselView.CarouselView;

namespace RenveRio.Mobile.Ui.Widgets;

public partial class BaseWidgetView<TViewModel> : ReactiveContentView<TViewModel> where TViewModel : BaseWidgetViewModel
{
    readonly ILogger<BaseWidgetView<TViewModel>> _logger;
    readonly IDeviceInfo _deviceInfo;

    /// <summary>
    /// Generated bindable property; the constructor watches it and pushes each change into
    /// SetVisibility.
    /// </summary>
    [AutoBindable] private bool _isWidgetVisible;

    [AutoBindable]
    private ReactiveCommand<Unit, Unit> _reloadCommand;

    readonly IServiceProvider _serviceProvider;

    /// <summary>
    /// This and the next three element properties are assigned only in SetupElements, so derived
    /// code must treat them as null before that call.
    /// </summary>
    protected WaitSpinner? WaitSpinner { get; private set; }
    protected IndicatorView? Indicator { get; private set; }
    protected CarouselView? Carousel { get; private set; }
    protected Border? Navbar { get; private set; }
    protected double RequestedHeight { get; private set; }

    protected Thickness WidgetTopMargin { get; } = new(0, 16, 0, 0);
    /// <summary>
    /// Owns the reload command and its subscriptions; derived widgets add their own subscriptions
    /// here too.
    /// </summary>
    protected CompositeDisposable SubscriptionDisposables { get; } = new();

    public BaseWidgetView(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        _logger = serviceProvider.GetRequiredService<ILogger<BaseWidgetView<TViewModel>>>();
        _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();

        // ObservableForProperty skips the current value by default, so ListenToTicker is only set
        // once visibility actually changes after construction.
        this.ObservableForProperty(x => x.IsWidgetVisible)
            .Subscribe(_ =>
            {
                SetVisibility();
            });

        // With no ViewModel assigned, the command completes without loading anything.
        ReloadCommand = ReactiveCommand.CreateFromTask(async () =>
        {
            if (ViewModel != null)
                await ViewModel.Load();
        }).DisposeWith(SubscriptionDisposables);

        // Exceptions from Load surface on ThrownExceptions rather than through Execute; they are
        // passed to the view model, or dropped when ViewModel is null.
        ReloadCommand.ThrownExceptions
            .Subscribe(async void (ex) =>
            {
                if (ViewModel != null)
                    await ViewModel.HandleExceptionAsync(ex);
            })
            .DisposeWith(SubscriptionDisposables);
    }

    public virtual void ReloadLanguage()
    {
        // Execute returns a cold observable, so the Subscribe call is what starts the reload; the
        // subscription is kept with the other disposables.
        ReloadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
    }

    protected void SetupElements()
    {
        WaitSpinner = new WaitSpinner(60, 15)
        {
            VerticalOptions = LayoutOptions.Fill,
            Margin = new(0, 0, 0, 8)
        };

        Indicator = new IndicatorView
        {
            IndicatorsShape = IndicatorShape.Circle
        }.SetAccessibilityIsInAccessibleTree(true);

        // The indicator is centred only on Android; other platforms keep the default layout
        // options.
        if (_deviceInfo.Platform == DevicePlatform.Android)
        {
            Indicator.Center();
        }

        // Giving the carousel the indicator keeps the dots in step with the current item;
        // auto-navigation animation follows IsCarouselAnimationEnabled on the binding context.
        Carousel = new CarouselView(_serviceProvider)
        {
            IsVerticalSwipeEnabled = false,
            IndicatorView = Indicator
        }.Bind(CarouselView.IsAutoNavigatingAnimationEnabledProperty, "IsCarouselAnimationEnabled");

        // The navbar grid puts a right-aligned label in the star column and an icon button in the
        // auto column, so the label takes the remaining width and sits against the icon.
        Navbar = new Border
        {
            StrokeThickness = 0,
            Margin = 0,
            Padding = 8,
            Content = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0,
                ColumnDefinitions = Columns.Define(Star, Auto),
                Children =
                {
                    new Label
                    {
                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                        HorizontalOptions = LayoutOptions.Fill,
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalTextAlignment = TextAlignment.End,
                        VerticalTextAlignment = TextAlignment.Center
                    }.Column(0).Bind(Label.TextProperty, "NavbarText")
                    .AppThemeColorBinding(Label.TextColorProperty, AppColors.Black80, AppColors.LightGrey).SetAccessibilityIsButton(true),

                    new PostIconButton
                    {
                        VerticalOptions = LayoutOptions.Center,
                        Glyph = "Ô",
                        GlyphSize = 24
                    }.Column(1).AutomationExcludedWithChildren(true)
                }
            }
        };

        // Must run after the elements exist; because SetStyle uses null-conditional calls, it
        // would otherwise apply nothing.
        SetStyle();
    }

    /// <summary>
    /// Has no effect before SetupElements has created the carousel.
    /// </summary>
    protected void ToggleLoop(bool enabled)
    {
        if (Carousel != null)
        {
            Carousel.IsCyclical = enabled;
        }
    }

    /// <summary>
    /// Colours switch between a light and a dark value according to the app theme.
    /// </summary>
    private void SetStyle()
    {
        Indicator?
            .AppThemeColorBinding(IndicatorView.IndicatorColorProperty,
                StyleConstants.IndicatorColor,
                StyleConstants.IndicatorColorDark);

        Indicator?
            .AppThemeColorBinding(IndicatorView.SelectedIndicatorColorProperty,
                StyleConstants.SelectedIndicatorColor,
                StyleConstants.SelectedIndicatorColorDark);

        Navbar?
            .AppThemeColorBinding(Border.BackgroundColorProperty,
                StyleConstants.WidgetBackgroundColor,
                StyleConstants.WidgetBackgroundColorDark);
    }

    void SetVisibility()
    {
        // Logs the concrete widget type, so each derived widget is distinguishable in the log.
        _logger.LogInformation($"{GetType().Name} Visible = {IsWidgetVisible}");

        if (ViewModel != null)
            ViewModel.ListenToTicker = IsWidgetVisible;
    }
}
