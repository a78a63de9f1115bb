/*
 * Refit client that fetches scan targets and their actions per platform. The platformType enum and
 * the optional maxTargets go into the query string, and a null maxTargets is left out.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.Headers;
using RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto;
using RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.Enum;
using Refit;

namespace RenveRio.Mobile.Business.Services.ScannerTargetDataService;

[RequiresAuthentication(TokenAuthType.ClientCredentials)]
[PostApiHeaders("ScannerTargetDataService")]
public interface IScannerTargetDataServiceApi
{
    [Get("/targets")]
    Task<TargetList> GetTargets(AppPlatformType platformType, int? maxTargets = null);

    [Get("/targets/{targetId}/actions")]
    Task<ActionList> GetActions(Guid targetId, AppPlatformType platformType);

    /// <summary>
    /// Returns the response HttpContent unparsed, leaving the reading to the caller.
    /// </summary>
    [Get("/targets/android/image-db")]
    Task<HttpContent> GetAndroidImageDB();
}
