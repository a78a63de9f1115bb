/*
 * Describes a bottom sheet to show: page key, title, detent, parameter, screen name and
 * presentation flags.
 */
namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

public class BottomSheetMessage
{
    public string PageKey { get; set; }
    public string PageTitle { get; set; }
    public DetentDefinition Detent { get; set; }
    public object Parameter { get; set; }
    public string ScreenName { get; set; }

    public bool IsCancelable { get; set; }
    public bool HasHandle { get; set; }
    public bool HasBackdrop { get; set; }
    public bool ShowPageTitle { get; set; }

    /// <summary>
    /// Because the key is typed BottomSheetConstants, a string argument is converted, and checked
    /// against the known keys, before this body runs. The defaults are not cancelable, no handle, a
    /// backdrop and a visible title.
    /// </summary>
    public BottomSheetMessage(BottomSheetConstants pageKey,
                              string pageTitle,
                              DetentDefinition detent,
                              object parameter = null,
                              bool isCancelable = false,
                              bool hasHandle = false,
                              bool hasBackdrop = true,
                              bool showPageTitle = true,
                              string screenName = null)
    {
        // Stores the key as the listed string through the implicit conversion back to string.
        PageKey = pageKey;
        PageTitle = pageTitle;
        Parameter = parameter;
        Detent = detent;
        IsCancelable = isCancelable;
        HasHandle = hasHandle;
        HasBackdrop = hasBackdrop;
        ShowPageTitle = showPageTitle;
        ScreenName = screenName;
    }
}
