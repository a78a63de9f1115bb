/*
 * Describes one document attached to a mailpiece or billing item. Its computed flags sort it by
 * type into images, billing papers or mailpiece PDFs.
 */
using System.Linq.Expressions;
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class Document
{
    public string DocumentId { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<DocumentType?>))]
    public DocumentType? DocumentType { get; set; }
        
    public string Description { get; set; }

    public DateTimeOffset CreationTimestamp { get; set; }

    /// <summary>
    /// The Dto. prefix names the enum, because the DocumentType property shadows it. A null
    /// DocumentType boxes to null, so Equals returns false and all three flags are false.
    /// </summary>
    public bool IsDocumentTypeImage => Dto.DocumentType.MAILPIECE_IMAGE.Equals(DocumentType) || Dto.DocumentType.SIGNATURE_IMAGE.Equals(DocumentType);
    
    public bool IsDocumentTypeBillment => Dto.DocumentType.PAYMENT_INVOICE.Equals(DocumentType) || Dto.DocumentType.PAYMENT_RECEIPT.Equals(DocumentType);
    
    public bool IsDocumentTypeMailpiecePDF => Dto.DocumentType.MAILPIECE_PDF.Equals(DocumentType);
}
