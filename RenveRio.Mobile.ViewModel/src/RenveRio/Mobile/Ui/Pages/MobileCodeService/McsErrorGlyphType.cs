namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;

/// <summary>
/// The symbol shown on the error page of the mobile code service.
/// </summary>
public enum McsErrorGlyphType
{
    ERROR
}
