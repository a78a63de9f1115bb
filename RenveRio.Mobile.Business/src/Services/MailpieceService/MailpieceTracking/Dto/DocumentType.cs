namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto
{
    /// <summary>
    /// Each document type has its own value.
    /// </summary>
    public enum DocumentType
    {
        MAILPIECE_PDF,
        MAILPIECE_IMAGE,
        SIGNATURE_IMAGE,
        PAYMENT_INVOICE,
        PAYMENT_RECEIPT,
        OTHER
    }
}
