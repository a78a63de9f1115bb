/*
 * Renders an ordered service as its title followed by a list of summary lines. The outer template
 * binds the title, then fills a nested bindable stack from the item's Summary collection. Each
 * element of that collection is rendered by a second template as one truncating label. The
 * selector returns the same template for every item.
 */
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Pages.MyConsignments.TemplateSelector;

public class MyConsignmentsListOrderedServicesTemplateSelector : DataTemplateSelector
{
    protected override DataTemplate OnSelectTemplate(object item, BindableObject container) =>
        new(() =>
        {
            var title = new Label
                {
                    VerticalOptions = LayoutOptions.Fill,
                    Style = LabelAppStyleSheet.LabelMediumLabelStyle,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    CharacterSpacing = StyleConstants.PillCharacterSpacing,
                    Margin = new Thickness(0)
                }
                .Bind(Label.TextProperty, nameof(OrderServiceSummary.Title));

            // BindableLayout creates one child per element of Summary through
            // OrderedServiceSummaryTemplate, and it shows nothing when the collection is empty.
            var stackLayout = new VerticalStackLayout
                {
                    VerticalOptions = LayoutOptions.Fill,
                    Margin = new Thickness(0),
                    Spacing = 0
                }
                .Bind(BindableLayout.ItemsSourceProperty, nameof(OrderServiceSummary.Summary))
                .ItemTemplate(OrderedServiceSummaryTemplate);
            
            // The 4-unit bottom margin separates consecutive services, and zero spacing keeps each
            // title directly above its summary lines.
            var verticalStackLayout = new VerticalStackLayout
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                Spacing = 0,
                Margin = new Thickness(0, 0, 0, 4),
                Children = { title, stackLayout }
            };
            return verticalStackLayout;
        });

    /// <summary>
    /// The getter creates a new DataTemplate on each access, so every stack built by the outer
    /// template gets its own instance.
    /// </summary>
    private DataTemplate OrderedServiceSummaryTemplate =>
        new(() =>
        {
            // Binding to "." displays the summary element itself, so each entry of Summary becomes
            // the text of one line.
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
