/*
 * Builds a fixed reference page that shows each application color from AppColors as a labeled
 * circular swatch. All of the work happens in the constructor. It hands the service provider to
 * the base tab-bar page, creates the view model, then sets the content to a scrolling stack
 * holding a heading and a two-column grid. Nothing is computed or bound at runtime: every label
 * text and color is written out by hand. CommunityToolkit.Maui.Markup supplies the Column and Row
 * placement helpers, and its static GridRowsColumns import supplies the bare Star and Auto used in
 * the grid definitions.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.ControlPages;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.ControlPages;

/// <summary>
/// The generic argument ties this page to ColorComponentsViewModel, so the ViewModel property
/// assigned in the constructor is typed as that view model.
/// </summary>
public class ColorComponentsPage : BaseTabBarPage<ColorComponentsViewModel>
{
    /// <summary>
    /// The service provider is used twice: once by the base constructor and once to build the view
    /// model. The base call runs first, so anything the base class sets up exists before Title,
    /// ViewModel and Content are assigned here.
    /// </summary>
    public ColorComponentsPage(IServiceProvider serviceProvider)
    : base(serviceProvider)
    {
        // The title is a plain string literal, so it is not localized or bound; changing the
        // displayed title means editing this line.
        Title = "Color components";
        // The view model is built here from the same provider rather than resolved from it. The
        // content assigned below has no bindings, so the swatches do not depend on any state the
        // view model holds.
        this.ViewModel = new ColorComponentsViewModel(serviceProvider);
        // The view tree is built in one object initializer. The stack adds 16 units of padding and
        // 8 units between the heading and the grid. In the grid, the Star column gives each name
        // label whatever width the Auto swatch column leaves over, and the Auto column sizes
        // itself to the 40-unit swatches. There are 21 Auto rows, indexed 0 to 20, one for each
        // label and swatch pair; each row grows to its tallest child, which is the 40-unit swatch.
        // Each swatch is a 40 by 40 Border whose RoundRectangle has a CornerRadius of 20, half the
        // side, so the rectangle draws as a full circle. If the size changes, the radius must stay
        // at half of it to keep the circle. Only the White swatch sets a stroke: a 1-unit
        // AppColors.Black outline that marks its edge. A new color needs three things: another
        // Auto entry in the row list, a Label at Column(0), and a Border at Column(1), both using
        // the next row index.
        this.Content = new PostScrollView
        {
            Content = new VerticalStackLayout
            {
                Padding = 16,
                Spacing = 8,
                Children =
                {
                    new Label
                    {
                        // The heading uses LabelLargeLabelStyle from the label style sheet. The
                        // grid labels below set no style, so they use the default label look.
                        // Their Text values are typed separately from the AppColors member each
                        // row shows, so renaming a color member does not change the label. Two
                        // labels, SignalError and SignalLightError, show AppColors.SignalErrorDM
                        // and AppColors.SignalError respectively, so a label's text is not always
                        // the name of the member it displays.
                        Text = "RenveRio Colors",
                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                    },

                    new Grid
                    {
                        ColumnDefinitions = Columns.Define(Star, Auto),
                        RowDefinitions = Rows.Define(Auto,Auto,Auto,Auto,Auto,Auto,Auto,Auto,Auto,Auto,Auto,Auto,Auto,Auto,Auto,Auto,Auto,Auto,Auto,Auto,Auto),
                        Children =
                        {
                            new Label
                            { Text = "PostYellow" }.Column(0).Row(0),
                            new Border
                            {
                                BackgroundColor = AppColors.PostYellow,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                            }.Column(1).Row(0),
                            new Label
                            { Text = "White" }.Column(0).Row(1),
                            new Border
                            {
                                BackgroundColor = AppColors.White,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                                StrokeThickness = 1,
                                Stroke = AppColors.Black,
                            }.Column(1).Row(1),
                            new Label
                            { Text = "Black" }.Column(0).Row(2),
                            new Border
                            {
                                BackgroundColor = AppColors.Black,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                            }.Column(1).Row(2),
                            new Label
                            { Text = "Black80" }.Column(0).Row(3),
                            new Border
                            {
                                BackgroundColor = AppColors.Black80,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                            }.Column(1).Row(3),
                            new Label
                            { Text = "Black60" }.Column(0).Row(4),
                            new Border
                            {
                                BackgroundColor = AppColors.Black60,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                            }.Column(1).Row(4),
                            new Label
                            { Text = "Black40" }.Column(0).Row(5),
                            new Border
                            {
                                BackgroundColor = AppColors.Black40,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                            }.Column(1).Row(5),
                            new Label
                            { Text = "Black20" }.Column(0).Row(6),
                            new Border
                            {
                                BackgroundColor = AppColors.Black20,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                            }.Column(1).Row(6),
                            new Label
                            { Text = "Black10" }.Column(0).Row(7),
                            new Border
                            {
                                BackgroundColor = AppColors.Black10,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                            }.Column(1).Row(7),
                            new Label
                            { Text = "Dark Grey" }.Column(0).Row(8),
                            new Border
                            {
                                BackgroundColor = AppColors.DarkGrey,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                            }.Column(1).Row(8),
                            new Label
                            { Text = "Light Grey" }.Column(0).Row(9),
                            new Border
                            {
                                BackgroundColor = AppColors.LightGrey,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                            }.Column(1).Row(9),
                            new Label
                            { Text = "SignalSuccess" }.Column(0).Row(10),
                            new Border
                            {
                                BackgroundColor = AppColors.SignalSuccess,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                            }.Column(1).Row(10),
                            new Label
                            { Text = "SignalInformation" }.Column(0).Row(11),
                            new Border
                            {
                                BackgroundColor = AppColors.SignalInformation,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                            }.Column(1).Row(11),
                            new Label
                            { Text = "SignalError" }.Column(0).Row(12),
                            new Border
                            {
                                BackgroundColor = AppColors.SignalErrorDM,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                            }.Column(1).Row(12),
                            new Label
                            { Text = "SignalLightError" }.Column(0).Row(13),
                            new Border
                            {
                                BackgroundColor = AppColors.SignalError,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                            }.Column(1).Row(13),
                            new Label
                            { Text = "SignalWarning" }.Column(0).Row(14),
                            new Border
                            {
                                BackgroundColor = AppColors.SignalWarning,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                            }.Column(1).Row(14),
                            new Label
                            { Text = "AccentBlue" }.Column(0).Row(15),
                            new Border
                            {
                                BackgroundColor = AppColors.AccentBlue,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                            }.Column(1).Row(15),
                            new Label
                            { Text = "AccentCoralred" }.Column(0).Row(16),
                            new Border
                            {
                                BackgroundColor = AppColors.AccentCoralRed,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                            }.Column(1).Row(16),
                            new Label
                            { Text = "AccentEggplant" }.Column(0).Row(17),
                            new Border
                            {
                                BackgroundColor = AppColors.AccentEggplant,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                            }.Column(1).Row(17),
                            new Label
                            { Text = "AccentOlive" }.Column(0).Row(18),
                            new Border
                            {
                                BackgroundColor = AppColors.AccentOlive,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                            }.Column(1).Row(18),
                            new Label
                            { Text = "AccentPetrol" }.Column(0).Row(19),
                            new Border
                            {
                                BackgroundColor = AppColors.AccentPetrol,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                            }.Column(1).Row(19),
                            new Label
                            { Text = "AccentPurple" }.Column(0).Row(20),
                            new Border
                            {
                                BackgroundColor = AppColors.AccentPurple,
                                HeightRequest = 40,
                                WidthRequest = 40,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 20 },
                            }.Column(1).Row(20),
                        },
                    },
                },
            },
        };
    }
}
