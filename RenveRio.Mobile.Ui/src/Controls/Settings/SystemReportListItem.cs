/*
 * Builds a settings list row in code: a two-row grid with the title above the description, then a
 * separator, with both labels bound to the generated Title and Description properties.
 */
using Maui.BindableProperty.Generator.Core;
using CommunityToolkit.Maui.Markup;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using static RenveRio.Mobile.Ui.Resources.Styles.StyleSheets.LabelAppStyleSheet;

namespace RenveRio.Mobile.Ui.Controls.Settings;

public partial class SystemReportListItem : ContentView
{
    [AutoBindable]
    private readonly string _title;

    [AutoBindable]
    private readonly string _description;

    public SystemReportListItem()
    {
        // Spacing 0 keeps the separator flush under the grid, so the grid's padding is the only
        // gap between text and rule.
        Content = new VerticalStackLayout
        {
            Spacing = 0,
            Children =
            {
                new Grid
                {
                    // Thickness(0, 16) gives no horizontal padding and 16 units above and below,
                    // while the Auto row sizes to the description text.
                    Padding = new Thickness(0, 16),
                    RowDefinitions = Rows.Define(Star, Auto),
                    Children =
                    {
                        new Label
                        {
                            // Both labels bind with this control as their source, so they follow
                            // Title and Description rather than an inherited BindingContext.
                            // CharacterWrap lets long unbroken descriptions still fit.
                            Style = TitleMediumLabelStyle,
                            Margin = 0
                        }.Row(0)
                        .Bind(Label.TextProperty, nameof(Title), source: this),

                        new Label
                        {
                            Style = BodyMediumLabelStyle,
                            Margin = 0,
                            LineBreakMode = LineBreakMode.CharacterWrap
                        }.Row(1)
                        .Bind(Label.TextProperty, nameof(Description), source: this)
                    }
                },

                new Separator()
            }
        };
    }
}
