/*
 * Declares asynchronous mailpiece tracking operations. They check, create, delete and link a
 * client context, fetch compact lists and details, and download documents as a stream or as PDF
 * bytes. They also add or remove followers and descriptions. Several operations come in pairs, one
 * addressed by mailpieceKey and one by mailpieceId, so callers use whichever identifier they hold.
 */
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

namespace RenveRio.Mobile.Business.Abstraction;

public interface IMailpieceTrackingServiceModel
{
    Task<bool> IsMailpieceClientContextRegisteredAsync();

    /// <summary>
    /// A call with no arguments passes hardReload as false and the default token, which can never
    /// be cancelled.
    /// </summary>
    Task<MailpiecesCompactResponse> GetTrackingListMailpiecesAsync(bool hardReload = false, CancellationToken cancellationToken = default);

    Task<ICollection<MailpieceCompact>> GetCompactMailpiecesAsync();

    Task<ICollection<MailpieceCompact>> GetCompactMailpiecesByIdAsync(string mailpieceId);

    Task<MailpieceCompactDetail> GetMailpieceCompactDetailAsync(string mailpieceKey);

    Task<MailpieceDescriptionPayload> GetMailpieceDescriptionByIdAsync(string mailpieceId);

    Task<Stream> DownloadMailpieceDocumentAsync(string documentId, string mailpieceKey);

    Task<byte[]> DownloadMailpiecePDFDocumentAsync(string documentId, string mailpieceKey);

    Task<IList<string>> AddMailpieceTrackingFollowerByIdAsync(string mailpieceId);

    Task<IList<string>> AddMailpieceTrackingFollowerByListAsync(MailpieceIdList list);

    Task UpdateMailpieceDescriptionAsync(string mailpieceKey, string description);

    Task UpdateMailpieceDescriptionByIdAsync(string mailpieceId, string description);

    Task DeleteMailpieceTrackingFollowerAsync(string mailpieceKey);

    Task DeleteMailpieceTrackingFollowerByIdAsync(string mailpieceId);

    Task DeleteMailpieceDescriptionAsync(string mailpieceKey);

    Task DeleteMailpieceDescriptionByIdAsync(string mailpieceId);

    Task CreateMailpieceClientContextAsync();

    Task DeleteMailpieceClientContextAsync();

    Task LinkMailpieceClientContextAsync();

    /// <summary>
    /// The only synchronous member here; it takes and returns a plain string.
    /// </summary>
    string NormalizeIdentCode(string identCode);
}
