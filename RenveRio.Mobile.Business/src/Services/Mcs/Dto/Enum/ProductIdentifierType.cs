namespace RenveRio.Mobile.Business.Services.Mcs.Dto.Enum
{
    /// <summary>
    /// ECONOMY is the default value of 0.
    /// </summary>
    public enum ProductIdentifierType
    {
        ECONOMY,
        PRIORITY,
        SIGNATURE,

        // Names the app's screens use as well
        CompensationClass = 3,
        Priority = PRIORITY,
        Signature = SIGNATURE
    }
}
