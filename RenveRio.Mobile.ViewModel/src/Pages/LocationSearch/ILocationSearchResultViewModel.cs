namespace RenveRio.Mobile.ViewModel.Pages.LocationSearch;

/// <summary>
/// An entry of the location search result list: a location, an aggregate of locations or the
/// footer. The view picks a template by the entry's type.
/// </summary>
public interface ILocationSearchResultViewModel
{
}
