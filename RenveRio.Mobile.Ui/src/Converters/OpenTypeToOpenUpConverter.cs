/*
 * Turns an OpenType into a readable open-status string by handing it, together with the injected
 * translation service, to OpenTypeAccessibilityUtility. The class has no parameterless
 * constructor, so each instance must be created with a translation service supplied.
 */
using System.Globalization;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.ViewModel.Utilities;

namespace RenveRio.Mobile.Ui.Converters;

public class OpenTypeToOpenUpConverter : IValueConverter
{
    /// <summary>
    /// Used on every conversion to produce the translated text.
    /// </summary>
    private readonly ITranslationService _translationService;

    public OpenTypeToOpenUpConverter(ITranslationService translationService)
    {
        _translationService = translationService;
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Any value that is not an OpenType, null included, ends in a null result.
        if (value is not OpenType)
        {
            ArgumentException.ThrowIfNullOrEmpty("Value is not of type OpenType", nameof(value));
            return null;
        }

        // Cast the value to OpenType
        OpenType openType = (OpenType)value;

        // Convert the OpenType to a readable open status string
        return OpenTypeAccessibilityUtility.ConvertToOpenStatusToReadableString(openType, _translationService);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
