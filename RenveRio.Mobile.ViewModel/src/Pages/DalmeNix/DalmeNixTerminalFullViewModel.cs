/*
 * Finds the branch or terminal closest to the device and exposes its name, address, distance,
 * opening text and today's priority deadline as reactive properties for the page. Load checks
 * connectivity and location readiness and stores the position as the home location. It then calls
 * TryGetNearestMapLocation with a search box that grows from 5 km to 40 km in 5 km steps. Each
 * search ends at MapLocationDetails, which sets HasNearbyLocation and so stops the loop.
 * RouteCommand reads the NearbyLocation kept by that mapping, and CloseCommand tracks the click
 * and returns to the root page.
 */
using RenveRio.Mobile.ViewModel.Extensions;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RenveRio.Mobile.Ui.Pages.DalmeNix.Base;
using RenveRio.Mobile.Business.Extensions;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using RenveRio.Mobile.ViewModel.Navigation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Abstraction;
using System.Reactive;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;
using RenveRio.Mobile.Business.Utilities;
using System.Linq;
using Location = RenveRio.Mobile.Business.Models.Location.Location;

namespace RenveRio.Mobile.ViewModel.Pages.DalmeNix
{
    /// <summary>
    /// A page that shows the nearest branch or terminal location and offers routing to it.
    /// </summary>
    public partial class DalmeNixTerminalFullViewModel : BaseDalmeNixPageViewModel
    {
        [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;

        [Reactive] private ReactiveCommand<Unit, Unit> _closeCommand;

        [Reactive] private ReactiveCommand<Unit, Unit> _routeCommand;

        [Reactive] private string _nearbyLocationName;

        [Reactive] private string _nearbyLocationAddress;

        [Reactive] private string _nearbyLocationDistance;

        [Reactive] private string _nearbyLocationOpenedUp;

        [Reactive] private string _nearbyLocationPriorityLastDate;

        [Reactive] private bool _hasNearbyLocation;

        private readonly ILocationServiceModel _locationServiceModel;

        private readonly IAvailabilityService _availabilityService;

        private readonly ILocationService _locationService;

        private readonly ILogger<DalmeNixTerminalFullViewModel> _logger;

        private Location? NearbyLocation { get; set; }

        private GpsDto? GeoLocation { get; set; }

        private bool IsReadyToUseGeoLocation { get; set; }

        public DalmeNixTerminalFullViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            _locationServiceModel = serviceProvider.GetRequiredService<ILocationServiceModel>();
            _availabilityService = serviceProvider.GetRequiredService<IAvailabilityService>();
            _locationService = serviceProvider.GetRequiredService<ILocationService>();
            _logger = serviceProvider.GetRequiredService<ILogger<DalmeNixTerminalFullViewModel>>();

            LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);
            // IsBusy follows the load command's IsExecuting, so it is true only while Load runs
            // and starts as false.
            LoadCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy, initialValue: false).DisposeWith(SubscriptionDisposables);
            // Failures from each command go to HandleExceptionAsync instead of ending the
            // command's observable pipeline.
            LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            CloseCommand = ReactiveCommand.CreateFromTask(Close).DisposeWith(SubscriptionDisposables);
            CloseCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            RouteCommand = ReactiveCommand.CreateFromTask(RouteToLocation).DisposeWith(SubscriptionDisposables);
            RouteCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        }

        private async Task RouteToLocation()
        {
            // Routing needs coordinates, name and address. If no location has been mapped yet or
            // any of these is null, the command finishes without tracking or routing.
            if (NearbyLocation is not null && NearbyLocation.Gps is not null && NearbyLocation.Name is not null && NearbyLocation.Address is not null)
            {
                Tracker.TrackSecondaryButtonClick("open-routing", TranslationService.Translate("DalmeNixTerminalFullRoute"), "mp24-terminal-full");

                await PlatformFeatures.Route(NearbyLocation.Gps.Latitude, NearbyLocation.Gps.Longitude, NearbyLocation.Name, NearbyLocation.Address.AddressAsString);
            }
        }

        private async Task Load()
        {
            // Resetting the flag clears the previous result and makes the search loop below run at
            // least once.
            HasNearbyLocation = false;

            var isInternetConnectionAvailable = _availabilityService.IsInternetConnectionAvailable;

            // The && chain asks for the position only when online. The location search runs only
            // when readiness is true and a position was returned.
            if (isInternetConnectionAvailable && await UpdateGeoLocation() && GeoLocation is not null)
            {
                // The position is stored both on the aggregate and on the static HomeLocation of
                // the Location model.
                Aggregate.HomeLocation = GeoLocation;
                Business.Models.Location.Location.HomeLocation = Aggregate.HomeLocation;

                var extendRadius = 5;
                const int extendRadiusMax = 40;
                var poiCategories = _locationServiceModel.PoiCategoriesWithKeys(new[] { "KeyBranch", "KeyDalmeNix24" });
                // Radii 5, 10, … 40 give at most eight searches. Each call returns the radius plus
                // 5, even when it fails, so the loop always ends.
                while (extendRadius <= extendRadiusMax && HasNearbyLocation is false)
                {
                    extendRadius = await TryGetNearestMapLocation(extendRadius, poiCategories);
                }
            }
        }

        private async Task<int> TryGetNearestMapLocation(int extendRadius, IReadOnlyCollection<PoiCategory> poiCategories)
        {
            try
            {
                // The bounding box spans extendRadius kilometres around the position; Distance
                // takes metres, so a radius of 5 becomes 5000. GeoLocation is non-null here
                // because Load checks it before looping.
                var extent = new Microsoft.Maui.Devices.Sensors.Location(GeoLocation.Latitude, GeoLocation.Longitude)
                    .CalculateBoundingCoordinates(new Microsoft.Maui.Maps.Distance(extendRadius * 1_000))
                    .ToExtent();

                LocationData? locationData = null;
                try
                {
                    // A failure is logged and locationData stays null, so this radius counts as
                    // empty and the next one is tried.
                    locationData = await _locationServiceModel.GetMapLocationsAsync(extent.LatitudeFrom, extent.LongitudeFrom, extent.LatitudeTo, extent.LongitudeTo, poiCategories, DateTime.Now);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "GetDashBoardLocationsAsync");
                    HasNearbyLocation = false;
                }

                if (locationData?.Locations?.Any() == true)
                {
                    // Results are sorted by distance from the current position, and a location
                    // without Gps is measured from a default GpsDto. Details are fetched only for
                    // the first, nearest one.
                    var nearbyLocationId = locationData.Locations.OrderBy(location => LocationHelper.CalculateDistance(location?.Gps ?? new(), GeoLocation)).ElementAt(0).Id;
                    var locationDetails = await _locationServiceModel.GetLocationDetailDataFromService(nearbyLocationId);
                    MapLocationDetails(locationDetails);
                }

                // The step is applied on both the success and the swallowed-failure path so Load's
                // loop keeps advancing.
                extendRadius += 5;
            }
            catch
            {
                // swallow
                extendRadius += 5;
            }

            return extendRadius;
        }

        private async Task<bool> UpdateGeoLocation()
        {
            // The readiness result is kept in a property and also returned, so Load can skip the
            // search when location is unavailable.
            IsReadyToUseGeoLocation = await _availabilityService.IsReadyToUseGeoLocation();

            if (IsReadyToUseGeoLocation)
            {
                // The position is requested only when ready. Otherwise GeoLocation keeps whatever
                // value it already had.
                GeoLocation = await _locationService.GetPositionAsync();
            }

            return IsReadyToUseGeoLocation;
        }

        private void MapLocationDetails(LocationDto? locationDetails)
        {
            try
            {
                // Null details leave HasNearbyLocation false, so Load goes on with a larger
                // radius.
                if (locationDetails is not null)
                {
                    NearbyLocation = new Location(locationDetails);
                    NearbyLocationName = NearbyLocation.NameAndAdditionalName;
                    NearbyLocationAddress = NearbyLocation.Address?.AddressAsString ?? string.Empty;
                    NearbyLocationDistance = NearbyLocation.DistanceToShow;
                    // 24/7 locations get a fixed translated text. All others get the translated
                    // prefix, formatted with OpenedUpToShow.
                    NearbyLocationOpenedUp = OpenType.TwentyFourSeven == NearbyLocation.OpenType ? TranslationService.Translate("DalmeNixTerminalFullOpenedUpTwentyFourSeven") : string.Format(TranslationService.Translate("DalmeNixTerminalFullOpenedUpPrefix"), NearbyLocation.OpenedUpToShow);
                    // Takes the first product typed "001PRIO" and its deadline for today's
                    // weekday. It formats LastTime as hours and minutes with a colon, and uses an
                    // empty string if any step is missing.
                    NearbyLocationPriorityLastDate = NearbyLocation.Products?.FirstOrDefault(product => product?.TypeName?.Equals("001PRIO") == true)?.Deadlines?.FirstOrDefault(deadline => deadline.Day.Equals(DateTime.Now.DayOfWeek))?.LastTime.ToString(@"hh\:mm") ?? string.Empty;
                    // The flag is set last, so an exception in the assignments above leaves it
                    // false.
                    HasNearbyLocation = true;
                }
            }
            catch
            {
                // Properties assigned before the failure keep their new values; only the flag is
                // reset.
                HasNearbyLocation = false;
            }
        }

        private async Task Close()
        {
            // The click is tracked before navigation with an empty label.
            Tracker.TrackPrimaryButtonClick("go-to-home", string.Empty, "mp24-terminal-full");

            await NavigateToRoot(true);
        }
    }
}
