/*
 * Holds state names for settings controls as string constants, each equal to its own identifier.
 */
namespace RenveRio.Mobile.ViewModel.Controls.Settings;

public static class States
{
    public const string Loading = "Loading";
    public const string QrCode = "QrCode";
    public const string Error = "Error";
    public const string NotSecured = "NotSecured";
}
