/*
 * Public fields: close-modal and animation flags, both true by default, and an optional dashboard
 * tab that is null unless given.
 */
namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

public class NavigationToRootMessage
{
    public bool CloseModal;

    public bool IsAnimated;

    public EDashboardTab? ShowDashboard;

    public NavigationToRootMessage(bool closeModal = true, bool isAnimated = true, EDashboardTab? showDashboard = null)
    {
        CloseModal = closeModal;
        IsAnimated = isAnimated;
        ShowDashboard = showDashboard;
    }
}
