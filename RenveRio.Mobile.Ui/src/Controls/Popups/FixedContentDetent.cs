using The49.Maui.BottomSheet;

namespace RenveRio.Mobile.Ui.Controls.Popups;

/// <summary>
/// The sheet's content-sized stop: as tall as the title row and the view it shows, at most the
/// height the window leaves for the sheet.
/// </summary>
public class FixedContentDetent : ContentDetent
{
}
