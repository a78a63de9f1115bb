/*
 * Describes a toast: title, dismissal rules, display time, an optional command with its title, a
 * type and bottom padding.
 */
using System.Windows.Input;

namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

public class ToastMessage
{
    public string Title { get; set; }
    public bool CloseOnBackgroundTap { get; set; }
    public int CloseTimeSpanSeconds { get; set; }
    public string CommandTitle { get; set; }
    public ICommand Command { get; set; }
    public ToastType? ToastType { get; set; }
    public int BottomPadding { get; set; }

    /// <summary>
    /// Display time defaults to 5 seconds and bottom padding to 0.
    /// </summary>
    public ToastMessage(string title = "",
                        bool closeOnBackground = false,
                        int closeTimeSpanSeconds = 5,
                        string commandTitle = null, ICommand command = null, ToastType? toastType = null,
                        int bottomPadding = 0)
    {
        Title = title;
        CloseOnBackgroundTap = closeOnBackground;
        CloseTimeSpanSeconds = closeTimeSpanSeconds;
        CommandTitle = commandTitle;
        Command = command;
        ToastType = toastType;
        BottomPadding = bottomPadding;

        // Info toasts always close on a background tap: closeOnBackground false with
        // ToastType.Info still ends true. Other types keep the argument.
        if (toastType is Messages.ToastType.Info)
        {
            CloseOnBackgroundTap = true;
        }
    }
}
