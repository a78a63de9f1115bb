using System.Collections;
using System.Globalization;

namespace RenveRio.Mobile.Ui.Converters;

/// <summary>
/// The number of items in a collection; null counts as 0.
/// </summary>
public class CollectionToCountConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value switch
    {
        ICollection collection => collection.Count,
        IEnumerable enumerable => enumerable.Cast<object>().Count(),
        _ => 0,
    };

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        throw new NotSupportedException();
}
