/*
 * Presents one location filter group: the model, its POI category view models, and a translated
 * title and subtitle set once at construction.
 */
using System.Collections.Generic;
using System;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Models.Location;
using ReactiveUI;

using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.LocationSearch;

public partial class FilterGroupViewModel : BaseViewModel
{
    public FilterGroup FilterGroup { get; }
    [Reactive] private IReadOnlyCollection<PoiCategoryViewModel> _poiCategories;
    [Reactive] private string _title;
    [Reactive] private string _subtitle;

    public FilterGroupViewModel(
        FilterGroup filterGroup,
        IReadOnlyCollection<PoiCategoryViewModel> poiCategoryViewModels,
        IServiceProvider serviceProvider
    ) : base(serviceProvider, null)
    {
        FilterGroup = filterGroup;
        PoiCategories = poiCategoryViewModels;
        Title = TranslationService.Translate(filterGroup.TitleKey);
        // The subtitle key is built from the group Key, so a Key of Atm gives
        // LocationFilterGroup_Subtitle_Atm.
        Subtitle = TranslationService.Translate($"LocationFilterGroup_Subtitle_{filterGroup.Key}");
    }

    public override bool Equals(object obj)
    {
        if (!(obj is FilterGroupViewModel other))
        {
            return false;
        }

        // Identity is the group Key alone, so two instances for the same group are equal and hash
        // alike, and null or other types give false.
        return FilterGroup.Key == other.FilterGroup.Key;
    }

    public override int GetHashCode()
    {
        return FilterGroup.Key.GetHashCode();
    }
}
