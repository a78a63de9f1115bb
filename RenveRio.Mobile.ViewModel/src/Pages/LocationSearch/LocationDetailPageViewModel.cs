/*
 * A page view model with no state of its own beyond BaseViewModel.
 */
using System;

using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.LocationSearch;

public class LocationDetailPageViewModel : BaseViewModel
{
    public LocationDetailPageViewModel(IServiceProvider serviceProvider) : base(serviceProvider, null)
    {
    }
}
