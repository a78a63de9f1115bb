/*
 * Names the four dashboard tabs; DashboardOverview is the default zero value.
 */
namespace RenveRio.Mobile.ViewModel.Navigation;

public enum EDashboardTab
{
    DashboardOverview,
    DashboardSend,
    DashboardReceive,
    DashboardMenu,
}
