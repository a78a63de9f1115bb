namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto
{
    /// <summary>
    /// MAILPIECE_PDF and OTHER share the value 0.
    /// </summary>
    public enum DocumentType
    {
        MAILPIECE_PDF,
        MAILPIECE_IMAGE,
        SIGNATURE_IMAGE,
        PAYMENT_INVOICE,
        PAYMENT_RECEIPT,
        OTHER = 0
    }
}
