using System.Globalization;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;

namespace RenveRio.Mobile.ViewModel.Utilities;

/// <summary>
/// Turns a distance into text for the screen reader, with the units written out.
/// </summary>
public static class DistanceAccessibilityUtility
{
    /// <summary>
    /// Below one kilometre the distance is read in metres rounded to ten, e.g. "350 Meter",
    /// otherwise in kilometres with one decimal, e.g. "2,5 Kilometer". When the user's position is
    /// only approximate, the text says so.
    /// </summary>
    public static string ConvertToReadableDistance(double distanceInKilometers, GpsDto homeLocation, CultureInfo culture, ITranslationService translationService)
    {
        var distance = distanceInKilometers < 1
            ? $"{Math.Round(distanceInKilometers * 100) * 10:0} {translationService.Translate("Meter")}"
            : $"{distanceInKilometers.ToString("0.0", culture)} {translationService.Translate("Kilometer")}";

        return homeLocation is { IsPreciseLocation: true }
            ? distance
            : $"{translationService.Translate("Approximately")} {distance}";
    }
}
