/*
 * Shows the closing screen of the DalmeNix flow: an icon, a success title, a rating prompt with a
 * button, and a button back to the start. The constructor creates the view model, picks an
 * analytics page name from IsDeposit, starts LoadCommand without waiting, makes the view model the
 * BindingContext and builds the layout. The page title and both button commands come from
 * bindings, so they follow the view model rather than being set here.
 */
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Pages.DalmeNix;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using StyleSheets = RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Pages.DalmeNix;

public class DalmeNixSuccessPage : BaseDalmeNixPage<DalmeNixSuccessViewModel>
{
    /// <summary>
    /// The property is get-only, so it is fixed to true in the constructor, which also assigns
    /// AnalyticsPageName directly.
    /// </summary>
    public bool SetsOwnAnalyticsPageName { get; }

    private readonly ITracker _tracker;

    public DalmeNixSuccessPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        SetsOwnAnalyticsPageName = true;

        _tracker = serviceProvider.GetRequiredService<ITracker>();

        ViewModel = new DalmeNixSuccessViewModel(serviceProvider);

        // IsDeposit is read right after the view model is created and before LoadCommand runs, so
        // this choice cannot depend on anything the load sets.
        AnalyticsPageName = ViewModel.IsDeposit ? "mp24-final-page-deposit" : "mp24-final-page-withdrawal";

        // The returned observable is subscribed with no handlers, so the constructor neither waits
        // for the load nor sees its result or errors. Loaded data reaches the screen only through
        // bindings such as Title.
        ViewModel.LoadCommand.Execute().Subscribe();

        // The title binding and both command bindings below have no explicit source, so they
        // resolve against this context.
        BindingContext = ViewModel;

        this.SetBinding(TitleProperty, nameof(ViewModel.Title));

        // The scrolling content takes the remaining height, while the rating prompt and the
        // buttons keep their natural height at the bottom.
        Content = new Grid
        {
            RowSpacing = 0,
            RowDefinitions = Rows.Define(
                Star,
                Auto
            ),
            Children =
            {
                new PostScrollView
                {
                    Content = new VerticalStackLayout
                    {
                        Margin = new Thickness(0,16,0,0),
                        Padding = 16,
                        Children =
                        {
                            new VerticalStackLayout()
                            {
                                Children =
                                {
                                    new VerticalStackLayout()
                                    {
                                        Spacing = 16,
                                        Children =
                                        {
                                            new Border()
                                            {
                                                // A 100 by 100 border with a corner radius of 50,
                                                // half its side, is a circle. The glyph inside is
                                                // sized 200, larger than the border itself.
                                                StrokeShape = new RoundRectangle
                                                {
                                                    CornerRadius = 50
                                                },
                                                HeightRequest = 100,
                                                WidthRequest = 100,
                                                HorizontalOptions = LayoutOptions.Center,
                                                Padding = 0,
                                                BackgroundColor = Colors.Transparent,
                                                Content = new PostIcon
                                                {
                                                    Glyph = "ģ",
                                                    GlyphColor = Colors.Black,
                                                    GlyphSize = 200
                                                }
                                            }
                                        }
                                    }
                                }
                            },
                            new Label
                            {
                                Text = TranslationService.Translate("DalmeNixSuccessTitle"),
                                HorizontalOptions = LayoutOptions.Center,
                                HorizontalTextAlignment = TextAlignment.Center
                            }.Style(StyleSheets.LabelAppStyleSheet.TitleLargeLabelStyle)
                        }
                    }
                }.Row(0),
                new VerticalStackLayout
                {
                    Padding = 16,
                    VerticalOptions = LayoutOptions.End,
                    Children =
                    {
                        new Grid
                        {
                            // One column and three auto rows hold the rating title, the rating
                            // message and the button bound to OpenRatingCommand.
                            Margin = 0,
                            ColumnDefinitions = Columns.Define(
                                Star
                            ),
                            RowDefinitions = Rows.Define(
                                Auto,
                                Auto,
                                Auto
                            ),
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.Fill,
                            Children =
                            {
                                new Label{
                                    Text = TranslationService.Translate("DalmeNixSuccessRatingTitle")
                                }.Row(0).Column(0)
                                 .Style(StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle).Margin(0,0,0,8),
                                new Label{
                                    Text = TranslationService.Translate("DalmeNixSuccessRatingMessage")
                                }.Row(1).Column(0)
                                 .Style(StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle).Margin(0,0,0,8),
                                new SecondaryButton
                                {
                                    Text = TranslationService.Translate("DalmeNixSuccessRatingLinkTitle"),
                                    HorizontalOptions = LayoutOptions.Fill
                                }.Row(2)
                                 .Column(0)
                                 .Margin(0,0,0,16)
                                 .Bind(Button.CommandProperty, nameof(ViewModel.OpenRatingCommand))
                            }
                        },
                        new PrimaryButton(serviceProvider)
                        {
                            Text = TranslationService.Translate("DalmeNixSuccessBackToStart"),
                            HorizontalOptions = LayoutOptions.Fill,
                            Margin = new Thickness(0,16,0,0),
                        }
                        .Bind(Button.CommandProperty, nameof(ViewModel.FinishCommand))
                    }
                }.Row(1)
            }
        };
    }
}
