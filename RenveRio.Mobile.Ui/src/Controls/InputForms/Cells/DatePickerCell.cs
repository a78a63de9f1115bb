/*
 * Wraps a given date picker in a rounded border with 8 units of horizontal padding, matching the
 * look of the other picker cells.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Ui.Resources.Styles;

namespace RenveRio.Mobile.Ui.Controls.InputForms.Cells;

public class DatePickerCell : ContentView
{
    public DatePickerCell(BaseDatePicker datePicker)
    {
        // Only the stroke brush depends on the theme: AppThemeBinding switches between the light
        // and dark unfocused colours when the app theme changes.
        Content = new Border
            {
                Padding = new Thickness(8, 0),
                Content = datePicker,
                StrokeThickness = StyleConstants.EntryBorderWidth,
                StrokeShape = new RoundRectangle
                {
                    CornerRadius = StyleConstants.PickerCellCornerRadius
                }
            }
            .AppThemeBinding(Border.StrokeProperty,
                StyleConstants.PickerBorderUnfocussedColor.ToBrush(),
                StyleConstants.PickerBorderUnfocussedColorDark.ToBrush());
    }
}
