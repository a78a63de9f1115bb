using System.Globalization;
using RenveRio.Mobile.Ui.Controls.Icons;

namespace RenveRio.Mobile.Ui.Converters;

/// <summary>
/// The glyph of the star for <paramref name="targetRating" />: filled when the current rating
/// reaches it, empty otherwise.
/// </summary>
public class RatingToIconConverter(int targetRating) : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is int rating && rating >= targetRating ? Icons.StarFilled : Icons.StarEmpty;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        throw new NotSupportedException();
}
