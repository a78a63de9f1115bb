namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;

using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;


/// <summary>
/// Page for MCS features.
/// </summary>
/// <typeparam name="TViewModel">Child type of <see cref="BaseMcsPageViewModel" />.</typeparam>
public abstract class BaseMcsPage<TViewModel> : BasePage<TViewModel>
    where TViewModel : BaseMcsPageViewModel
{
    /// <summary>
    /// Constrains pages to BaseMcsPageViewModel types; all other setup is left to BasePage.
    /// </summary>
    protected BaseMcsPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
    }
}
