namespace RenveRio.Mobile.ViewModel.Pages.DalmeNix
{
    public enum DalmeNixErrorGlyphType
    {
        ERROR,
        WARNING,
        SADFACE,
        EXCLAMATIONMARK,

        // Names the app's screens use as well
        Error = ERROR,
        Warning = WARNING,
        Debit = EXCLAMATIONMARK + 1,
        Information,
        Hourglass
    }
}
