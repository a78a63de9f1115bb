/*
 * Has no members, so an instance carries no data beyond its type.
 */
namespace RenveRio.Mobile.ViewModel.Messages
{
    public class OnResumeMessage
    {
        public OnResumeMessage() { }
    }
}
