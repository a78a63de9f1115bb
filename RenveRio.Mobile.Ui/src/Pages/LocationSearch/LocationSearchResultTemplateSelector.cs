/*
 * Builds the four row templates for location search results and picks one for each list item by
 * its view model type. The constructor translates its text once and builds each template as a
 * factory, so every cell it makes gets new views whose bindings resolve against that cell's item.
 * The location and aggregate templates share a top padding and a count formatter that both close
 * over the translated words. OnSelectTemplate then maps location, aggregate, no-result and footer
 * items to those four prebuilt templates.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Layouts;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.ViewModel.Pages.LocationSearch;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using IView = Microsoft.Maui.IView;

namespace RenveRio.Mobile.Ui.Pages.LocationSearch;

/// <summary>
/// The selector holds no state beyond the four templates. It returns the same DataTemplate instance
/// each time, and the list view creates cells from it.
/// </summary>
public class LocationSearchResultTemplateSelector : DataTemplateSelector
{
    /// <summary>
    /// Detail row for a single location: name, optional additional name, address, a distance badge
    /// and opening status, all bound to a LocationCellViewModel.
    /// </summary>
    private readonly DataTemplate _locationCell;
    /// <summary>
    /// Row for a group of locations, bound to a LocationAggregateViewModel, showing a title and a
    /// formatted result count.
    /// </summary>
    private readonly DataTemplate _aggregateCell;
    private readonly DataTemplate _emptyCell;
    /// <summary>
    /// Blank fixed-height row, so it adds space at the end of the list without binding to anything.
    /// </summary>
    private readonly DataTemplate _footerCell;

    /// <summary>
    /// The service provider is passed on to OpenTypeStatusBadge. The translation service is used
    /// here for static text and also passed to OpenTypeToOpenUpConverter, so translations are fixed
    /// when the cell is built, not on each bind.
    /// </summary>
    public LocationSearchResultTemplateSelector(IServiceProvider serviceProvider, ITranslationService translationService)
    {
        var resultText = translationService.Translate("Resultat");
        var resultsText = translationService.Translate("Resultate");
        // Picks singular or plural by exact count. For example, 1 gives "1 " plus the singular
        // word, while 0 and 3 both use the plural word. Both the aggregate count label and the
        // aggregate accessibility description use it, so the two stay consistent.
        var formatResultString = (int count) => count == 1 ? $"{count} {resultText}" : $"{count} {resultsText}";

        // Only top padding, 16 units, shared by the location and aggregate cells so both row kinds
        // begin at the same offset.
        var cellPadding = new Thickness(0, 16, 0, 0);
        
        // The lambda runs each time the list needs a new cell, so no view instance is shared
        // between rows.
        _locationCell = new DataTemplate(() =>
        {
            var viewCell = new ViewCell
            {
                View = new VerticalStackLayout
                {
                    Padding = cellPadding,
                    Spacing = 16,
                    Children =
                    {
                        new Grid
                        {
                            // Three auto rows for name, address and status, with a star column for
                            // text and an auto column for the distance badge.
                            RowSpacing = 0,
                            RowDefinitions = Rows.Define(
                                Microsoft.Maui.GridLength.Auto,
                                Microsoft.Maui.GridLength.Auto,
                                Microsoft.Maui.GridLength.Auto
                            ),
                            Margin = new Thickness(16, 0, 24, 0),
                            ColumnDefinitions = Columns.Define(Microsoft.Maui.GridLength.Star, Microsoft.Maui.GridLength.Auto),

                            Children =
                            {
                                // Name
                                new VerticalStackLayout
                                {
                                    // The second label in this stack shows AdditionalName. It is
                                    // hidden when that value is null or whitespace, so a location
                                    // without one takes only one title line.
                                    Spacing = 0,
                                    Children =
                                    {
                                        new Label
                                        {
                                            Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                                            Margin = 0,
                                        }
                                        .Bind(Label.TextProperty, nameof(LocationCellViewModel.Name)),

                                        new Label
                                        {
                                            Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                                            Margin = 0,
                                        }
                                        .Bind(Label.TextProperty, nameof(LocationCellViewModel.AdditionalName))
                                        .Bind(VisualElement.IsVisibleProperty, nameof(LocationCellViewModel.AdditionalName), converter: new IsStringNotNullOrWhiteSpaceConverter())
                                    }
                                }
                                    .Row(0)
                                    .Column(0),
                                
                                // Address
                                new Label
                                {
                                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                }
                                .Row(1)
                                .Column(0)
                                .Bind(Label.TextProperty, nameof(LocationCellViewModel.Address)),
                                
                                new Border
                                {
                                    HeightRequest = 70,
                                    WidthRequest = 70,
                                    StrokeShape = new Ellipse(),
                                    Content = new Grid
                                    {
                                        Children =
                                        {
                                            new VerticalStackLayout
                                            {
                                                // Centering the stack inside the 70 by 70 ellipse
                                                // keeps the icon and the distance text in the middle
                                                // of the circle.
                                                VerticalOptions = LayoutOptions.Center, 
                                                HorizontalOptions = LayoutOptions.Center,
                                                Spacing = 0,
                                                Children =
                                                {
                                                    new PostIcon
                                                    {
                                                        Glyph = "4", 
                                                        GlyphSize = 25, 
                                                    },
                                                    new Label
                                                    {
                                                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                                        MaximumWidthRequest = 60,
                                                        LineBreakMode = Microsoft.Maui.LineBreakMode.NoWrap
                                                    }
                                                    .Bind(Label.TextProperty, nameof(LocationCellViewModel.DistanceToShow))
                                                }
                                            }
                                        }
                                    }
                                }
                                .Row(0)
                                .RowSpan(3)
                                .Column(1)
                                .Bind(VisualElement.IsVisibleProperty, nameof(LocationCellViewModel.Distance), convert: (double distance) => distance > 0)
                                .AppThemeColorBinding(VisualElement.BackgroundColorProperty, AppColors.LightGrey, AppColors.Black80),
                                
                                // Open Now
                                new HorizontalStackLayout
                                {
                                    Margin = new Thickness(0, 32, 0, 0),
                                    Spacing = 10,
                                    Children =
                                    {
                                        new OpenTypeStatusBadge(serviceProvider)
                                        {
                                            // The badge reads its value from OpenStatus and is
                                            // visible only when that value is OpenType.CloseNow.
                                            // Its visibility and content come from the same
                                            // property.
                                            VerticalOptions = LayoutOptions.Center

                                        }
                                        .Bind(OpenTypeStatusBadge.OpenTypeProperty, nameof(LocationCellViewModel.OpenStatus))
                                        .Bind(VisualElement.IsVisibleProperty, nameof(LocationCellViewModel.OpenStatus), convert: (OpenType status) => status == OpenType.CloseNow),
                                        
                                        new Label
                                        {
                                            Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                            Margin = new Thickness(0, 0, 8, 0),
                                            VerticalOptions = LayoutOptions.Center,
                                            FormattedText = new FormattedString
                                            {
                                                Spans =
                                                {
                                                    new Span()
                                                        .Bind(Span.TextProperty, nameof(LocationCellViewModel.OpenStatus),
                                                            converter: new OpenTypeToOpenUpConverter(translationService)),
                                                    new Span
                                                    {
                                                        Text = " ",
                                                    },
                                                    new Span()
                                                        .Bind(Span.TextProperty, nameof(LocationCellViewModel.OpenUpToShow)),
                                                    new Span
                                                    {
                                                        Text = " ",
                                                    },
                                                    new Span()
                                                        .Bind<Span, TimeOnly?, string>(Span.TextProperty,
                                                            nameof(LocationCellViewModel.OpenCloseTime),
                                                            convert: time =>
                                                            {
                                                                // A null time gives an empty span, so the label ends
                                                                // after the second space span without brackets.
                                                                if (!time.HasValue) return string.Empty;
                                                                
                                                                var t = time.Value;                                                                
                                                                // Pads hour and minute to two digits. For example,
                                                                // 9:05 becomes "(09:05)" and 17:30 becomes
                                                                // "(17:30)".
                                                                return
                                                                    $"({t.Hour:00}:{t.Minute:00})";
                                                                
                                                            })
                                                }
                                            }
                                        }
                                    }
                                }
                                .Row(2)
                                .Column(0)
                                .ColumnSpan(2)
                            }
                        },
                        new Separator()
                    }
                }
                .AppThemeBinding(VisualElement.BackgroundColorProperty,
                    StyleConstants.ListViewBackgroundColor,
                    StyleConstants.ListViewBackgroundColorDark)
                .Bind(SemanticProperties.DescriptionProperty, nameof(LocationCellViewModel.AccessibleDescription))
                .SemanticHint(translationService.Translate("A11YOpenBranchDetail"))
            };

            // Besides the visible content, the whole cell exposes AccessibleDescription and a
            // translated hint, so screen readers announce one summary for the row instead of each
            // label.
            return viewCell;
        });
        
        // This template builds a single Grid directly, without an outer stack, and puts the
        // separator in its third row across both columns.
        _aggregateCell = new DataTemplate(() =>
        {
            // Left indent for the two text labels only. The icon and separator in the same grid do
            // not use it.
            var padding = new Thickness(16, 0, 0, 0);
            var viewCell = new ViewCell();
            viewCell.View = new Grid
            {
                Padding = cellPadding,
                RowDefinitions = Rows.Define(
                    Microsoft.Maui.GridLength.Auto,
                    Microsoft.Maui.GridLength.Auto,
                    Microsoft.Maui.GridLength.Auto
                ),
                ColumnDefinitions = Columns.Define(Microsoft.Maui.GridLength.Star, Microsoft.Maui.GridLength.Auto),

                Children =
                {
                    new Label
                    {
                        // The title sits in row 0 and the count sits in row 1, with the count
                        // passed through formatResultString.
                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                        Padding = padding,
                    }
                    .Row(0)
                    .Column(0)
                    .Bind(Label.TextProperty, nameof(LocationAggregateViewModel.Title)),

                    new Label
                    {
                        Style = LabelAppStyleSheet.LabelMediumLabelStyle,
                        Padding = padding,
                    }
                    .Row(1)
                    .Column(0)
                    .Bind(Label.TextProperty, nameof(LocationAggregateViewModel.Count), convert: formatResultString),

                    new PostIcon
                    {
                        Glyph = "ί",
                        GlyphSize = 30,
                        Margin = new Thickness(0, 0, 8, 0),
                    }
                    .Row(0)
                    .RowSpan(2)
                    .Column(2),
                    
                    new Separator
                    {
                        Margin = new Thickness(0, 8, 0, 0),
                    }
                    .Row(2)
                    .Column(0)
                    .ColumnSpan(2)
                }
            }
            .AppThemeBinding(VisualElement.BackgroundColorProperty,
                StyleConstants.ListViewBackgroundColor,
                StyleConstants.ListViewBackgroundColorDark)
            .Bind(SemanticProperties.DescriptionProperty, nameof(LocationAggregateViewModel.Aggregate),
                convert: (Aggregate? aggregate) => (aggregate == null ? string.Empty : $"{aggregate.Name}\n{formatResultString(aggregate.Count)}"))
            .SemanticHint(translationService.Translate("A11YOpenAggregateLocation"));
            // The accessibility description is built from Aggregate rather than from Title and
            // Count. A null aggregate gives an empty description. Otherwise it gives the name, a
            // newline and the formatted count, such as the name followed by "3 " plus the plural
            // word.
            return viewCell;
        });
        
        // Static message row with a large centered icon above a translated text. It has no
        // bindings, so the item's data is ignored.
        _emptyCell = new DataTemplate(() =>
        {
            var viewCell = new ViewCell();
            // The ContentPadding style constant pads this grid, not cellPadding, so its spacing
            // differs from the result rows.
            viewCell.View = new Grid
            {
                Padding = StyleConstants.ContentPadding,
                RowDefinitions = Rows.Define(
                    Microsoft.Maui.GridLength.Auto,
                    Microsoft.Maui.GridLength.Auto
                ),
                RowSpacing = 8,
                
                Children =
                {
                    new PostIcon
                    {
                        Glyph = "ó",
                        GlyphSize = 80,
                        HorizontalOptions = LayoutOptions.Center
                    }.Row(0),
                        
                    new Label
                    {
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                        HorizontalOptions = LayoutOptions.Center,
                        HorizontalTextAlignment = Microsoft.Maui.TextAlignment.Center,
                        Text = translationService.Translate("LocationSearchNoLocationsFound"),
                    }
                        .Row(1)
                }
            };
            // The message text is translated once in the constructor's scope and reused by every
            // empty cell.
            return viewCell;
        });
        
        // Spacer row of 80 units with no children, used for footer items.
        _footerCell = new DataTemplate(() =>
        {
            var viewCell = new ViewCell();
            viewCell.View = new VerticalStackLayout
            {
                HeightRequest = 80
            };
            return viewCell;
        });
    }

    /// <summary>
    /// Chooses the template by runtime type of the item. Any other type, and also a null item,
    /// matches no type pattern, reaches the discard arm and throws ArgumentOutOfRangeException. New
    /// result view model types therefore need an arm here before they can appear in the list.
    /// </summary>
    protected override DataTemplate OnSelectTemplate(object item, BindableObject container) =>
        item switch
        {
            LocationCellViewModel => _locationCell,
            LocationAggregateViewModel => _aggregateCell,
            NoLocationFoundResultViewModel => _emptyCell,
            FooterResultViewModel => _footerCell,
            _ => throw new ArgumentOutOfRangeException(nameof(item))
        };
}
