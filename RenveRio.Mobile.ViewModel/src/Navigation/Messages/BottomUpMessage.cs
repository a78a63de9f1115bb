namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

/// <summary>
/// How a popup sliding in from the bottom is shown: its background, whether a tap on the
/// background closes it, and an optional bottom spacing.
/// </summary>
public class BottomUpMessage
{
    public bool HasTransparentBackground { get; set; }
    public bool CanClickOnBackground { get; set; }

    /// <summary>
    /// Null keeps the popup's default inner padding.
    /// </summary>
    public int? BottomPadding { get; set; }

    public BottomUpMessage(bool hasTransparentBackground = false, bool canClickOnBackground = true, int? bottomPadding = null)
    {
        HasTransparentBackground = hasTransparentBackground;
        CanClickOnBackground = canClickOnBackground;
        BottomPadding = bottomPadding;
    }
}
