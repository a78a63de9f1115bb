using RenveRio.Mobile.Business.Services.Scanner;

namespace RenveRio.Mobile.ViewModel.Services.Detectors
{
    /// <summary>
    /// Recognises a mobile-code-service return label.
    /// </summary>
    public interface IMcsDetector : ICodeDetector
    {
    }
}
