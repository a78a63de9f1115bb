/*
 * Carries the current Internet access state, broadcast on each connectivity reaction.
 */
namespace RenveRio.Mobile.ViewModel.Services.Availability.Messages;

public class InternetConnectionMessage
{
    public InternetConnectionMessage(bool hasInternetConnection)
    {
        HasInternetConnection = hasInternetConnection;
    }

    public bool HasInternetConnection { get; set; }
}
