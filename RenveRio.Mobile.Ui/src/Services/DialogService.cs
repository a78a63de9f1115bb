/*
 * Shows alerts and action sheets on the application's main page, running each call through that
 * page's dispatcher.
 */
using Microsoft.Maui.Dispatching;
using RenveRio.Mobile.ViewModel.Abstraction;

namespace RenveRio.Mobile.Ui.Services;

public class DialogService : IDialogService
{
    public async Task DisplayAlert(string title, string message, string cancel)
    {
        // The dispatch is not awaited inside Task.Run, so this task completes before the alert is
        // shown or dismissed.
        await Task.Run(() =>
        {
            GetPage().Dispatcher.DispatchAsync(async () =>
            {
                await GetPage().DisplayAlert(title, message, cancel);
            });
        });
    }

    /// <summary>
    /// Returns true when the accept button is tapped and false for cancel, after the user responds.
    /// </summary>
    public async Task<bool> DisplayAlert(string title, string message, string accept, string cancel)
    {
        var result = await GetPage().Dispatcher.DispatchAsync(async () =>
        {
            var alert = await GetPage().DisplayAlert(title, message, accept, cancel);
            return alert;
        });

        return result;
    }

    public async Task<string> DisplayActionSheet(string title, string cancel, string destruction, params string[] buttons)
    {
        // The result is the text of the chosen button.
        var result = await GetPage().Dispatcher.DispatchAsync(async () =>
        {
            var sheet = await GetPage().DisplayActionSheet(title, cancel, destruction, buttons);
            return sheet;
        });

        return result;
    }

    /// <summary>
    /// Null when there is no current application or main page.
    /// </summary>
    protected Page? GetPage()
    {
        return Application.Current?.MainPage;
    }
}
