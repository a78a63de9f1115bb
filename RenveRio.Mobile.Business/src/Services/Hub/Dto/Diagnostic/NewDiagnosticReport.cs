/*
 * A diagnostic report to send: the app installation id, the device metadata and any attachments.
 */
namespace RenveRio.Mobile.Business.Services.Hub.Dto.Diagnostic;

public class NewDiagnosticReport
{
    public string? AppInstallationId { get; set; }

    public NewDiagnosticMetaData? DiagnosticMetadata { get; set; }
    public List<NewDiagnosticAttachment>? DiagnosticAttachments { get; set; }
}
