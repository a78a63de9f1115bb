/*
 * Sets a BindableLayout item template on a layout and returns the same layout so the call can be
 * chained.
 */
namespace RenveRio.Mobile.Ui.Extensions
{
    public static class LayoutExtension
    {
        public static Microsoft.Maui.Controls.Layout SetItemTemplate(this Microsoft.Maui.Controls.Layout layout, Microsoft.Maui.Controls.DataTemplate template)
        {
            Microsoft.Maui.Controls.BindableLayout.SetItemTemplate(layout, template);
            return layout;
        }
    }
}
