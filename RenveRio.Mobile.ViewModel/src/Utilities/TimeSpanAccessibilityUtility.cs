/*
 * Builds a spoken duration of days, hours and minutes from a TimeSpan, then replaces brace
 * placeholders with translated unit words.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;

namespace RenveRio.Mobile.ViewModel.Utilities;

public static class TimeSpanAccessibilityUtility
{
    public static string OpenedUpTimeAccessible(TimeSpan openedUp, ITranslationService translationService)
    {
        if (openedUp == TimeSpan.Zero)
            return string.Empty;

        // Days and hours appear only when above zero, while minutes always appear; doubled braces
        // emit literal placeholders, so 1 day 0 h 5 min becomes "1 {tage} 5 {minuten}" before
        // translation.
        var openingIn = openedUp.Days > 0 ? $"{openedUp.Days} {{tage}} " : "";

        var openedUpInSpeechFormat = openingIn +
                                     (openedUp.Hours > 0 ? $"{openedUp:%h} {{stunden}} " : "") +
                                     $"{openedUp:%m} {{minuten}}";

        var result = openedUpInSpeechFormat.FormatWith(new Dictionary<string, string>()
        {
            { "tage", translationService.Translate("Tage") },
            { "stunden", translationService.Translate("Stunden") },
            { "minuten", translationService.Translate("Minuten") }
        });

        return result ?? "";
    }
}
