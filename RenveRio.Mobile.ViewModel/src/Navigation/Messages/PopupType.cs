namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

/// <summary>
/// PopupType has the same members as ToastType (less its Warn alias) but is a separate type, so the two cannot be
/// assigned to each other.
/// </summary>
public enum PopupType
{
    Info,
    Warning,
    Error,
    Success
}
