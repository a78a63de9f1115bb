/*
 * Turns an OpenType status into translated display text through two switch mappings, each looking
 * up a translation key and falling back to an empty string for values not listed.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Location;

namespace RenveRio.Mobile.ViewModel.Utilities;

public static class OpenTypeAccessibilityUtility
{
    /// <summary>
    /// Closed yields the OpenIn text and Open yields the CloseIn text; ServicedNow returns an empty
    /// string, the same as an unknown value.
    /// </summary>
    public static string ConvertToOpenStatusToReadableString(OpenType status, ITranslationService translationService)
    {
        return status switch
        {
            OpenType.NextOpening => translationService.Translate("NaechsteLeerung"),
            OpenType.Closed => translationService.Translate("OpenIn"),
            OpenType.Open => translationService.Translate("CloseIn"),
            OpenType.ServicedNow => string.Empty,
            _ => string.Empty
        };
    }

    /// <summary>
    /// ServicedNow reuses the IsOpen text that Open also gets, so the two states read the same
    /// here.
    /// </summary>
    public static string ConvertToReadableString(OpenType status, ITranslationService translationService)
    {
        return status switch
        {
            OpenType.Closed => translationService.Translate("Closed"),
            OpenType.Open => translationService.Translate("IsOpen"),
            OpenType.NextOpening => translationService.Translate("NaechsteLeerung"),
            OpenType.ServicedNow => translationService.Translate("IsOpen"),
            _ => string.Empty
        };
    }
}
