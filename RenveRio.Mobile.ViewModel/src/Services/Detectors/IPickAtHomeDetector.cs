namespace RenveRio.Mobile.ViewModel.Services.Detectors
{
    /// <summary>
    /// Recognises a consignment code to order a pick-up at home; like the consignment detector it
    /// splits a scanned shipment code and rejects wrong codes.
    /// </summary>
    public interface IPickAtHomeDetector : IConsignmentDetector
    {
    }
}
