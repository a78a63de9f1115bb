/*
 * Builds a rating prompt with an icon, a title, a subtitle and a button that runs the bound
 * OpenRatingCommand. The prompt comes in two visual variants, and both are built once in the
 * constructor and placed in the same cell of a Grid. Complementary bindings to UseWhiteDesign make
 * only one variant visible at a time. Both variants also bind their inner grid to IsRatingVisible,
 * so they read all their state from the inherited BindingContext.
 */
using CommunityToolkit.Maui.Converters;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using CommunityToolkit.Maui.Markup;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using StyleSheets = RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Pages.MyConsignments.Details;

public class MyConsignmentDetailsRatingView : ContentView
{
    private readonly IServiceProvider _serviceProvider;
    private readonly ITranslationService _translationService;

    /// <summary>
    /// The service provider is kept so that each PrimaryButton can be built from it later, in the
    /// layout methods called from this constructor.
    /// </summary>
    public MyConsignmentDetailsRatingView(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        // GetRequiredService throws if no ITranslationService is registered. Texts are translated
        // once, when the layouts are built, and are plain strings rather than bindings.
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();

        // The Grid defines no rows or columns, so both layouts overlap in one cell. With
        // UseWhiteDesign false, the inverted converter shows the default layout and hides the
        // white one; with true, the reverse happens.
        Content = new Grid
        {
            Children =
            {
                CreateDefaultLayout().Bind(IsVisibleProperty, "UseWhiteDesign", BindingMode.OneWay, new InvertedBoolConverter()),
                CreateWhiteDesignLayout().Bind(IsVisibleProperty, "UseWhiteDesign", BindingMode.OneWay)
            }
        };
    }

    /// <summary>
    /// Default variant with a filled background. It forces StyleConstants.LabelColor on the icon
    /// and labels so they contrast with that background in light and dark themes alike.
    /// </summary>
    private VerticalStackLayout CreateDefaultLayout()
    {
        return new VerticalStackLayout
        {
            Spacing = 0,
            Margin = 0,
            Children =
            {
                new Grid
                {
                    // The three Auto rows size to their content. The Auto first column takes the
                    // icon's width, and the Star column gives the text the rest.
                    BackgroundColor = AppColors.SignalInformation,
                    RowSpacing = 0,
                    Margin = 0,
                    Padding = new Thickness(16),
                    RowDefinitions = Rows.Define(
                        Auto, // Icon & Title
                        Auto, // Subtitle
                        Auto), // Button
                    ColumnDefinitions = Columns.Define(
                        Auto,
                        Star),
                    Children =
                    {
                        new PostIcon
                        {
                            // The icon spans rows 0 and 1 in column 0, so the title and subtitle
                            // stack beside it in column 1.
                            Glyph = "Ŋ",
                            GlyphSize = 50,
                            VerticalOptions = LayoutOptions.Start,
                            GlyphColor = StyleConstants.LabelColor,
                            GlyphColorDark = StyleConstants.LabelColor
                        }
                        .Row(0)
                        .RowSpan(2)
                        .Column(0),

                        new Label
                        {
                            Text = _translationService.Translate("MyConsignmentDetailsRatingTitle"),

                            Style = StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle,
                            TextColor = StyleConstants.LabelColor
                        }
                        .Row(0)
                        .Column(1),

                        new Label
                        {
                            Text = _translationService.Translate("MyConsignmentDetailsRatingSubtitle"),

                            Style = StyleSheets.LabelAppStyleSheet.LabelMediumLabelStyle,
                            VerticalOptions = LayoutOptions.Start,
                            TextColor = StyleConstants.LabelColor
                        }
                        .Row(1)
                        .Column(1),

                        new PrimaryButton(_serviceProvider, true)
                        {
                            Margin = new Thickness(0, 16, 0, 0),
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.Start,
                            Text = _translationService.Translate("MyConsignmentDetailsOpenRating")
                        }
                        .Row(2)
                        .Column(0)
                        .ColumnSpan(2)
                        .Bind(Button.CommandProperty, "OpenRatingCommand")
                    }
                }
                .Bind(IsVisibleProperty, "IsRatingVisible")
            }
        };
    }

    /// <summary>
    /// White variant with the same grid structure and bindings as the default one. It has a
    /// transparent background and sets no colors on the icon or labels, so they keep what their
    /// styles or control defaults give. Its PrimaryButton is built without the second constructor
    /// argument that the default variant passes as true.
    /// </summary>
    private VerticalStackLayout CreateWhiteDesignLayout()
    {
        return new VerticalStackLayout
        {
            Spacing = 0,
            Margin = 0,
            Children =
            {
                new Grid
                {
                    // The row and column layout matches the default variant, with the icon
                    // spanning the two text rows and the button in row 2 spanning both columns.
                    // With IsRatingVisible false, the inner grid hides, and because Spacing is 0
                    // the outer stack leaves no gap.
                    BackgroundColor = AppColors.Transparent,
                    RowSpacing = 0,
                    Margin = 0,
                    Padding = new Thickness(16),
                    RowDefinitions = Rows.Define(
                        Auto, // Icon & Title
                        Auto, // Subtitle
                        Auto), // Button
                    ColumnDefinitions = Columns.Define(
                        Auto,
                        Star),
                    Children =
                    {
                        new PostIcon
                        {
                            Glyph = "Ŋ",
                            GlyphSize = 50,
                            VerticalOptions = LayoutOptions.Start
                        }
                        .Row(0)
                        .RowSpan(2)
                        .Column(0),

                        new Label
                        {
                            Text = _translationService.Translate("MyConsignmentDetailsRatingTitle"),

                            Style = StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle,
                        }
                        .Row(0)
                        .Column(1),

                        new Label
                        {
                            Text = _translationService.Translate("MyConsignmentDetailsRatingSubtitle"),

                            Style = StyleSheets.LabelAppStyleSheet.LabelMediumLabelStyle,
                            VerticalOptions = LayoutOptions.Start
                        }
                        .Row(1)
                        .Column(1),

                        new PrimaryButton(_serviceProvider)
                        {
                            Margin = new Thickness(0, 16, 0, 0),
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.Start,
                            Text = _translationService.Translate("MyConsignmentDetailsOpenRating")
                        }
                        .Row(2)
                        .Column(0)
                        .ColumnSpan(2)
                        .Bind(Button.CommandProperty, "OpenRatingCommand")
                    }
                }
                .Bind(IsVisibleProperty, "IsRatingVisible")
            }
        };
    }
}
