/*
 * Picks the message template for a WidgetLocation with a non-empty Message, and the location
 * template otherwise.
 */
using Microsoft.Maui.Controls;
using RenveRio.Mobile.ViewModel.Utilities;

namespace RenveRio.Mobile.Ui.Widgets;

public class WidgetLocationDataTemplateSelector : DataTemplateSelector
{
    public DataTemplate LocationTemplate { get; set; }
    public DataTemplate MessageTemplate { get; set; }

    public WidgetLocationDataTemplateSelector(DataTemplate locationTemplate, DataTemplate messageTemplate)
    {
        LocationTemplate = locationTemplate;
        MessageTemplate = messageTemplate;
    }

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        // The direct cast requires every bound item to be a WidgetLocation; a null or empty
        // Message falls through to the location view.
        if (!string.IsNullOrEmpty(((WidgetLocation)item).Message))
        {
            return MessageTemplate;
        }
        return LocationTemplate;
    }
}
