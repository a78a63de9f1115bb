/*
 * Renders an OpenType as readable text through OpenTypeAccessibilityUtility's general
 * readable-string conversion, using the translation service given at construction. The open-status
 * wording is produced by OpenTypeToOpenUpConverter instead.
 */
using System.Globalization;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.ViewModel.Utilities;

namespace RenveRio.Mobile.Ui.Converters;

public class OpenTypeToStringConverter : IValueConverter
{
    /// <summary>
    /// Shared by every conversion; the converter holds no other state.
    /// </summary>
    private readonly ITranslationService _translationService;

    public OpenTypeToStringConverter(ITranslationService translationService)
    {
        _translationService = translationService;
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Any non-OpenType value, including null, produces null rather than text.
        if (value is not OpenType)
        {
            ArgumentException.ThrowIfNullOrEmpty("Value is not of type OpenType", nameof(value));
            return null;
        }

        // Cast the value to OpenType
        OpenType openType = (OpenType)value;

        // Convert the OpenType to a readable string
        return OpenTypeAccessibilityUtility.ConvertToReadableString(openType, _translationService);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
