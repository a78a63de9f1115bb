using System.Globalization;

namespace RenveRio.Mobile.Ui.Converters;

/// <summary>
/// Negates a bool both ways; anything that is not a bool counts as false, so it gives true.
/// </summary>
public class NegativeBooleanConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is not true;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value is not true;
}
