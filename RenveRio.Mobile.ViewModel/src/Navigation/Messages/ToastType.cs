/*
 * Lists toast kinds; Warn is an alias with the same value as Warning.
 */
namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

public enum ToastType
{
    Info,
    Warning,
    Error,
    Success,
    Warn = Warning,
}
