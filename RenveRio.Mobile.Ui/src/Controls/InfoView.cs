/*
 * Renders a bordered info banner with a colored left column holding an icon, and title and
 * subtitle labels on the right. The AutoBindable fields become bindable properties that feed the
 * labels and the icon through bindings. The color properties reach the column background, the
 * border stroke and the icon only through change handlers, which act once both the light and the
 * dark value are set. The constructor builds the tree, keeps references, applies color defaults
 * and then runs both handlers itself.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;

using Maui.BindableProperty.Generator.Core;

using Microsoft.Maui.Controls.Shapes;

using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls;

public partial class InfoView : ContentView
{
#pragma warning disable IDE0052 // Remove unread private members
    /// <summary>
    /// The generator turns each annotated field into a bindable property, and the bindings below
    /// refer to those generated names through nameof.
    /// </summary>
    [AutoBindable]
    private readonly string _title;
    [AutoBindable]
    private readonly string _subTitle;

    [AutoBindable]
    private readonly string _glyph;
    /// <summary>
    /// Both glyph colors share one handler, so changing either one reapplies the pair to the icon.
    /// </summary>
    [AutoBindable(OnChanged = nameof(OnGlyphColorChanged))]
    private readonly Color _glyphColor;
    [AutoBindable(OnChanged = nameof(OnGlyphColorChanged))]
    private readonly Color _glyphColorDark;
#pragma warning restore IDE0052 // Remove unread private members

    [AutoBindable(OnChanged = nameof(OnInfoColorChanged))]
    private readonly Color _infoColor;
    [AutoBindable(OnChanged = nameof(OnInfoColorChanged))]
    private readonly Color _infoColorDark;

    /// <summary>
    /// These are kept so the color handlers can reach the column and the icon after construction.
    /// </summary>
    private readonly VerticalStackLayout MainLayout;
    private readonly PostIcon MainIcon;


    public InfoView()
    {
        // A default glyph is used only when none has been set yet.
        Glyph ??= "ł";

        Border border = new()
        {
            StrokeShape = new RoundRectangle
            {
                CornerRadius = StyleConstants.InfoViewCornerRadius
            },
            StrokeThickness = 1,
            BackgroundColor = AppColors.Transparent,
            Content = new Grid()
            {
                ColumnDefinitions = Columns.Define(Auto, Star),
                RowDefinitions = Rows.Define(Auto),
                RowSpacing = 0,
                ColumnSpacing = 0,

                Children =
                {
                    new VerticalStackLayout()
                        .Assign(out VerticalStackLayout container)
                        .Row(0).Column(0),

                    new PostIcon
                    {
                        GlyphColor = Colors.Black,
                        GlyphSize = 24,
                        Margin = 8
                    }
                        .Assign(out PostIcon icon)
                        .Row(0).Column(0)
                        .CenterHorizontal()
                        .CenterVertical()
                        .Bind(PostIcon.GlyphProperty, nameof(Glyph), source: this),

                    new VerticalStackLayout
                    {
                        Margin = 8,
                        Spacing = 0,
                        HorizontalOptions = LayoutOptions.Start,
                        VerticalOptions = LayoutOptions.Center,
                        Children =
                        {
                            new Label
                            {
                                // The title label is hidden when Title is null or empty, while the
                                // subtitle label has no such binding and always stays in the
                                // layout.
                                Style = LabelAppStyleSheet.TitleMediumLabelStyle
                            }
                            .Bind(IsVisibleProperty, nameof(Title), converter: new IsStringNotNullOrEmptyConverter(), source: this)
                            .Bind(Label.TextProperty, nameof(Title), source: this),

                            new Label
                            {
                                Style = LabelAppStyleSheet.BodyMediumLabelStyle
                            }
                            .Bind(Label.TextProperty, nameof(SubTitle), source: this),

                        }
                    }.Row(0).Column(1)
                }
            }
        };

        // Content is this Border, which lets OnInfoColorChanged bind its stroke through Content.
        Content = border;

        // These are assigned before the handler calls below, which dereference them.
        MainLayout = container;
        MainIcon = icon;

        // Defaults fill only null values, and the explicit handler calls make sure the colors are
        // applied once all four are set.
        GlyphColor ??= AppColors.White;
        GlyphColorDark ??= AppColors.White;

        InfoColor ??= AppColors.SignalWarning;
        InfoColorDark ??= AppColors.SignalWarning;
        OnInfoColorChanged();
        OnGlyphColorChanged();
    }

    private void OnInfoColorChanged()
    {
        // Both values are required, so setting InfoColor while InfoColorDark is null changes
        // nothing.
        if (InfoColor is not null && InfoColorDark is not null)
        {
            // The left column background and the border stroke follow the app theme, using the
            // light or dark color.
            MainLayout.AppThemeColorBinding(BackgroundColorProperty, InfoColor, InfoColorDark);
            Content
                .AppThemeBinding(Border.StrokeProperty, InfoColor.ToBrush(), InfoColorDark.ToBrush());
        }
    }


    private void OnGlyphColorChanged()
    {
        if (GlyphColor is not null
            && GlyphColorDark is not null)
        {
            // The icon receives both values and picks between them itself.
            MainIcon.GlyphColor = GlyphColor;
            MainIcon.GlyphColorDark = GlyphColorDark;
        }
    }
}
