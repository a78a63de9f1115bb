/*
 * Carries one flag, changed, set by the constructor and settable afterwards.
 */
namespace RenveRio.Mobile.ViewModel.Navigation.Messages
{
    public class LogoEasterEggMessages
    {
        public bool changed { get; set; }

        public LogoEasterEggMessages(bool changed)
        {
            this.changed = changed;
        }
    }
}
