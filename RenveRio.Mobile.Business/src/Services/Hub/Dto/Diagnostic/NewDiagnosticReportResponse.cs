/*
 * Answer to a diagnostic report, giving the case id it was filed under.
 */
namespace RenveRio.Mobile.Business.Services.Hub.Dto.Diagnostic;

public class NewDiagnosticReportResponse
{
    public Guid CaseId { get; set; }
}
