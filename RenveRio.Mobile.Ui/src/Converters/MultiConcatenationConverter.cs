/*
 * Joins several bound values into a single string.
 */
using System.Globalization;

namespace RenveRio.Mobile.Ui.Converters;

public class MultiConcatenationConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // Only the parameter's first character is used as the separator, and a null or empty
        // parameter gives a space; parameter ", " with values a, null, 3 yields a,,3.
        var split = parameter?.ToString()?.FirstOrDefault() ?? ' ';
        var stringValues =
            string.Join(split, values.Select(c => c?.ToString()).ToArray());

        return stringValues;
    }

    object[] IMultiValueConverter.ConvertBack(object value, Type[] targetTypes, object parameter,
        CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
