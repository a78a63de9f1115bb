/*
 * Refit client for the mailpiece-tracking service. It lists compact mailpieces, loads their
 * details and documents, follows and unfollows mailpieces, manages each mailpiece's description,
 * and links client contexts to a user. Every call except CreateClientContext takes a headers
 * dictionary, and Refit adds each of its entries to that request on top of the type-level
 * attributes. Several operations come in two forms: one addresses the mailpiece by its key in the
 * path, the other by a mailpieceId query value.
 */
using Refit;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.Headers;
using System.Threading.Tasks;
using System.Net.Http;
using System.Collections.Generic;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using System.Threading;
using RenveRio.Mobile.Business.Services.Mailpiece.MailpieceTracking.Dto;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking {

    /// <summary>
    /// Marks every call for client-credentials token authentication and the MailpieceTracking
    /// header set.
    /// </summary>
    [RequiresAuthentication(TokenAuthType.ClientCredentials)]
    [PostApiHeaders("MailpieceTracking")]
    public interface IMailpieceTrackingServiceApi
    {

        /// <summary>
        /// Returning IApiResponse makes Refit report an error status in the result rather than
        /// throw; the call asks for 200 items from offset 0 unless told otherwise.
        /// </summary>
        [Get("/mailpieces/compact/")]
        Task<IApiResponse<MailpiecesCompactResponse>> GetTrackingListMailpieces([HeaderCollection] IDictionary<string, string> headers, [Query] int limit = 200, [Query] int offset = 0, [Query] string mailpieceId = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// Uses the same route, but as a plain Task&lt;T&gt; it throws ApiException on an error
        /// status; by default it fetches the first 3 items.
        /// </summary>
        [Get("/mailpieces/compact/")]
        Task<MailpiecesCompactResponse> GetCompactMailpieces([HeaderCollection] IDictionary<string, string> headers, [Query] int limit = 3, [Query] int offset = 0);

        /// <summary>
        /// Addresses the mailpiece by its key in the path, unlike the mailpieceId query used by the
        /// description and follower variants.
        /// </summary>
        [Get("/mailpieces/compact/{mailpieceKey}/detail")]
        Task<MailpieceCompactDetail> GetCompactMailpieceDetail([HeaderCollection] IDictionary<string, string> headers, string mailpieceKey);

        /// <summary>
        /// Asks for a JPEG through the Accept header and returns the raw HttpContent, so the caller
        /// reads the bytes itself.
        /// </summary>
        [Headers("Accept: image/jpeg")]
        [Get("/mailpieces/{mailpieceKey}/documents/{documentId}/download")]
        Task<HttpContent> DownloadMailpieceDocument([HeaderCollection] IDictionary<string, string> headers, string mailpieceKey, string documentId);

        /// <summary>
        /// Uses the same route as the image download; only the Accept header differs, and the
        /// server chooses the format from it.
        /// </summary>
        [Headers("Accept: application/pdf")]
        [Get("/mailpieces/{mailpieceKey}/documents/{documentId}/download")]
        Task<HttpContent> DownloadMailpiecePDFDocument([HeaderCollection] IDictionary<string, string> headers, string mailpieceKey, string documentId);

        /// <summary>
        /// Sends a list of mailpiece ids and gets a list of keys back.
        /// </summary>
        [Post("/me/following/")]
        Task<MailpieceKeyList> AddMailpieceTrackingFollowerByList([HeaderCollection] IDictionary<string, string> headers, [Body] MailpieceIdList list);

        /// <summary>
        /// This is the only call without a headers dictionary, so only the type-level attributes
        /// apply to it.
        /// </summary>
        [Post("/client-contexts/")]
        Task<ClientContext> CreateClientContext();

        /// <summary>
        /// Body(true) buffers the serialized description before sending, so the request carries a
        /// Content-Length instead of being streamed.
        /// </summary>
        [Put("/mailpieces/{mailpieceKey}/description")]
        Task UpdateMailpieceDescription([HeaderCollection] IDictionary<string, string> headers, string mailpieceKey, [Body(true)] MailpieceDescriptionPayload description);

        /// <summary>
        /// Looks up the description by the mailpieceId query value instead of by key.
        /// </summary>
        [Get("/mailpieces/description")]
        Task<MailpieceDescriptionPayload> GetMailpieceDescriptionByMailpieceId([HeaderCollection] IDictionary<string, string> headers, [Query, AliasAs("mailpieceId")] string mailpieceId);

        [Put("/mailpieces/description")]
        Task UpdateMailpieceDescriptionByMailpieceId([HeaderCollection] IDictionary<string, string> headers, [Query, AliasAs("mailpieceId")] string mailpieceId, [Body(true)] MailpieceDescriptionPayload description);

        /// <summary>
        /// The PUT links the client context to the user; DeleteClientContext sends a DELETE to the
        /// same route.
        /// </summary>
        [Put("/client-contexts/{id}/user")]
        Task LinkClientContext([HeaderCollection] IDictionary<string, string> headers, string id);

        /// <summary>
        /// Removes the follower for this key; AddMailpieceTrackingFollower sends a POST to the same
        /// route.
        /// </summary>
        [Delete("/mailpieces/{mailpieceKey}/followers/")]
        Task DeleteMailpieceTrackingFollower([HeaderCollection] IDictionary<string, string> headers, string mailpieceKey);

        /// <summary>
        /// Performs the same follower removal, but addresses the mailpiece by its mailpieceId query
        /// value.
        /// </summary>
        [Delete("/mailpieces/followers/")]
        Task DeleteMailpieceTrackingFollowerByMailpieceId([HeaderCollection] IDictionary<string, string> headers, [Query, AliasAs("mailpieceId")] string mailpieceId);

        [Delete("/mailpieces/{mailpieceKey}/description")]
        Task DeleteMailpieceDescription([HeaderCollection] IDictionary<string, string> headers, string mailpieceKey);

        /// <summary>
        /// Deletes a description by its mailpieceId query value; DeleteMailpieceDescription is the
        /// key-based form.
        /// </summary>
        [Delete("/mailpieces/description")]
        Task DeleteMailpieceDescriptionMyMailpieceId([HeaderCollection] IDictionary<string, string> headers, [Query, AliasAs("mailpieceId")] string mailpieceId);

        [Delete("/client-contexts/{id}/user")]
        Task DeleteClientContext([HeaderCollection] IDictionary<string, string> headers, string id);

        [Post("/mailpieces/{mailpieceKey}/followers/")]
        Task AddMailpieceTrackingFollower([HeaderCollection] IDictionary<string, string> headers, string mailpieceKey);
    }
}
