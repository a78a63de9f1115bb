using RenveRio.Mobile.Business.Services.Scanner;

namespace RenveRio.Mobile.ViewModel.Services.Detectors
{
    /// <summary>
    /// Recognises a scanned contact card and adds it to the address book.
    /// </summary>
    public interface IVCardDetector : ICodeDetector
    {
    }
}
