/*
 * Builds a connection screen in code with the CommunityToolkit markup helpers and drives it from a
 * DalmeNixConnectionViewModel that the page creates itself. The constructor creates the view
 * model, picks an analytics page name from its IsDeposit flag, starts its LoadCommand and then
 * builds the layout. IsWaitingForQueue decides what is shown: when it is false, a connection panel
 * and a cancel button appear; when it is true, a queue panel with position and waiting time and a
 * stop-queueing button replace them. Leaving the page runs StopScannerCommand. Every binding names
 * a view model property through nameof.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Devices;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.DalmeNix;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.DalmeNix;

public class DalmeNixConnectionPage : BaseDalmeNixPage<DalmeNixConnectionViewModel>
{
    /// <summary>
    /// Read only while building the layout, to choose the margin offset of the small queue spinner
    /// per platform.
    /// </summary>
    private readonly IDeviceInfo _deviceInfo;
    private readonly ITracker _tracker;

    /// <summary>
    /// Always true; the constructor assigns AnalyticsPageName itself instead of leaving it to a
    /// default.
    /// </summary>
    public bool SetsOwnAnalyticsPageName { get; } = true;

    public DalmeNixConnectionPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // GetRequiredService throws InvalidOperationException if the service is not registered, so
        // page construction fails early rather than at first use.
        _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();
        _tracker = serviceProvider.GetRequiredService<ITracker>();

        // The view model must exist before AnalyticsPageName is chosen, because that choice reads
        // ViewModel.IsDeposit.
        ViewModel = new DalmeNixConnectionViewModel(serviceProvider);
        // A deposit flow gives the "-deposit" page name, and any other value of IsDeposit gives
        // the "-withdrawal" name.
        AnalyticsPageName = ViewModel.IsDeposit
            ? "mp24-terminal-connection-deposit"
            : "mp24-terminal-connection-withdrawal";
        // Subscribing is what starts the command's execution. The returned subscription is not
        // stored, so this page neither waits for the load nor observes its outcome.
        ViewModel.LoadCommand.Execute().Subscribe();
        Title = TranslationService.Translate("DalmeNixConnectionTitle");

        // Runs last, after the view model, title and translations are available, because the
        // labels translate their text as they are built.
        SetupContent();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // The null-conditional guards against a page whose ViewModel was never set. It stops the
        // scanner each time the page leaves the screen, including plain navigation away, not only
        // on cancel.
        ViewModel?.StopScannerCommand.Execute().Subscribe();
    }

    private void SetupContent()
    {
        // Used as the left and top margin of the 60-size queue spinner. On Android it is 0; on
        // every other platform it is -8, which pulls that spinner 8 units up and to the left.
        var circumference = -8;
        if (_deviceInfo.Platform == DevicePlatform.Android)
        {
            circumference = 0;
        }
        // The outer grid has row 0 (Star) for content and row 1 (Auto) for buttons. Each row holds
        // two children whose IsVisible bindings on IsWaitingForQueue are inverted against each
        // other, so exactly one panel and one button show at a time. For example,
        // IsWaitingForQueue=true shows the scroll view and the PrimaryButton, while the connection
        // grid and the SecondaryButton are hidden.
        var grid = new Grid
        {
            RowDefinitions = Rows.Define(Star, Auto),
            Margin = 16,

            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            Children =
            {
                new Grid
                {
                    // Connection panel. Row 0 holds a 150-size spinner that runs and shows only
                    // while IsBlueToothConnected is false. Row 1 holds a green badge shown only
                    // once it is true, so the badge replaces the spinner on connection. Row 2
                    // holds the action title, which shows in both states.
                    ColumnDefinitions = Columns.Define(Star),
                    RowDefinitions = Rows.Define(Auto, Auto, Auto),
                    HorizontalOptions = LayoutOptions.Center,
                    Children =
                    {
                        new WaitSpinner(150, 40)
                            .Row(0).Column(0)
                           .Bind(WaitSpinner.IsRunningProperty, nameof(ViewModel.IsBlueToothConnected), converter: new InvertedBoolConverter())
                           .Bind(IsVisibleProperty, nameof(ViewModel.IsBlueToothConnected), converter: new InvertedBoolConverter()),
                        new Border
                        {
                            StrokeShape = new RoundRectangle { CornerRadius = 50 },
                            Margin = 25,
                            Padding = 0,
                            HeightRequest = 100,
                            WidthRequest = 100,
                            BackgroundColor = AppColors.SignalSuccess,
                            HorizontalOptions = LayoutOptions.Center,
                            Content = new PostIcon
                            {
                                Glyph = "N",
                                GlyphSize = 70,
                                GlyphColor = AppColors.White,
                                GlyphColorDark = AppColors.White,
                            },
                        }.Row(1).Column(0)
                            .Bind(IsVisibleProperty, nameof(ViewModel.IsBlueToothConnected)),
                        new Label
                        {
                            Text = TranslationService.Translate("DalmeNixConnectionActionTitle"),
                            Style = LabelAppStyleSheet.TitleLargeLabelStyle,
                            HorizontalTextAlignment = TextAlignment.Center,
                            FontSize = 24,
                            Margin = 16
                        }.Row(2).Column(0)
                    }
                }.Row(0)
                .Bind(IsVisibleProperty, nameof(ViewModel.IsWaitingForQueue), converter: new InvertedBoolConverter()),
                new PostScrollView
                {
                    Content = new VerticalStackLayout
                    {
                        Children =
                        {
                            new Border
                            {
                                // Queue panel, shown only while IsWaitingForQueue is true. It
                                // stacks a warning badge, the occupied and please-wait texts, and
                                // the position heading. At the bottom is a two-column grid: a
                                // spinner spanning both rows on the left, and on the right the
                                // QueuePosition text above the EstimatedWaitingTime text.
                                StrokeShape = new RoundRectangle { CornerRadius = 50 },
                                Margin = 25,
                                Padding = 0,
                                HeightRequest = 100,
                                WidthRequest = 100,
                                BackgroundColor = AppColors.SignalWarning,
                                HorizontalOptions = LayoutOptions.Center,
                                Content = new PostIcon
                                {
                                    Glyph = "M",
                                    GlyphSize = 70,
                                    GlyphColor = AppColors.Black,
                                    GlyphColorDark = AppColors.Black
                                }
                                
                            },
                            new Label
                            {
                                Text = TranslationService.Translate("DalmeNixConnectionTerminalOccupied"),
                                Style = LabelAppStyleSheet.TitleLargeLabelStyle,
                                HorizontalTextAlignment = TextAlignment.Center,
                                FontSize = 24,
                                Margin = new Thickness(0, 16)
                            },
                            new Label
                            {
                                Text = TranslationService.Translate("DalmeNixConnectionPleaseWait"),
                                Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                                HorizontalTextAlignment = TextAlignment.Center,
                                FontAttributes = FontAttributes.None,
                                Margin = new Thickness(0, 8)
                            },
                            new Label
                            {
                                Text = TranslationService.Translate("DalmeNixConnectionActualPosition"),
                                Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                Margin = new Thickness(0, 8)
                            },

            new Grid
            {
                ColumnDefinitions = Columns.Define(Auto, Star),
                RowDefinitions = Rows.Define(Star, Star),
                Margin = 0,
                RowSpacing = 0,
                ColumnSpacing = 0,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Fill,
                Children =
                {
                    new WaitSpinner(60, 15)
                        .RowSpan(2)
                        .Row(0).Column(0)
                        .CenterVertical()
                        .Margin(circumference, circumference, 0, 0)
                        .Bind(WaitSpinner.IsRunningProperty, nameof(ViewModel.IsWaitingForQueue)),
                     new Label
                     {
                         Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                         FontAttributes = FontAttributes.Bold,
                         Margin = new Thickness(0, 8, 0, 8)
                     }
                         .Row(0).Column(1)
                         .CenterVertical()
                         .Bind(Label.TextProperty, nameof(ViewModel.QueuePosition)),

                     new Label
                     {
                         Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                         Margin = new Thickness(0, 0, 0, 8)
                     }
                         .Row(1).Column(1)
                         .CenterVertical()
                         .Bind(Label.TextProperty, nameof(ViewModel.EstimatedWaitingTime)),
                }
            }.Row(0)
                        }
                    }.Bind(IsVisibleProperty, nameof(ViewModel.IsWaitingForQueue))
                },
                new PrimaryButton(ServiceProvider)
                {
                    Text = TranslationService.Translate("DalmeNixConnectionQueueCancel"),
                    VerticalOptions = LayoutOptions.End
                }
                .Row(1)
                .Bind(IsVisibleProperty, nameof(ViewModel.IsWaitingForQueue))
                .Bind(Button.CommandProperty, nameof(ViewModel.StopQueueingCommand)),
                new SecondaryButton()
                {
                    VerticalOptions = LayoutOptions.End,
                    Text = TranslationService.Translate("DalmeNixCancel")
                }
                .Row(1)
                .Bind(IsVisibleProperty, nameof(ViewModel.IsWaitingForQueue), converter: new InvertedBoolConverter())
                .Bind(Button.CommandProperty, nameof(ViewModel.CancelCommand))
            }
        };
        // The whole tree is built in one expression and assigned once. Visibility changes later
        // come only from the bindings, not from rebuilding the content.
        Content = grid;
    }
}
