/*
 * Holds one public animation field, which is true unless the constructor is told otherwise.
 */
namespace RenveRio.Mobile.ViewModel.Navigation.Messages
{
    public class NavigationCloseModalMessage
    {
        public bool IsAnimated;

        public NavigationCloseModalMessage(bool isAnimated = true)
        {
            IsAnimated = isAnimated;
        }
    }
}
