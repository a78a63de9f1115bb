namespace RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.Enum;

/// <summary>
/// URL_INTERNAL is 0; the ONCE variants are separate values, not flags.
/// </summary>
public enum ActionType
{
    URL_INTERNAL,
    URL_EXTERNAL,
    ANIMATION_MOVIE,
    ANIMATION_MOVIE_ONCE,
    ANIMATION_FRAME,
    ANIMATION_3D,
    ANIMATION_3D_ONCE,
    PROMPT,

    // Names the app's screens use as well: an internal link opens in the app's web view, an
    // external one outside the app
    Phone = 8,
    Website = URL_EXTERNAL,
    Webview = URL_INTERNAL
}
