/*
 * Exception whose message is the text that could not be opened as an app.
 */
#nullable enable
namespace RenveRio.Mobile.ViewModel.Services.Detectors
{
    public class AppNotFoundException(string scheme) : Exception(scheme)
    {
    }
}
