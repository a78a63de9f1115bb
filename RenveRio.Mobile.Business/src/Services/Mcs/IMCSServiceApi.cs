/*
 * Refit client for the MCS service, which lists mailpieces and downloads their documents. Both
 * calls take their inputs as query values, and every input apart from handoverCode on Download is
 * an optional nullable parameter.
 */
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.Headers;
using RenveRio.Mobile.Business.Services.Mcs.Dto;
using RenveRio.Mobile.Business.Services.Mcs.Dto.Enum;
using Refit;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace RenveRio.Mobile.Business.Services.Mcs
{
    [RequiresAuthentication(TokenAuthType.ClientCredentials)]
    [PostApiHeaders("MCS")]
    public interface IMCSServiceApi
    {
        /// <summary>
        /// Every filter is optional; pageSize and pageNumber page the list, and filterIn and
        /// filterNotIn each take a Filter value, COLLECTION_ORDER or None.
        /// </summary>
        [Get("/mailpieces")]
        Task<IEnumerable<MailpieceData>> GetMailpieces([Query] int? pageSize = null,
                                                       [Query] int? pageNumber = null,
                                                       [Query] string handoverCode = null,
                                                       [Query] string mailpieceId = null,
                                                       [Query] ValidityStatus? validityStatus = null,
                                                       [Query] Filter? filterIn = null,
                                                       [Query] Filter? filterNotIn = null,
                                                       CancellationToken? cancellationToken = null);

        /// <summary>
        /// Returns the raw HttpContent for the given handoverCode; the optional document, layout,
        /// format, resolution, rotation, label size and margin values choose how the file is
        /// produced.
        /// </summary>
        [Get("/downloads")]
        Task<HttpContent> Download([Query] string handoverCode,
                                   [Query] DocumentType? document = null,
                                   [Query] LayoutType? layout = null,
                                   [Query] FileFormatType? fileFormat = null,
                                   [Query] int? resolution = null,
                                   [Query] double? rotation = null,
                                   [Query] int? labelWidth = null,
                                   [Query] int? labelHeight = null,
                                   [Query] int? marginTop = null,
                                   [Query] int? marginBottom = null,
                                   [Query] int? marginLeft = null,
                                   [Query] int? marginRight = null);
    }
}
