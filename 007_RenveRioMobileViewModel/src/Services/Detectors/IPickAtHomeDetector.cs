using RenveRio.Mobile.Business.Services.Scanner;

namespace RenveRio.Mobile.ViewModel.Services.Detectors
{
    /// <summary>
    /// Recognises a consignment code to order a pick-up at home.
    /// </summary>
    public interface IPickAtHomeDetector : ICodeDetector
    {
    }
}
