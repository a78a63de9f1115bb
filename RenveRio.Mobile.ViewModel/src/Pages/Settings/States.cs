/*
 * Holds settings page state names as string constants, each equal to its identifier's text.
 */
namespace RenveRio.Mobile.ViewModel.Pages.Settings;

public static class States
{
    public const string Loading = "Loading";
    public const string Copy = "Copy";
    public const string Activate = "Activate";
    public const string Error = "Error";
}
