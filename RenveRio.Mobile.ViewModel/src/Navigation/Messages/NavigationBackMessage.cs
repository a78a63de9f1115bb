/*
 * Holds an optional page name, fixed at construction, and an animation flag that stays settable
 * and defaults to true.
 */
namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

public class NavigationBackMessage
{
    public NavigationBackMessage(string page = null,
                                    bool isAnimated = true)
    {
        Page = page;
        IsAnimated = isAnimated;
    }

    public string Page { get; private set; }

    public bool IsAnimated { get; set; }
}
