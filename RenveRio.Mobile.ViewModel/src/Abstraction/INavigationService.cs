using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.ViewModel.Navigation.Messages;

namespace RenveRio.Mobile.ViewModel.Abstraction;

/// <summary>
/// Moves between pages: pushes, pops, modals, single pages and the return to the root.
/// </summary>
public interface INavigationService
{
    /// <summary>
    /// Shows the page as the only page of the shell, unless it is already the current one.
    /// </summary>
    Task OpenSinglePage(NavigationMessage navigationMessage);

    Task NavigateTo(NavigationMessage navigationMessage);

    Task NavigateBack(NavigationBackMessage navigationMessage);

    Task NavigateToRoot(NavigationToRootMessage navigationToRootMessage);

    Task CloseModal(NavigationCloseModalMessage closeModalMessage);

    Task OpenModal(NavigationModalMessage navigationMessage);

    /// <summary>
    /// Removes the pages of a finished flow from the navigation stack.
    /// </summary>
    Task RemovePages();

    /// <summary>
    /// Shows what follows a logout for the given reason.
    /// </summary>
    Task OnLoggedOut(LogoutReason reason);
}
