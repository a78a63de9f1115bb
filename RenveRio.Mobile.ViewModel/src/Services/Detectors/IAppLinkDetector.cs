using RenveRio.Mobile.Business.Services.Scanner;

namespace RenveRio.Mobile.ViewModel.Services.Detectors
{
    /// <summary>
    /// Handles the app links of the post's web domains and opens the matching page.
    /// </summary>
    public interface IAppLinkDetector : ICodeDetector
    {
    }
}
