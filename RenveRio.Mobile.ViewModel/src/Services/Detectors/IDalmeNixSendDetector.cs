using RenveRio.Mobile.Business.Services.Scanner;

namespace RenveRio.Mobile.ViewModel.Services.Detectors
{
    /// <summary>
    /// Recognises a Swiss ident code to send a consignment from a terminal.
    /// </summary>
    public interface IDalmeNixSendDetector : ICodeDetector
    {
    }
}
