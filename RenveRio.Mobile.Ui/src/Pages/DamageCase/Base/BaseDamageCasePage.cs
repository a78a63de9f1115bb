/*
 * Restricts the generic page base to damage case view models and passes the service provider
 * unchanged to BasePage.
 */
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;

namespace RenveRio.Mobile.Ui.Pages.DamageCase.Base;

public abstract class BaseDamageCasePage<TViewModel> : BasePage<TViewModel>
    where TViewModel : BaseDamageCaseViewModel {
    #region Base Methods

    protected BaseDamageCasePage(IServiceProvider serviceProvider) : base(serviceProvider) {
    }

    #endregion
}
