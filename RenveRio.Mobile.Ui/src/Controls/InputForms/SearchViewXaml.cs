/*
 * Declares a reactive content view typed to the search view model; its constructor adds no
 * content.
 */
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using ReactiveUI.Maui;

namespace RenveRio.Mobile.Ui.Controls.InputForms;

public class SearchViewXaml : ReactiveContentView<SearchViewViewModel>
{
	public SearchViewXaml()
	{
	}
}
