using RenveRio.Mobile.Business.Services.Scanner;

namespace RenveRio.Mobile.ViewModel.Services.Detectors
{
    /// <summary>
    /// Opens a scanned web address.
    /// </summary>
    public interface IScannedUrlDetector : ICodeDetector
    {
    }
}
