/*
 * Names three dashboard types; Overview is the default zero value.
 */
namespace RenveRio.Mobile.ViewModel.Widgets;

public enum EDashboardType
{
    Overview,
    Send,
    Receive
}
