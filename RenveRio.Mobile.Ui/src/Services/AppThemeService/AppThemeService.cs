/*
 * Relays system theme changes to registered pages: the constructor subscribes once to the
 * application's RequestedThemeChanged event, and each delivered change calls OnThemeChanged on
 * every page in the list at that moment.
 */
using System.Reactive.Linq;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using ReactiveUI;

namespace RenveRio.Mobile.Ui.Services.AppThemeService;

public class AppThemeService : IAppThemeService
{
    private IList<IOnThemeChangedPage> _onThemeChangedPages { get; set; } = new List<IOnThemeChangedPage>();

    public AppThemeService()
    {
        // Without an Application at construction time no subscription is made, and registered
        // pages are never notified.
        if (Microsoft.Maui.Controls.Application.Current is not null)
        {
            // Sample passes on at most the latest change per half second, so quick successive
            // switches reach pages once; ObserveOn runs the page callbacks on the main thread.
            Observable.FromEventPattern<AppThemeChangedEventArgs>(
                    handler => Microsoft.Maui.Controls.Application.Current.RequestedThemeChanged += handler,
                    handler => Microsoft.Maui.Controls.Application.Current.RequestedThemeChanged -= handler)
                .Sample(TimeSpan.FromSeconds(0.5))
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(x => OnThemeChanged(x.Sender, x.EventArgs));
        }
    }

    /// <summary>
    /// No duplicate check: a page added twice is called twice, and each Unregister call removes one
    /// entry.
    /// </summary>
    public void RegisterThemeChangedHandler(IOnThemeChangedPage pageToAdd)
        => _onThemeChangedPages.Add(pageToAdd);

    public void UnregisterThemeChangedHandler(IOnThemeChangedPage pageToRemove)
        => _onThemeChangedPages.Remove(pageToRemove);

    private void OnThemeChanged(object? sender, AppThemeChangedEventArgs e)
    {
        _onThemeChangedPages.ForEach(page =>
        {
            page.OnThemeChanged();
        });
    }
}
