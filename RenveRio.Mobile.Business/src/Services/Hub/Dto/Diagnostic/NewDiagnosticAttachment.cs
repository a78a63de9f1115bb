/*
 * One diagnostic attachment: its content type and data as Base64 text.
 */
namespace RenveRio.Mobile.Business.Services.Hub.Dto.Diagnostic;

public class NewDiagnosticAttachment
{
    public string? ContentType { get; set; }
    public string? DataAsBase64 { get; set; }
}
