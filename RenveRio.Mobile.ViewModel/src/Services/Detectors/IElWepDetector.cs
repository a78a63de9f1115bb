using RenveRio.Mobile.Business.Services.Scanner;

namespace RenveRio.Mobile.ViewModel.Services.Detectors
{
    /// <summary>
    /// Recognises a pick-up notice link and adds its consignment to the user's list.
    /// </summary>
    public interface IElWepDetector : ICodeDetector
    {
    }
}
