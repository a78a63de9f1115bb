/*
 * Holds From and To dates and a collection of opening-day view models; the constructor assigns
 * nothing, so From and To start as DateTime.MinValue and Days as null until a caller sets them.
 */
using System.Collections.Generic;
using System;
using Post.Mobile.CommunityToolkit.Attributes;

using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.LocationSearch;

public partial class LocationDetailAllOpenDaysViewModel : BaseViewModel
{
    [Reactive] private DateTime _from;
    [Reactive] private DateTime _to;
    [Reactive] private IReadOnlyCollection<LocationDetailOpeningDayViewModel> _days;

    public LocationDetailAllOpenDaysViewModel(IServiceProvider serviceProvider) : base(serviceProvider, null)
    {
    }
}
