/*
 * Pairs a product title with its opening hours, reusing LocationDetailOpeningDayViewModel for each
 * day's row; both stay null until a caller assigns them.
 */
using System.Collections.Generic;
using System;
using Post.Mobile.CommunityToolkit.Attributes;

using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.LocationSearch;

public partial class LocationDetailProductViewModel : BaseViewModel
{
    [Reactive] private string _title;
    [Reactive] private IReadOnlyCollection<LocationDetailOpeningDayViewModel> _openingHours;

    public LocationDetailProductViewModel(IServiceProvider serviceProvider) : base(serviceProvider, null)
    {
    }
}
