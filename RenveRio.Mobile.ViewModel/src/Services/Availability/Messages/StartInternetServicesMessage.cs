/*
 * Payload-free signal sent once, on the first available Internet connection.
 */
namespace RenveRio.Mobile.ViewModel.Services.Availability.Messages;

public class StartInternetServicesMessage
{
    public StartInternetServicesMessage()
    {
    }
}
