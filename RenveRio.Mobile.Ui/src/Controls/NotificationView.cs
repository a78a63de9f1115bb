/*
 * Builds a notification card entirely in code: an outer rounded border tinted with
 * NotificationColor wraps a translucent inner panel holding an icon, a title, a close button, a
 * subtitle and an action button. Every child reads its text, glyph, color or command from this
 * view's own bindable properties, because each binding uses the view itself as its source, so
 * callers configure only the NotificationView and the children follow any later change. The close
 * button is visible only while IsCloseable is true. The action button is visible only while
 * ActionText is neither null nor empty, so leaving ActionText unset hides it entirely.
 */
using System.Windows.Input;

using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;

using Maui.BindableProperty.Generator.Core;

using Microsoft.Maui.Controls.Shapes;

using Mopups.Services;

using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using StyleSheets = RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls;

public partial class NotificationView : ContentView
{
    /// <summary>
    /// Each AutoBindable field backs a generated bindable property, such as Title for _title, and
    /// the bindings below refer to those properties by name.
    /// </summary>
    [AutoBindable]
    readonly string _title;
    [AutoBindable]
    readonly string _subTitle;
    [AutoBindable]
    readonly string _glyph;
    [AutoBindable]
    readonly Color _notificationColor;
    /// <summary>
    /// With a default of false, the close button stays hidden unless a caller sets IsCloseable to
    /// true.
    /// </summary>
    [AutoBindable(DefaultValue = "false")]
    readonly bool _isCloseable;
    /// <summary>
    /// Both commands and their parameters are forwarded unchanged to the matching buttons, so the
    /// owner of this view handles close and action taps.
    /// </summary>
    [AutoBindable]
    readonly ICommand _closeCommand;
    [AutoBindable]
    readonly object _closeCommandParameter;
    [AutoBindable]
    readonly string _actionText;
    [AutoBindable]
    readonly ICommand _actionCommand;
    [AutoBindable]
    readonly object _actionCommandParameter;


    /// <summary>
    /// The visual tree is created once here, and all later changes reach it only through bindings.
    /// </summary>
    public NotificationView()
    {
        // The null-coalescing assignment sets the error color only when no color is already
        // present, so a notification that never receives a color still shows a visible tint.
        NotificationColor ??= AppColors.SignalError;

        // The left padding of 6 versus 0.5 on the other sides lets the outer background, bound to
        // NotificationColor, show as a thick strip on the left and a thin outline elsewhere around
        // the inner panel. The inner panel is drawn over it with 90 percent opaque white or black
        // depending on the app theme.
        Content = new Border
        {
            Padding = new Thickness(6, 0.5, 0.5, 0.5),
            StrokeShape = new RoundRectangle
            {
                CornerRadius = 12.0
            },
            Content = new Border
            {
                Margin = 0,
                Padding = new Thickness(10, 16, 16, 16),
                StrokeShape = new RoundRectangle
                {
                    CornerRadius = new CornerRadius(4, 10, 4, 10)
                },
                Content = new Grid
                {
                    ColumnDefinitions = Columns.Define(Star),
                    RowDefinitions = Rows.Define(Auto, Auto),
                    RowSpacing = 8,
                    ColumnSpacing = 0,
                    Children =
                    {
                        new Grid
                        {
                            // With Auto, Star and Auto columns, the icon and close button keep
                            // their natural widths while the title takes whatever width remains.
                            ColumnDefinitions = Columns.Define(Auto, Star, Auto),
                            RowDefinitions = Rows.Define(Auto),
                            RowSpacing = 0,
                            ColumnSpacing = 8,
                            Children =
                            {
                                new PostIcon
                                {
                                    // Both the light and dark glyph colors are bound to
                                    // NotificationColor, so the icon matches the card tint in
                                    // either theme.
                                    GlyphSize=24
                                }.Bind(PostIcon.GlyphProperty,nameof(Glyph),source: this)
                                    .Bind(PostIcon.GlyphColorProperty,nameof(NotificationColor),source: this)
                                    .Bind(PostIcon.GlyphColorDarkProperty,nameof(NotificationColor),source: this)
                                    .Column(0),

                                new Label
                                {
                                    Style=StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle,
                                    Margin=0,
                                    Padding=0
                                }
                                .Bind(Label.TextProperty,nameof(Title),source: this)
                                .CenterVertical()
                                .Column(1),

                                new PostIconButton
                                {
                                    Glyph = "G",
                                    GlyphSize = 20,
                                    GlyphColor = AppColors.White,
                                    GlyphColorDark = AppColors.Black,
                                    WidgetBackgroundColor = AppColors.Black60,
                                    WidgetBackgroundColorDark = AppColors.White,
                                    CornerRadius = 20,
                                    HeightRequest = 24,
                                    WidgetContentPadding = new Thickness(2)
                                }
                                .Bind(WidgetButton.CommandProperty,nameof(CloseCommand),source: this)
                                .Bind(WidgetButton.CommandParameterProperty,nameof(CloseCommandParameter),source: this)
                                .Bind(IsVisibleProperty,nameof(IsCloseable),source: this)
                                .Column(2)
                            }
                        }.Row(0),

                        new VerticalStackLayout
                        {
                            Spacing=0,
                            Children =
                            {
                                new Label
                                {
                                    // The subtitle sits in row 1 above the action button, which
                                    // adds a top margin of 16 only when it is shown.
                                    Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle
                                }
                                .Bind(Label.TextProperty,nameof(SubTitle),source: this),


                                new SecondaryButton
                                {
                                    Margin=new Thickness(0,16,0,0)
                                }
                                .Bind(Button.TextProperty,nameof(ActionText),source: this)
                                .Bind(Button.CommandProperty,nameof(ActionCommand),source: this)
                                .Bind(Button.CommandParameterProperty,nameof(ActionCommandParameter),source: this)
                                .Bind(IsVisibleProperty,nameof(ActionText),converter: new IsStringNotNullOrEmptyConverter(),source: this)

                            }
                        }.Row(1)
                    }
                }
            }.AppThemeBinding(BackgroundColorProperty, AppColors.White.WithAlpha(0.9f), AppColors.Black.WithAlpha(0.9f))
        }.Bind(Border.BackgroundColorProperty,nameof(NotificationColor),source: this);
    }
}
