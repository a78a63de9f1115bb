/*
 * Describes one uploaded document: its id, file name, content type, file type, thumbnail size,
 * scan status and optional thumbnail.
 */
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;

public class DocumentResponse
{
    public long DocumentId { get; set; }
    public string? Filename { get; set; }
    public string? ContentType { get; set; }

    public FileType FileType { get; set; }

    public float? FileSizeThumbnail { get; set; }

    public ScanStatusType ScanStatus { get; set; }

    /// <summary>
    /// Thumbnail content as Base64 text, marked SensitiveData.
    /// </summary>
    [SensitiveData] public string? ThumbnailDataAsBase64 { get; set; }
}
