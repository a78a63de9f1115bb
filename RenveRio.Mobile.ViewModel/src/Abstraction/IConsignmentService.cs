namespace RenveRio.Mobile.ViewModel.Abstraction;

/// <summary>
/// Sharing and deleting the user's consignments.
/// </summary>
public interface IConsignmentService
{
    /// <summary>
    /// Shares the tracking link of the consignment; the tracking event is sent when
    /// <paramref name="trackingInfo"/> is completely filled.
    /// </summary>
    Task ShareConsignment(string identCode, TrackingConstantsContainer trackingInfo = null);

    /// <summary>
    /// Deletes the consignment from the user's list; false when nothing was deleted.
    /// </summary>
    Task<bool> DeleteConsignmentImmediately(string mailpieceKey, string mailpieceId);

    bool IsMailpieceKeyOrIdValidForDeletion(string mailpieceKey, string mailpieceId);
}
