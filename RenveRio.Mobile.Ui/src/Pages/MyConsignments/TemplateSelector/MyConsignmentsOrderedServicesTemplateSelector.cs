/*
 * Shows a bound item as a title label above a stack that holds one label per entry of the item's
 * Summary, binding Title and Summary on that item. The template's factory builds new views each
 * time it runs, and the entry template comes from a property that builds a fresh template when
 * read. An empty or null Summary leaves only the title.
 */
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Pages.MyConsignments.TemplateSelector;

public class MyConsignmentsOrderedServicesTemplateSelector : DataTemplateSelector
{
    /// <summary>
    /// The layout does not depend on item or container, so every item gets the same views; whatever
    /// item is bound needs Title and Summary properties for the labels to fill.
    /// </summary>
    protected override DataTemplate OnSelectTemplate(object item, BindableObject container) =>
        new(() =>
        {
            // Long titles are cut off at the end on one line instead of wrapping.
            var title = new Label
                {
                    VerticalOptions = LayoutOptions.Start,
                    Style = LabelAppStyleSheet.LabelMediumLabelStyle,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    CharacterSpacing = StyleConstants.PillCharacterSpacing,
                    Margin = new Thickness(0)
                }
                .Bind(Label.TextProperty, nameof(OrderServiceSummary.Title));

            // This stack and the outer one leave Spacing unset, so the layout's default gap
            // applies, unlike the list variant, which sets it to zero.
            var stackLayout = new VerticalStackLayout
                {
                    VerticalOptions = LayoutOptions.Start,
                    Margin = new Thickness(0)
                }
                .Bind(BindableLayout.ItemsSourceProperty, nameof(OrderServiceSummary.Summary))
                .ItemTemplate(OrderedServiceSummaryTemplate);
            
            // Start alignment sizes the block to its widest label and keeps it at the left edge
            // instead of stretching it across the parent.
            var verticalStackLayout = new VerticalStackLayout
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                Children = { title, stackLayout }
            };
            return verticalStackLayout;
        });

    /// <summary>
    /// The property creates a new template every time it is read.
    /// </summary>
    private DataTemplate OrderedServiceSummaryTemplate =>
        new(() =>
        {
            // Binding "." shows each Summary entry as it is.
            var label = new Label
                {
                    VerticalOptions = LayoutOptions.Start,
                    Style = LabelAppStyleSheet.LabelMediumLabelStyle,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    CharacterSpacing = StyleConstants.PillCharacterSpacing,
                    Margin = new Thickness(0)
                }
                .Bind(Label.TextProperty, ".");
            return label;
        });
}
