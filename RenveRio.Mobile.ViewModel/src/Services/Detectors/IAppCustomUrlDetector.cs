using RenveRio.Mobile.Business.Services.Scanner;

namespace RenveRio.Mobile.ViewModel.Services.Detectors
{
    /// <summary>
    /// Hands payment- and banking-app links to the app that owns their scheme.
    /// </summary>
    public interface IAppCustomUrlDetector : ICodeDetector
    {
    }
}
