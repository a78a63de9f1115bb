using RenveRio.Mobile.Business.Services.Scanner;

namespace RenveRio.Mobile.ViewModel.Services.Detectors
{
    /// <summary>
    /// Recognises a video web stamp and opens its video.
    /// </summary>
    public interface IVideoWebStampDetector : ICodeDetector
    {
    }
}
