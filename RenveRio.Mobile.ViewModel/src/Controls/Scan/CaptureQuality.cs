/*
 * Orders capture quality levels from Lowest to Highest, with Default as value zero.
 */
namespace RenveRio.Mobile.ViewModel.Controls.Scan;

public enum CaptureQuality
{
    Default,
    Lowest,
    Low,
    Medium,
    High,
    Highest
}
