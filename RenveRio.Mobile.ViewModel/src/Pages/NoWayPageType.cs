/*
 * Lists six NoWay page kinds; Login is the default zero value.
 */
namespace RenveRio.Mobile.ViewModel.Pages
{
    public enum NoWayPageType
    {
        Login,
        AutoLogin,
        SessionExpired,
        ForceUpdate,
        UnknownError,
        UnsecuredConnection,
    }
}
