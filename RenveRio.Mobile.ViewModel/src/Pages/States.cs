/*
 * Holds page state names for loading and connection results as string constants.
 */
namespace RenveRio.Mobile.ViewModel.Pages;

public static class States
{
    public const string Loading = "Loading";
    public const string ConnectionFailed = "ConnectionFailed";
    public const string ConnectionPossible = "ConnectionPossible";
}
