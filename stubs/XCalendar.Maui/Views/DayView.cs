// Stand-in for the XCalendar.Maui package: one day of a calendar, its number in a label.
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace XCalendar.Maui.Views;

/// <summary>Shows the day of the month of <see cref="DateTime"/> in <see cref="TextColor"/>.</summary>
public class DayView : ContentView
{
    public static readonly BindableProperty DateTimeProperty = BindableProperty.Create(
        nameof(DateTime), typeof(DateTime), typeof(DayView), default(DateTime),
        propertyChanged: (bindable, oldValue, newValue) =>
            ((DayView)bindable)._label.Text = ((DateTime)newValue).Day.ToString());

    public static readonly BindableProperty TextColorProperty = BindableProperty.Create(
        nameof(TextColor), typeof(Color), typeof(DayView), Colors.Black,
        propertyChanged: (bindable, oldValue, newValue) =>
            ((DayView)bindable)._label.TextColor = (Color)newValue);

    private readonly Label _label;

    public DayView()
    {
        _label = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center,
            TextColor = TextColor
        };
        Content = _label;
    }

    /// <summary>The day shown.</summary>
    public DateTime DateTime
    {
        get => (DateTime)GetValue(DateTimeProperty);
        set => SetValue(DateTimeProperty, value);
    }

    /// <summary>The colour of the day number.</summary>
    public Color TextColor
    {
        get => (Color)GetValue(TextColorProperty);
        set => SetValue(TextColorProperty, value);
    }
}
