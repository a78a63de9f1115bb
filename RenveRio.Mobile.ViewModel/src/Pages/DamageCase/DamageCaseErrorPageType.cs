namespace RenveRio.Mobile.ViewModel.Pages.DamageCase
{
    /// <summary>
    /// These page types are a subset of DalmeNixErrorPageType, but the two enums are separate types
    /// with no shared values.
    /// </summary>
    public enum DamageCaseErrorPageType
    {
        ERROR,
        INFO,
        ADDRESSVERIFICATION
    }
}
