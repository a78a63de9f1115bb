using System.Globalization;

namespace RenveRio.Mobile.Ui.Converters;

/// <summary>
/// Gives one text for true and another for false (null gives no text), e.g. a screen-reader
/// "selected" that is spoken only for the selected item.
/// </summary>
public class BooleanToStringConverter(string? trueText, string? falseText) : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        (value is true ? trueText : falseText) ?? string.Empty;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is string text && trueText is not null && text == trueText;
}
