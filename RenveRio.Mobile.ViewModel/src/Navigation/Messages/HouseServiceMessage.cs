/*
 * Has no members, so an instance carries no data beyond its type.
 */
namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

public class HouseServiceMessage
{
    public HouseServiceMessage()
    {
    }
}
