namespace RenveRio.Mobile.ViewModel.Pages.DalmeNix
{
    public enum DalmeNixErrorPageType
    {
        ERROR,
        SUPPORT,
        INFO,
        ADDRESSVERIFICATION,
        DIALOG,

        // Names the app's screens use as well: Refund pages carry the info box
        Default = ERROR,
        Refund = INFO,
        Warning = DIALOG + 1,
        Close
    }
}
