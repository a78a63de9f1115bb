namespace RenveRio.Mobile.ViewModel.Controls.Scan;

/// <summary>
/// The codes the camera recognised in one frame.
/// </summary>
public class OnDetectedEventArg : EventArgs
{
    public List<BarcodeResult> BarcodeResults { get; set; } = new();
}
