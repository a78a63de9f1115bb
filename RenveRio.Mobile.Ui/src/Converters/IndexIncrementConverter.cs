using System.Globalization;

namespace RenveRio.Mobile.Ui.Converters;

/// <summary>
/// A zero-based index as the one-based number people count with (0 gives 1).
/// </summary>
public class IndexIncrementConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is int index ? index + 1 : value;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is int number ? number - 1 : value;
}
