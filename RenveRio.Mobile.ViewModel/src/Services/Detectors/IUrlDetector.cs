using RenveRio.Mobile.Business.Services.Scanner;

namespace RenveRio.Mobile.ViewModel.Services.Detectors
{
    /// <summary>
    /// Opens web addresses, in the app where it has a page for them, else in the browser.
    /// </summary>
    public interface IUrlDetector : ICodeDetector
    {
    }
}
