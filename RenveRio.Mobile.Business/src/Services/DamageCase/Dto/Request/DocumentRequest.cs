/*
 * One uploaded document: its file name, content type and optional file type, with its data and
 * thumbnail as base64, both tagged SensitiveData.
 */
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;

public class DocumentRequest
{
    public string Filename { get; set; }

    public string ContentType { get; set; }

    public FileType? FileType { get; set; }

    [SensitiveData]
    public string DataAsBase64 { get; set; }

    [SensitiveData]
    public string ThumbnailDataAsBase64 { get; set; }
}
