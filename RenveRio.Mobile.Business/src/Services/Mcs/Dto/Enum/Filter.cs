namespace RenveRio.Mobile.Business.Services.Mcs.Dto.Enum
{
    /// <summary>
    /// This is used for both filterIn and filterNotIn on /mailpieces.
    /// </summary>
    public enum Filter
    {
        COLLECTION_ORDER,

        // Names the app's screens use as well
        None = 1
    }
}
