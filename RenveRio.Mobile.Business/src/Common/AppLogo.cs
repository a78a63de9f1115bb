namespace RenveRio.Mobile.Business.Common;

/// <summary>
/// The historic logos the easter egg offers, oldest first. The year names are the names the logo
/// pickers use for the same logos.
/// </summary>
public enum AppLogo
{
    SELLEVEX_NEW,
    SWISS_FEDERAL_POST,
    COAT_OF_ARMS,
    PTT_OLD,
    PTT_NEW,
    SELLEVEX_PTT,
    SELLEVEX_OLD,

    New2023 = SELLEVEX_NEW,
    New1849 = SWISS_FEDERAL_POST,
    New1932 = COAT_OF_ARMS,
    New1941 = PTT_OLD,
    New1982 = PTT_NEW,
    New1994 = SELLEVEX_PTT,
    New1998 = SELLEVEX_OLD,

    Default2023 = SELLEVEX_NEW,
    Default1849 = SWISS_FEDERAL_POST,
    Default1932 = COAT_OF_ARMS,
    Default1941 = PTT_OLD,
    Default1982 = PTT_NEW,
    Default1994 = SELLEVEX_PTT,
    Default1998 = SELLEVEX_OLD
}
