/*
 * Renders a value-added service's delivery details as a single line of text that truncates at the
 * end. The same template is returned for every item, and each use of it creates a new label bound
 * to the item.
 */
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Pages.MyConsignments.TemplateSelector;

public class MyConsignmentsInstructionsTemplateSelector : DataTemplateSelector
{
    protected override DataTemplate OnSelectTemplate(object item, BindableObject container) =>
        new(() =>
        {
            // The label is top-left aligned with no margin, so it takes only the space its text
            // needs within the parent layout.
            var label = new Label
                {
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.Start,

                    Style = LabelAppStyleSheet.LabelMediumLabelStyle,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    CharacterSpacing = StyleConstants.PillCharacterSpacing,
                    Margin = new Thickness(0)
                }
                .Bind(Label.TextProperty, nameof(ValueAddedService.DeliveryDetails));

            return label;
        });
}
