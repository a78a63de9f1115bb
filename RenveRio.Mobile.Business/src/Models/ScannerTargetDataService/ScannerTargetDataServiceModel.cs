using Microsoft.Extensions.DependencyInjection;
using MonkeyCache;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Base;
using RenveRio.Mobile.Business.Services.ScannerTargetDataService;
using RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto;
using RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.Enum;

namespace RenveRio.Mobile.Business.Models.ScannerTargetDataService
{
    /// <summary>
    /// Image targets of the scanner and the actions behind each target, for this platform. Both
    /// lists are cached for the time the remote config sets.
    /// </summary>
    public class ScannerTargetDataServiceModel : BaseServiceModel, IScannerTargetDataServiceModel
    {
        private readonly IScannerTargetDataServiceApi _scannerTargetDataServiceApi;
        private readonly IRemoteConfig _remoteConfig;
        private readonly IDeviceInfo _deviceInfo;
        private readonly ICache<TargetList> _targetListCache;
        private readonly ICache<ActionList> _actionListCache;

        public ScannerTargetDataServiceModel(IServiceProvider serviceProvider) : this(serviceProvider, null)
        {
        }

        public ScannerTargetDataServiceModel(IServiceProvider serviceProvider, IBarrel? barrel) : base(serviceProvider)
        {
            _scannerTargetDataServiceApi = serviceProvider.GetRequiredService<IScannerTargetDataServiceApi>();
            _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
            _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();
            // Read once at construction, so a config change affects new instances only.
            var isCacheLockEnabled = _remoteConfig.GetAppConfig().IsCacheLockEnabled;
            _targetListCache = new AppCache<TargetList>(CacheType.ScannerTargetList, isCacheLockEnabled, barrel);
            _actionListCache = new AppCache<ActionList>(CacheType.ScannerActionList, isCacheLockEnabled, barrel);
        }

        /// <summary>
        /// Every platform other than iOS is reported as Android.
        /// </summary>
        private AppPlatformType PlatformType => _deviceInfo.Platform == DevicePlatform.iOS ? AppPlatformType.IOS : AppPlatformType.ANDROID;

        public async Task<TargetList> GetTargets(int? maxTargets = null)
        {
            try
            {
                // Cached under the requested maximum, so lists of different sizes are stored
                // apart. The cache time is read from remote config on each call.
                return await _targetListCache.GetOrFetchObjectAsync(
                    () => _scannerTargetDataServiceApi.GetTargets(PlatformType, maxTargets),
                    maxTargets?.ToString(),
                    _remoteConfig.GetAppConfig().ScannerTargetListCacheMinutes);
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }

        public async Task<ActionList> GetActions(Guid targetId)
        {
            CheckParameter(nameof(targetId), targetId);
            try
            {
                // Cached per target id. The platform is not part of the key, and it stays fixed
                // for a device.
                return await _actionListCache.GetOrFetchObjectAsync(
                    () => _scannerTargetDataServiceApi.GetActions(targetId, PlatformType),
                    targetId.ToString(),
                    _remoteConfig.GetAppConfig().ScannerActionListCacheMinutes);
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }
    }
}
