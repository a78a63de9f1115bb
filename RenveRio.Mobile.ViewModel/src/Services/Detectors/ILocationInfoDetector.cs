using RenveRio.Mobile.Business.Services.Scanner;

namespace RenveRio.Mobile.ViewModel.Services.Detectors
{
    /// <summary>
    /// Recognises a location code listed in the remote config and opens the matching location search.
    /// </summary>
    public interface ILocationInfoDetector : ICodeDetector
    {
    }
}
