using RenveRio.Mobile.ViewModel.Navigation.Messages;

namespace RenveRio.Mobile.ViewModel.Abstraction;

/// <summary>
/// Shows and closes popups and toasts.
/// </summary>
public interface IPopupService
{
    /// <summary>
    /// True while a popup is shown.
    /// </summary>
    bool IsOpen { get; }

    /// <summary>
    /// Raised when a popup closes, with the parameter it was closed with.
    /// </summary>
    event EventHandler<object> OnPopupPopped;

    Task DisplayPopup(PopupMessage message);

    Task DisplayToast(ToastMessage message);

    Task ClosePopup(object? closeParameter = null, bool animated = true);
}
