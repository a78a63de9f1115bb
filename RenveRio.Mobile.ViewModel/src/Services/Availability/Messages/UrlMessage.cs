/*
 * Carries a URL string, set through the constructor and settable afterwards.
 */
namespace RenveRio.Mobile.ViewModel.Services.Availability.Messages;

public class UrlMessage
{
    public string Url { get; set; }

    public UrlMessage(string url)
    {
        this.Url = url;
    }
}
