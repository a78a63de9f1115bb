/*
 * Page typed to the no-way view model and marked as a logo page.
 */
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using RenveRio.Mobile.ViewModel.Pages;

namespace RenveRio.Mobile.Ui.Pages;

public class NoWayPageXaml : BasePage<NoWayPageViewModel>, ILogoPage
{
	public NoWayPageXaml(IServiceProvider serviceProvider) : base(serviceProvider)
	{
	}
}
