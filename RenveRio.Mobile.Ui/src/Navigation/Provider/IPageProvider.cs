/*
 * Builds the page for a PageConstants key asynchronously; parameters defaults to null.
 */
using RenveRio.Mobile.ViewModel.Navigation;

namespace RenveRio.Mobile.Ui.Navigation.Provider;

internal interface IPageProvider
{
    public Task<Page> NextPage(PageConstants pageKey, object parameters = null);
}
