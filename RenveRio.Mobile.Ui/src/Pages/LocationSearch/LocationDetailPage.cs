using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.ViewModel.Pages.LocationSearch;
using Location = RenveRio.Mobile.Business.Models.Location.Location;

namespace RenveRio.Mobile.Ui.Pages.LocationSearch;

/// <summary>
/// Full page with the details of one location (header, actions and tabs), opened from the
/// location widgets. The same detail view is shown in a bottom sheet on the search page.
/// </summary>
public class LocationDetailPage : BasePage<LocationDetailPageViewModel>
{
    public LocationDetailPage(IServiceProvider serviceProvider, Location location) : base(serviceProvider)
    {
        ViewModel = serviceProvider.GetRequiredService<LocationDetailPageViewModel>();
        AnalyticsPageName = "location-finder-detail";
        Title = location?.Name ?? string.Empty;

        // The detail view adds its subscriptions to the page's disposables, as on the search page.
        Content = new PostScrollView
        {
            Content = new LocationDetailView(serviceProvider,
                new LocationDetailView.LocationDetailMessage(location, SubscriptionDisposables))
        };
    }
}
