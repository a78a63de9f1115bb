namespace RenveRio.Mobile.Business.Services.Mcs.Dto.Enum
{
    /// <summary>
    /// This chooses whether /downloads returns the label or the handover document.
    /// </summary>
    public enum DocumentType
    {
        LABEL,
        HANDOVER,

        // Names the app's screens use as well
        Waybill = 2
    }
}
