/*
 * Lists the services offered for a mailpiece, with OnAddress added at 8.
 */
namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto
{
    public enum ServiceType
    {
        DEPOSE,
        FLOOR_DELIVERY,
        ELECTRONIC_APPROVAL,
        STANDARD_DELIVERY,
        FORWARD_DELIVERY,
        STORAGE_TIME_EXTENSION,
        AUTHORIZATION,
        CUSTOMS_FEE,
        /// <summary>
        /// Shares 0 with DEPOSE, so a default or unset value equals both names.
        /// </summary>
        UNKNOWN = 0,

        // Names the app's screens use as well
        OnAddress = 8
    }
}
