using RenveRio.Mobile.Business.Services.Scanner;

namespace RenveRio.Mobile.ViewModel.Services.Detectors
{
    /// <summary>
    /// Handles the app's own custom-scheme links (places, tracking, scanner, news...).
    /// </summary>
    public interface ICustomUrlDetector : ICodeDetector
    {
    }
}
