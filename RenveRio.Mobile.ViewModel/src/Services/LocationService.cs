/*
 * Reads the device position through MAUI Geolocation and converts it into a GpsDto.
 * GetPositionAsync tries the cached last known location first, and asks for a fresh high-accuracy
 * fix only when that yields nothing. Both readers log and swallow every exception and return null,
 * so callers must handle a null result instead of catching errors.
 */
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;
using RenveRio.Mobile.ViewModel.Abstraction;
using GeolocationLib = Microsoft.Maui.Devices.Sensors.Geolocation;


namespace RenveRio.Mobile.ViewModel.Services
{
    public class LocationService : ILocationService
    {
        private ILogger<LocationService> _logger { get; }

        public LocationService(IServiceProvider serviceProvider)
        {
            _logger = serviceProvider.GetRequiredService<ILogger<LocationService>>();
        }

        /// <summary>
        /// Uses the location the platform already holds, without starting a new fix. Returns null
        /// when nothing is cached or the call throws.
        /// </summary>
        public async Task<GpsDto> GetLastPositionAsync(bool forceMessage = false)
        {
            try
            {
                var location = await GeolocationLib.GetLastKnownLocationAsync();

                if (location != null)
                {
                    // IsPreciseLocation is the inverse of ReducedAccuracy, so it is false whenever
                    // the platform reports the location as reduced in accuracy.
                    return new GpsDto
                    {
                        Latitude = location.Latitude,
                        Longitude = location.Longitude,
                        IsPreciseLocation = !location.ReducedAccuracy
                    };
                }
            }
            catch (Microsoft.Maui.ApplicationModel.FeatureNotSupportedException fnsEx)
            {
                _logger.LogError(fnsEx, "Could not get a last location (FeatureNotSupportedException");
            }
            catch (Microsoft.Maui.ApplicationModel.PermissionException pEx)
            {
                _logger.LogError(pEx, "Could not get a last location (PermissionException)");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Could not get a last location (Exception");
                // Unable to get location
            }

            return null;
        }

        public async Task<GpsDto> GetCurrentPositionAsync()
        {
            try
            {
                // Asks for a high-accuracy fix and allows up to 20 seconds for it before the
                // request gives up.
                var request = new GeolocationRequest(GeolocationAccuracy.High, TimeSpan.FromSeconds(20));
                var location = await GeolocationLib.GetLocationAsync(request);

                if (location != null)
                {
                    return new GpsDto
                    {
                        Latitude = location.Latitude,
                        Longitude = location.Longitude,
                        IsPreciseLocation = !location.ReducedAccuracy
                    };
                }
            }
            catch (Microsoft.Maui.ApplicationModel.FeatureNotSupportedException fnsEx)
            {
                _logger.LogError(fnsEx, "Could not get a location (FeatureNotSupportedException");
            }
            catch (Microsoft.Maui.ApplicationModel.PermissionException pEx)
            {
                _logger.LogError(pEx, "Could not get a location (PermissionException)");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Could not get a location (Exception)");
            }

            return null;
        }

        /// <summary>
        /// A null from the cached read, for example when no location is stored or permission is
        /// missing, falls through to the fresh request. A cached value is returned as it is,
        /// however old it may be. The result is null only when both reads produce nothing.
        /// </summary>
        public async Task<GpsDto> GetPositionAsync(bool forceMessage = false)
        {
            var loc = await GetLastPositionAsync(forceMessage);
            loc ??= await GetCurrentPositionAsync();
            return loc;
        }
    }
}
