using The49.Maui.BottomSheet;

namespace RenveRio.Mobile.Ui.Controls.Popups;

/// <summary>
/// The sheet's reduced stop: <see cref="RatioDetent.Ratio"/> of the height the window leaves for
/// the sheet, for example 0.35 for a third of the screen.
/// </summary>
public class FixedRatioDetent : RatioDetent
{
}
