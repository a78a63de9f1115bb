// Stand-in for the XCalendar.Maui package: the default look of a day in each of its states.
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

using XCalendar.Maui.Views;

namespace XCalendar.Maui.Styles;

/// <summary>
/// New styles for <see cref="DayView"/>, one per state of a day: black text on a transparent
/// background for the shown month, grey for other months, light grey for invalid days, white on
/// blue for the selected day and blue text for today.
/// </summary>
public static class DefaultStyles
{
    private static readonly Color Accent = Colors.RoyalBlue;

    public static Style CreateDefaultDayViewCurrentMonthStyle() =>
        DayStyle(Colors.Black, Colors.Transparent);

    public static Style CreateDefaultDayViewOtherMonthStyle() =>
        DayStyle(Color.FromArgb("#FFA0A0A0"), Colors.Transparent);

    public static Style CreateDefaultDayViewTodayStyle() =>
        DayStyle(Accent, Colors.Transparent);

    public static Style CreateDefaultDayViewSelectedStyle() =>
        DayStyle(Colors.White, Accent);

    public static Style CreateDefaultDayViewInvalidStyle() =>
        DayStyle(Color.FromArgb("#FFD3D3D3"), Colors.Transparent);

    private static Style DayStyle(Color textColor, Color backgroundColor) =>
        new(typeof(DayView))
        {
            Setters =
            {
                new Setter { Property = DayView.TextColorProperty, Value = textColor },
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = backgroundColor }
            }
        };
}
