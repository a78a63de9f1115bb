using RenveRio.Mobile.ViewModel.Navigation.Messages;

namespace RenveRio.Mobile.ViewModel.Abstraction;

/// <summary>
/// Shows and closes bottom sheets.
/// </summary>
public interface IBottomSheetService
{
    /// <summary>
    /// Raised when a bottom sheet closes, with the parameter it was closed with (null when it was
    /// dismissed).
    /// </summary>
    event EventHandler<object>? OnBottomSheetPopped;

    Task DisplayBottomUp(BottomSheetMessage message);

    Task CloseBottomSheet(object? closeParameter = null, bool animated = true);

    /// <summary>
    /// Marks the current sheet as closed and raises <see cref="OnBottomSheetPopped"/>.
    /// </summary>
    void OnPopped(object? parameter = null);

    /// <summary>
    /// Hides the current sheet while a popup is shown over it.
    /// </summary>
    void HideForPopup();

    /// <summary>
    /// Shows again the sheet hidden by <see cref="HideForPopup"/>.
    /// </summary>
    void ShowAgainForPopup();
}
