using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.LocationSearch;

/// <summary>
/// A location filter the user can switch on or off, shown with its translated title.
/// </summary>
public partial class PoiCategoryViewModel : BaseViewModel
{
    public PoiCategory PoiCategory { get; }

    [Reactive] private string _title;
    [Reactive] private bool _isActive;

    public PoiCategoryViewModel(PoiCategory poiCategory, IServiceProvider serviceProvider) : base(serviceProvider, null)
    {
        PoiCategory = poiCategory;
        // Category keys read "KeyBranch", "KeyDalmeNix24"...; their titles are
        // "LocationFilterKey_Title_Branch", "LocationFilterKey_Title_DalmeNix24"...
        var name = poiCategory.Key?.StartsWith("Key") == true ? poiCategory.Key[3..] : poiCategory.Key;
        Title = TranslationService.Translate($"LocationFilterKey_Title_{name}");
    }
}
