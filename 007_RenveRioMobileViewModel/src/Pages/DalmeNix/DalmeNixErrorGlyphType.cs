namespace RenveRio.Mobile.ViewModel.Pages.DalmeNix
{
    public enum DalmeNixErrorGlyphType
    {
        ERROR,
        WARNING,
        SADFACE,
        EXCLAMATIONMARK
    }
}
