/*
 * Selects a live tracking icon set; DEFAULT is value zero, CHRISTMAS one.
 */
namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;

public enum LiveTrackingIcons
{
    DEFAULT,
    CHRISTMAS
}
