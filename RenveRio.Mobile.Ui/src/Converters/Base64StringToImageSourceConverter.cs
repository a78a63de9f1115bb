using System.Globalization;

namespace RenveRio.Mobile.Ui.Converters;

public class Base64StringToImageSourceConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not string validBase64String)
        {
            return null;
        }

        // Throws FormatException when the text is not valid Base64. The whole image is decoded
        // here, during conversion.
        byte[] imageAsBytes = System.Convert.FromBase64String(validBase64String);
        // The factory returns a new stream instance over the decoded bytes on every call.
        return ImageSource.FromStream(() => new MemoryStream(imageAsBytes));
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
