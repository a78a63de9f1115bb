namespace RenveRio.Mobile.ViewModel.Abstraction;

/// <summary>
/// Native alerts and action sheets.
/// </summary>
public interface IDialogService
{
    Task DisplayAlert(string title, string message, string cancel);

    /// <summary>
    /// Returns true when the user chose <paramref name="accept"/>.
    /// </summary>
    Task<bool> DisplayAlert(string title, string message, string accept, string cancel);

    /// <summary>
    /// Returns the text of the button the user chose.
    /// </summary>
    Task<string> DisplayActionSheet(string title, string cancel, string destruction, params string[] buttons);
}
