using The49.Maui.BottomSheet;

namespace RenveRio.Mobile.Ui.Controls.Popups;

/// <summary>
/// The sheet's full-height stop: the whole height the window leaves for the sheet.
/// </summary>
public class FixedFullscreenDetent : FullscreenDetent
{
}
