namespace RenveRio.Mobile.ViewModel.Pages.DalmeNix
{
    public enum DalmeNixErrorPageType
    {
        ERROR,
        SUPPORT,
        INFO,
        ADDRESSVERIFICATION,
        DIALOG
    }
}
