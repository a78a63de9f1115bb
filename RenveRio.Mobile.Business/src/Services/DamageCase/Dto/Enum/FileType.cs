/*
 * Document kinds have fixed numbers 0 to 6 plus alias names. An alias equals its target, so Pdf
 * and Document are both 6 and cannot be separate cases in one switch.
 */
namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

public enum FileType
{
    DAMAGE_IMAGE = 0,
    PACKAGING_MATERIAL_IMAGE = 1,
    OUTER_PACKAGING_IMAGE = 2,
    ETIQUETTE_IMAGE = 3,
    PARCEL_IMAGE = 4,
    OTHER_DAMAGE_IMAGE = 5,
    OTHER_DOCUMENT = 6,

    // Names the app's screens use as well
    AdditionalProof = PACKAGING_MATERIAL_IMAGE,
    Document = OTHER_DOCUMENT,
    Other = OTHER_DAMAGE_IMAGE,
    Pdf = OTHER_DOCUMENT,
    ProofDelivery = OUTER_PACKAGING_IMAGE,
    ProofDispatch = ETIQUETTE_IMAGE,
    Provided = DAMAGE_IMAGE
}
