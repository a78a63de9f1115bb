/*
 * Shows a status row: a round badge or a loading spinner in the first column and a text label in
 * the second. Enabled, IsLoading and Text are generated bindable properties, and the child views
 * bind to them with this view as source. Enabled picks the badge glyph and colour, and IsLoading
 * decides whether the badge or the spinner shows, since both share column 0.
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

public partial class StatusView : ContentView
{
    /// <summary>
    /// Chooses between the check icon on the success colour and the cancel icon on the coral red
    /// colour.
    /// </summary>
    [AutoBindableProperty]
    private bool _enabled;
    
    /// <summary>
    /// When true the spinner shows and the badge is hidden through an inverted binding, so only one
    /// of them occupies column 0 at a time.
    /// </summary>
    [AutoBindableProperty]
    private bool _isLoading;
    
    /// <summary>
    /// Shown in the label in the second column.
    /// </summary>
    [AutoBindableProperty]
    private  string _text;

    public StatusView()
    {
        // The auto-width first column sizes to the 28-unit badge or the spinner, and the star
        // column gives the label the remaining width.
        Content = new Grid
        {
            ColumnDefinitions = Columns.Define(Auto, Star),
            RowDefinitions = Rows.Define(Star),
            ColumnSpacing = 16,
            RowSpacing = 0,
            Children =
            {
                new Border
                { 
                    Padding = new Thickness(0),
                    HeightRequest = 28,
                    WidthRequest = 28,
                    VerticalOptions = LayoutOptions.Center,
                    BackgroundColor = AppColors.SignalSuccess,
                    StrokeShape = new RoundRectangle
                    {
                        CornerRadius = 20
                    },
                    Content = new PostIcon()
                    {
                        BackgroundColor = Colors.Transparent,
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.Center,
                        GlyphColor = AppColors.White,
                        GlyphSize = 20
                    }.Bind(
                        PostIcon.GlyphProperty,
                        convert: (bool enabled) => enabled ? RenveRio.Mobile.Ui.Resources.Icons.check : RenveRio.Mobile.Ui.Resources.Icons.cancel,
                        source: this,
                        path: nameof(Enabled)),
                }.Bind(
                        BackgroundColorProperty,
                        convert: (bool enabled) => enabled ? AppColors.SignalSuccess : AppColors.AccentCoralRed,
                        source: this,
                        path: nameof(Enabled))
                    .Bind(IsVisibleProperty, nameof(IsLoading), converter: new InvertedBoolConverter(), source: this)
                    .Column(0),
                new WaitSpinner(22, 6)
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                }.Bind(IsVisibleProperty, nameof(IsLoading), source: this).Column(0),
                new Label
                { 
                    VerticalTextAlignment = TextAlignment.Center,
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                }.Bind(Label.TextProperty, nameof(Text), source: this).Column(1)
            }
        };
    }
}
