/*
 * Lists the app areas an alert can refer to; DASHBOARD through LOCATIONSEARCH take 0 to 11, and
 * the screen names continue from 12.
 */
namespace RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum
{
    public enum ServiceType
    {
        DASHBOARD,
        MYCONSIGNMENTS,
        PICKATHOME,
        MOBILDECODESERVICE_LETTER,
        MOBILDECODESERVICE_PARCEL,
        DAMAGECASE,
        HOUSESERVICE,
        DALMENIX24,
        PUSH,
        LOGIN,
        PLZ_CHECKER,
        LOCATIONSEARCH,

        // Names the app's screens use as well
        Franking = 12,
        ParcelDelivery = 13,
        PartialAppDeactivation = 14,
        Post = 15,
        Schadenfaelle = 16,
        /// <summary>
        /// Has the same value, 2, as PICKATHOME, so the two names compare equal.
        /// </summary>
        PickAtHome = PICKATHOME
    }
}
