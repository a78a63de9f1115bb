/*
 * Holds one day's label and its morning and afternoon opening texts as plain strings; all three
 * stay null until a caller assigns them.
 */
using System;
using Post.Mobile.CommunityToolkit.Attributes;

using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.LocationSearch;

public partial class LocationDetailOpeningDayViewModel : BaseViewModel
{
    [Reactive] private string _day;
    [Reactive] private string _morning;
    [Reactive] private string _afternoon;

    public LocationDetailOpeningDayViewModel(IServiceProvider serviceProvider) : base(serviceProvider, null)
    {
    }
}
