/*
 * Formats a bound DateTime as day, month and four-digit year separated by dots, and throws an
 * ArgumentException for every other value, null included.
 */
using System.Globalization;

namespace RenveRio.Mobile.Ui.Converters;

public class DateTimeToStringConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        DateTime dateTime;
        if (value is DateTime)
        {
            dateTime = (DateTime)value;
        }
        else
        {
            throw new ArgumentException("Value must be a DateTime", nameof(value));
        }

        // Day and month are zero-padded, so day 5 of month 3 becomes 05.03 followed by the year.
        return dateTime.ToString("dd.MM.yyyy");
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
