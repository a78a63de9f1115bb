/*
 * Refit client that fetches one mailpiece's live-tracking status, marked for client-credentials
 * token authentication.
 */
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.Headers;
using RenveRio.Mobile.Business.Services.LiveTracking.Dto;
using Refit;

namespace RenveRio.Mobile.Business.Services.LiveTracking
{
    [RequiresAuthentication(TokenAuthType.ClientCredentials)]
    [PostApiHeaders("AkzLiveTracking")]
    public interface IAkzLiveTrackingApi
    {
        /// <summary>
        /// Refit escapes mailpieceId into the path segment of the request.
        /// </summary>
        [Get("/mailpiece-status/{mailpieceId}")]
        Task<MailpieceStatus> GetMailpieceStatus(string mailpieceId);
    }
}
