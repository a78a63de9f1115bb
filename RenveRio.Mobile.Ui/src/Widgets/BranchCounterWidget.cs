/*
 * Shows a branch counter queue ticket as a rounded card: a coloured panel with the ticket number,
 * then the queue name, the issue time and a close button bound to CloseWidgetCommand. The
 * constructor resolves the translation service and the view model, starts the view model's
 * LoadCommand, builds the layout, and then hides the whole widget whenever the view model's Ticket
 * is null. Labels bind to view model properties by name, and texts come from translation keys.
 * Subscriptions go into the base class's SubscriptionDisposables.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.CustomerIdentification.Dto;
using RenveRio.Mobile.ViewModel.Widgets;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using ReactiveUI;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;

namespace RenveRio.Mobile.Ui.Widgets;

public partial class BranchCounterWidget : BaseWidgetView<BranchCounterWidgetViewModel>
{
    private readonly ITranslationService _translationService;
    /// <summary>
    /// Holds the card Border built in MakeMainView.
    /// </summary>
    Border? _view;

    public BranchCounterWidget(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        // The view model must be assigned before the load and the Ticket subscription below,
        // because both dereference it.
        ViewModel = serviceProvider.GetRequiredService<BranchCounterWidgetViewModel>();

        // LoadCommand is separate from the base class's ReloadCommand; subscribing runs it once at
        // construction.
        ViewModel.LoadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
        SetupLayout();

        // WhenAnyValue emits the current value first, so the widget is hidden immediately when no
        // ticket exists. IsVisible is a UI property, so updates are moved to the main thread.
        ViewModel.WhenAnyValue(vm => vm.Ticket)
            .ObserveOn(RxApp.MainThreadScheduler)
            .Subscribe(async void (ticket) =>
            {
                IsVisible = ticket != null;
            }).DisposeWith(SubscriptionDisposables);
    }

    void SetupLayout()
    {
        // One radius is shared by the outer border and the inner number frame, so the coloured
        // panel follows the card's corners.
        var cornerRadius = 15;

        // A title label sits above the card, which is offset from the previous widget by the base
        // class's top margin.
        Content = new VerticalStackLayout()
        {
            Margin = WidgetTopMargin,
            Spacing = 0,
            Padding = 0,
            Children =
            {
                new Label
                {
                    Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                    Text = _translationService.Translate("BranchCounterWidgetTitle")
                },
                MakeMainView(cornerRadius)
            }
        };
    }

    View MakeMainView(int cornerRadius)
    {
        // The assignment keeps a reference to the card while also returning it to the layout; the
        // border stroke uses the same theme colours as the number panel.
        return (_view = new Border
        {
            StrokeShape = new RoundRectangle
            {
                CornerRadius = cornerRadius
            },
            Padding = new(-1),
            Content = new HorizontalStackLayout()
            {
                Spacing = 0,
                Children =
                {
                    new Frame
                    {
                        // The number panel stacks an uppercase caption above the ticket number,
                        // both horizontally centred.
                        Content = new VerticalStackLayout
                        {
                            VerticalOptions = LayoutOptions.Center,
                            Spacing = 8,
                            Children =
                            {
                                new Label()
                                {
                                    Style = LabelAppStyleSheet.LabelMediumLabelStyle,
                                    HorizontalOptions = LayoutOptions.Center,
                                    TextTransform = TextTransform.Uppercase,
                                    Text = _translationService.Translate("BranchCounterWidgetTicketNumberTitle")
                                },
                                new Label()
                                {
                                    Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                                    FontSize = StyleConstants.HeadlineSmallFontSize,
                                    HorizontalOptions = LayoutOptions.Center,
                                    TextTransform = TextTransform.Uppercase
                                }
                                .Bind(Label.TextProperty, nameof(ViewModel.TicketNumber))
                            }
                        },
                        HasShadow = false,
                        CornerRadius = cornerRadius
                    }.AppThemeColorBinding(Microsoft.Maui.Controls.Frame.BackgroundColorProperty,
                        AppColors.SignalInformation, AppColors.AccentBlue),

                    new VerticalStackLayout()
                    {
                        Padding = StyleConstants.ContentPadding,
                        Children =
                        {
                            new Label
                            {
                                // The queue name and issue time sit beside the number panel in a
                                // padded column.
                                Style = LabelAppStyleSheet.LabelLargeLabelStyle
                            }.Bind(Label.TextProperty, nameof(ViewModel.QueueName)),
                            new Label
                            {
                                Style = LabelAppStyleSheet.LabelMediumLabelStyle
                            }.Bind(Label.TextProperty, nameof(ViewModel.IssuedAt), convert: (DateTimeOffset? expiring) =>
                            {
                                // With no issue time the label shows empty text rather than a
                                // half-filled sentence.
                                if (expiring is null)
                                {
                                    return string.Empty;
                                }

                                var translatedDate = _translationService.Translate("BranchCounterWidgetTicketIssuedAt");
                                // Converts to device local time in 24-hour form; for example 08:05
                                // UTC on a device at UTC+02:00 gives "10:05".
                                var formattedDate = expiring.Value.ToLocalTime().ToString("HH:mm");

                                // The translated text is used as a composite format string, with
                                // the time filling its first placeholder.
                                return string.Format(translatedDate, formattedDate);
                            }),
                            new SecondaryButton()
                            {
                                Text = _translationService.Translate("Close")
                            }.Bind(Button.CommandProperty, nameof(BranchCounterWidgetViewModel.CloseWidgetCommand))
                        }
                    }
                }
            }
        }.AppThemeBinding(Border.StrokeProperty,
            AppColors.SignalInformation.ToBrush(),
            AppColors.AccentBlue.ToBrush()));
    }
}
