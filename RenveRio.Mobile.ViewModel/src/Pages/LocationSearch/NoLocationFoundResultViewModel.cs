namespace RenveRio.Mobile.ViewModel.Pages.LocationSearch;

/// <summary>
/// Carries no data; it marks the entry shown when the search found no location.
/// </summary>
public class NoLocationFoundResultViewModel : ILocationSearchResultViewModel
{
}
