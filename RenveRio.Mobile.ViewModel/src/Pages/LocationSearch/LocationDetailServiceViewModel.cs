/*
 * Holds a title and a collection of plain string entries for services; both remain null until a
 * caller sets them.
 */
using System.Collections.Generic;
using System;
using Post.Mobile.CommunityToolkit.Attributes;

using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.LocationSearch;

public partial class LocationDetailServiceViewModel : BaseViewModel
{
    [Reactive] private string _title;
    [Reactive] private IReadOnlyCollection<string> _services;

    public LocationDetailServiceViewModel(IServiceProvider serviceProvider) : base(serviceProvider, null)
    {
    }
}
