namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;

/// <summary>
/// What the error page of the mobile code service offers: a retry, the support contact or only
/// information.
/// </summary>
public enum McsErrorPageType
{
    RETRY,
    SUPPORT,
    INFO
}
