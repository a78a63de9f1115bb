/*
 * Builds an error page for the mobile code service flow entirely from a McsErrorPageMessage. The
 * constructor creates a McsErrorViewModel from the message and then lays out a two-row grid: a
 * scrolling column of error content on top and an action button stack at the bottom. Labels, the
 * info box, the support section and the buttons are bound by property name to that view model, and
 * several bindings control visibility rather than text. Pressing the system back button runs the
 * view model's navigation command before the base back handling decides the outcome.
 */
namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;

using System.Reactive.Disposables;

using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;


/// <summary>
/// Specializes BaseMcsPage with McsErrorViewModel, and the whole layout is built in C# markup
/// inside the constructor, so the page needs no separate layout setup call.
/// </summary>
public class McsErrorPage : BaseMcsPage<McsErrorViewModel>
{
    /// <summary>
    /// Everything shown comes from the message: title, the error symbol with its heading, the
    /// description, either a support section or an info box depending on the page type, and the
    /// primary and, if the message has one, the secondary action.
    /// </summary>
    public McsErrorPage(IServiceProvider serviceProvider, McsErrorPageMessage message) : base(serviceProvider)
    {
        // Created before the layout because the string-based Bind calls below name
        // McsErrorViewModel properties, which resolve only against this view model type.
        ViewModel = new McsErrorViewModel(serviceProvider, message);
        // Analytics falls back to the fixed name "mcs-error" only when TrackingContext is null;
        // for example, a message with no tracking context is reported as "mcs-error".
        AnalyticsPageName = message.TrackingContext ?? "mcs-error";
        // Unlike the analytics name, the title has no fallback and is taken from the message as it
        // is.
        Title = message.PageTitle;

        // The error glyph type has a single value, so the symbol is always the error circle.
        var errorIcon = new Border
        {
            HeightRequest = 100,
            WidthRequest = 100,
            HorizontalOptions = LayoutOptions.Center,
            StrokeShape = new RoundRectangle
            {
                CornerRadius = 50
            },
            BackgroundColor = AppColors.SignalError,
            Content = new PostIcon
            {
                Glyph = "G",
                GlyphColor = Colors.White,
                GlyphSize = 100,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            }
        };

        // From CommunityToolkit: a null, empty or whitespace-only Description hides the
        // description label, so " " hides it while "Retry later" shows it.
        var isStringNotNullOrWhiteSpace = new IsStringNotNullOrWhiteSpaceConverter();

        // Row 0 is Star, so it takes all remaining height and scrolls. Row 1 is Auto and sizes to
        // its buttons, so the actions stay pinned at the bottom however long the content above
        // grows.
        Content = new Grid
        {
            RowSpacing = 0,
            ColumnSpacing = 0,
            RowDefinitions = Rows.Define(Star, Auto),
            Margin = new Thickness(16),
            Children =
            {
                new ScrollView
                {
                    // Items are stacked top to bottom with 16 units between them, and the info box
                    // and support section are switched by separate flags, ShowInfo and
                    // ShowSupport.
                    Content = new VerticalStackLayout
                    {
                        Spacing = 16,
                        Children =
                        {
                            errorIcon,
                            new Label
                            {
                                Style = LabelAppStyleSheet.TitleLargeLabelStyle,
                                HorizontalOptions = LayoutOptions.Center,
                                HorizontalTextAlignment = TextAlignment.Center
                            }.Bind(Label.TextProperty, nameof(McsErrorViewModel.IconTitle)),
                            new Label
                            {
                                Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                HorizontalOptions = LayoutOptions.Center,
                                HorizontalTextAlignment = TextAlignment.Center
                            }.Bind(Label.TextProperty, nameof(McsErrorViewModel.Description))
                             .Bind(IsVisibleProperty, nameof(McsErrorViewModel.Description), converter: isStringNotNullOrWhiteSpace),
                            new InfoView
                            {
                                InfoColor = AppColors.SignalInformation,
                                InfoColorDark = AppColors.SignalInformationDM
                            }.Bind(InfoView.TitleProperty, nameof(McsErrorViewModel.InfoTitle))
                             .Bind(InfoView.SubTitleProperty, nameof(McsErrorViewModel.InfoDescription))
                             .Bind(IsVisibleProperty, nameof(McsErrorViewModel.ShowInfo)),
                            new VerticalStackLayout
                            {
                                Children =
                                {
                                    new Label
                                    {
                                        // Both support texts are translated once at construction
                                        // and are not bound, so they keep their values for the
                                        // life of the page.
                                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                        Text = TranslationService.Translate("McsErrorSupportText"),
                                        HorizontalOptions = LayoutOptions.Center,
                                        HorizontalTextAlignment = TextAlignment.Center,
                                        Margin = new Thickness(0, 0, 0, 8)
                                    },
                                    new SecondaryButton
                                    {
                                        Text = TranslationService.Translate("McsErrorSupportContact")
                                    }.Bind(Button.CommandProperty, nameof(McsErrorViewModel.OpenSupportCommand))
                                }
                            }.Bind(IsVisibleProperty, nameof(McsErrorViewModel.ShowSupport))
                        }
                    }
                }.Row(0),
                new VerticalStackLayout
                {
                    Spacing = 8,
                    VerticalOptions = LayoutOptions.End,
                    Children =
                    {
                        new SecondaryButton
                        {
                            // This button is shown only while SecondaryCommand is non-null, which
                            // IsNotNullConverter decides. Its title still binds when it is hidden,
                            // and it sits above the always-present primary button.
                            HorizontalOptions = LayoutOptions.Fill
                        }.Bind(Button.TextProperty, nameof(McsErrorViewModel.SecondaryActionTitle))
                         .Bind(Button.CommandProperty, nameof(McsErrorViewModel.SecondaryCommand))
                         .Bind(IsVisibleProperty, nameof(McsErrorViewModel.SecondaryCommand), converter: new IsNotNullConverter()),
                        new PrimaryButton(ServiceProvider)
                        {
                            HorizontalOptions = LayoutOptions.Fill
                        }.Bind(Button.TextProperty, nameof(McsErrorViewModel.PrimaryActionTitle))
                         .Bind(Button.CommandProperty, nameof(McsErrorViewModel.PrimaryCommand))
                    }
                }.Row(1)
            }
        };
    }

    /// <summary>
    /// The navigation command is started before the default back handling, and its subscription is
    /// tied to the page's SubscriptionDisposables.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        // Execute returns an observable that starts the command only once it is subscribed, so the
        // Subscribe call is what triggers navigation. With a null ViewModel the null-conditional
        // skips the whole chain.
        ViewModel?.NavigationButtonCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
        // The base result decides whether the system back action still runs.
        return base.OnBackButtonPressed();
    }
}
