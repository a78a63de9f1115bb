/*
 * An empty implementation of ILocationSearchResultViewModel; instances carry only their type.
 */
namespace RenveRio.Mobile.ViewModel.Pages.LocationSearch;

public class FooterResultViewModel : ILocationSearchResultViewModel
{
}
