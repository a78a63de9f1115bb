/*
 * Declares Refit HTTP GET calls that fetch scanner targets, the actions of one target, and a raw
 * image database, with Refit building the client implementation.
 */
using RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto;
using RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.Enum;
using Refit;

namespace RenveRio.Mobile.Business.Services.ScannerTargetDataService;

public interface IScannerTargetDataServiceApi
{
    [Get("/targets")]
    Task<TargetList> GetTargets(AppPlatformType platformType, int? maxTargets = null);
    
    [Get("/actions")] 
    Task<ActionList> GetActions([Query] Guid targetId, AppPlatformType platformType);
    
    /// <summary>
    /// Returning HttpContent leaves reading the unparsed response body to the caller.
    /// </summary>
    [Get("/database")]
    Task<HttpContent> GetAndroidImageDB();
}
