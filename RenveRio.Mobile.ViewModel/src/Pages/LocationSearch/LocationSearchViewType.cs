/*
 * Names the two views a location search can use: map or list.
 */
namespace RenveRio.Mobile.ViewModel.Pages.LocationSearch
{
    public enum LocationSearchViewType
    {
        /// <summary>
        /// MapView has value zero, so it is this enum's default value.
        /// </summary>
        MapView,
        List
    }
}
