/*
 * Describes a popup: page key, title, close behaviour, a callback, a parameter and optional
 * styling.
 */
using System;

namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

public class PopupMessage
{
    public string PageKey { get; set; }
    public string Title { get; set; }
    public bool ShowCloseButton { get; set; }
    public bool CloseOnBackgroundTap { get; set; }
    /// <summary>
    /// Stored as given, and null when no callback is passed.
    /// </summary>
    public Action Action { get; set; }
    public object Parameter { get; set; }
    public int? CornerRadius { get; set; }
    public PopupType? PopupType { get; set; }
    public bool HasPadding { get; set; }

    /// <summary>
    /// The title defaults to an empty string rather than null. cornerRadius and popupType stay null
    /// when omitted, and padding is on by default.
    /// </summary>
    public PopupMessage(string pageKey,
                        string title = "",
                        bool showCloseButton = false,
                        bool closeOnBackground = false,
                        Action action = null,
                        object parameter = null,
                        int? cornerRadius = null,
                        PopupType? popupType = null,
                        bool hasPadding = true)
    {
        PageKey = pageKey;
        Title = title;
        ShowCloseButton = showCloseButton;
        // The constructor argument closeOnBackground fills CloseOnBackgroundTap, even though the
        // names differ.
        CloseOnBackgroundTap = closeOnBackground;
        Action = action;
        Parameter = parameter;
        CornerRadius = cornerRadius;
        PopupType = popupType;
        HasPadding = hasPadding;
    }
}
