/*
 * A full-page option picker: a grid with an auto-height toolbar row above the option picker view,
 * which fills the remaining height and shares the given view model.
 */
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Popups;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages;

public class OptionPickerPage : BasePage<OptionPickerViewModel>
{
	public OptionPickerPage(IServiceProvider serviceProvider, OptionPickerViewModel viewModel) : base(serviceProvider)
	{
		ViewModel = viewModel;
		// The toolbar's close tap runs the view model's NavigationButtonCommand.
		Content = new Grid
		{
			RowSpacing = 0,
			RowDefinitions = Rows.Define(Auto, Star),

			Children =
			{
				new FakeModalToolbar(ServiceProvider, this)
					.Bind(FakeModalToolbar.CloseButtonTappedCommandProperty, nameof(ViewModel.NavigationButtonCommand)).Row(0),

				new OptionPickerView(serviceProvider, viewModel).Row(1)
			}
		};
	}
}
