/*
 * Holds a holiday's title, date and open-or-close text; the constructor sets nothing, so strings
 * stay null and Date stays DateTime.MinValue until assigned.
 */
using System;
using Post.Mobile.CommunityToolkit.Attributes;

using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.LocationSearch;

public partial class LocationDetailHolidayViewModel : BaseViewModel
{
    [Reactive] private string _title;
    [Reactive] private DateTime _date;
    [Reactive] private string _openOrClose;

    public LocationDetailHolidayViewModel(IServiceProvider serviceProvider) : base(serviceProvider, null)
    {
    }
}
