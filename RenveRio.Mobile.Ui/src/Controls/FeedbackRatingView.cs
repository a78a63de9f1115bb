/*
 * Builds a feedback panel as a three-row grid: a translated prompt, five tappable rating icons,
 * and two buttons to remind later or continue. All state lives in a FeedbackRatingViewModel taken
 * from the service provider, which also becomes the BindingContext. Tapping an icon sends its
 * number to StarTappedCommand. Each icon's glyph and accessibility description, and whether the
 * Next button is enabled, are all worked out again from CurrentRating whenever it changes. The
 * constructor resolves both services before SetupLayout runs, because building the layout reads
 * them.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Controls;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using Microsoft.Extensions.DependencyInjection;
using TextAlignment = Microsoft.Maui.TextAlignment;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls;

public class FeedbackRatingView : ContentView
{
    /// <summary>
    /// Kept only to hand to PrimaryButton, whose constructor takes the provider.
    /// </summary>
    private readonly IServiceProvider _serviceProvider;
    private readonly ITranslationService _translationService;
    private readonly FeedbackRatingViewModel _viewModel;

    public FeedbackRatingView(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _viewModel = serviceProvider.GetRequiredService<FeedbackRatingViewModel>();
        // Every binding below also passes source: _viewModel explicitly, so none of them rely on
        // this inherited context.
        BindingContext = _viewModel;

        // Must stay after the field assignments, since SetupLayout uses _translationService and
        // _viewModel.
        SetupLayout();
    }

    private void SetupLayout()
    {
        Padding = StyleConstants.ContentPadding;

        // Row 0 holds the prompt, row 1 the icons and row 2 the buttons. All rows are Auto, so the
        // grid takes the height of its content. The Next button is enabled only while
        // CurrentRating is above 0; for example, it stays disabled at 0 until the first icon is
        // tapped.
        Content = new Grid
        {
            RowSpacing = 8,
            HorizontalOptions = LayoutOptions.Center,
            ColumnDefinitions = Columns.Define(Star),
            RowDefinitions = Rows.Define(Auto, Auto, Auto),
            Children =
            {
                new Label
                {
                    Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                    HorizontalOptions = LayoutOptions.Center,
                    Text = _translationService.Translate("FeedbackRatingPopupDescription")
                }
                .Row(0),

                new HorizontalStackLayout
                {
                    Spacing = 8,
                    HorizontalOptions = LayoutOptions.Center,
                    Children =
                    {
                        CreateRatingIcon(1),
                        CreateRatingIcon(2),
                        CreateRatingIcon(3),
                        CreateRatingIcon(4),
                        CreateRatingIcon(5),
                    }
                }
                .Row(1),

                new VerticalStackLayout
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    Spacing = 8,
                    Children =
                    {
                        new SecondaryButton
                        {
                            Text = _translationService.Translate("FeedbackRatingPopupTextButton"),
                            HorizontalOptions = LayoutOptions.Fill
                        }
                        .Bind(Button.CommandProperty, nameof(FeedbackRatingViewModel.RemindLaterCommand), source: _viewModel),

                        new PrimaryButton(_serviceProvider)
                        {
                            Text = _translationService.Translate("FeedbackRatingPopupNext"),
                            HorizontalOptions = LayoutOptions.Fill
                        }
                        .Bind(Button.CommandProperty, nameof(FeedbackRatingViewModel.NextCommand), source: _viewModel)
                        .Bind(IsEnabledProperty, nameof(FeedbackRatingViewModel.CurrentRating),
                            convert: (int rating) => rating > 0,
                            source: _viewModel)
                    }
                }
                .Row(2)
            }
        };
    }

    /// <summary>
    /// Makes the icon for one rating value, 1 to 5. Its glyph comes from
    /// RatingToIconConverter(targetRating) applied to the shared CurrentRating, so each icon
    /// chooses its own look from the same value.
    /// </summary>
    private View CreateRatingIcon(int targetRating)
    {
        // The same size is used for the glyph, width and height, so the icon is square.
        var iconSize = 35;

        var icon = new PostIcon
        {
            GlyphSize = iconSize,
            HeightRequest = iconSize,
            WidthRequest = iconSize,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center
        }
        .Bind(PostIcon.GlyphProperty, nameof(FeedbackRatingViewModel.CurrentRating),
            converter: new RatingToIconConverter(targetRating),
            source: _viewModel);
        // The parameter is fixed at construction; tapping the third icon always sends 3 to
        // StarTappedCommand.
        icon.GestureRecognizers.Add(new TapGestureRecognizer { CommandParameter = targetRating }
            .Bind(TapGestureRecognizer.CommandProperty, nameof(FeedbackRatingViewModel.StarTappedCommand),
                source: _viewModel));

        icon.AutomationIsInAccessibleTree(true);
        // A rating of 1 gets the singular text. Any other rating fills the A11YRatingMultipleStars
        // format string with its number, e.g. 4.
        var semanticDescription = targetRating.Equals(1)
            ? _translationService.Translate("A11YRatingSingleStar")
            : string.Format(_translationService.Translate("A11YRatingMultipleStars"), targetRating);
        // Worked out again on each CurrentRating change. Only the icon whose number equals the
        // current rating gets the A11YItemSelected text appended; with a rating of 3, only the
        // third icon reads as selected. A null description falls back to an empty string.
        icon.Bind(SemanticProperties.DescriptionProperty, nameof(FeedbackRatingViewModel.CurrentRating),
            convert: (int currentRating) => currentRating.Equals(targetRating)
                ? semanticDescription +
                  " " + _translationService.Translate("A11YItemSelected")
                : semanticDescription ?? "",
            source: _viewModel);

        return icon;
    }
}
