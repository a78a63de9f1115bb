namespace RenveRio.Mobile.ViewModel.Pages.DamageCase
{
    /// <summary>
    /// Unlike DalmeNixErrorGlyphType, this type has no EXCLAMATIONMARK member.
    /// </summary>
    public enum DamageCaseErrorGlyphType
    {
        ERROR,
        WARNING,
        SADFACE,

        // Names the app's screens use as well
        Error = ERROR,
        Warning = WARNING,
        Hourglass = SADFACE + 1
    }
}
