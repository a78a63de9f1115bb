namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;

using System.Reactive.Disposables;

using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;


public class McsErrorPage : BaseMcsPage<McsErrorViewModel>
{
    /// <summary>
    /// The navigation command is started before the default back handling, and its subscription is
    /// tied to the page's SubscriptionDisposables.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        ViewModel?.NavigationButtonCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
        // The base result decides whether the system back action still runs.
        return base.OnBackButtonPressed();
    }
}
