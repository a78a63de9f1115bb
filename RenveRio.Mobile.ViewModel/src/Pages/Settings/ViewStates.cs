/*
 * Holds two view state names as string constants matching their identifiers.
 */
namespace RenveRio.Mobile.ViewModel.Pages.Settings;

public static class ViewStates
{
    public const string Login = "Login";
    public const string SettingsActive = "SettingsActive";
}
