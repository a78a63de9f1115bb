/*
 * Wraps the optional list of compact report summaries in one response.
 */
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.Compact;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;

public class CompactListResponse
{
    public IEnumerable<CompactReportResponse>? Reports { get; set; }
}
