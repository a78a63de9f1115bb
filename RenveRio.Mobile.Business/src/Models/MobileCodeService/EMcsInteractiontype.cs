namespace RenveRio.Mobile.Business.Models.MobileCodeService;

/// <summary>
/// Which mobile code flow the user started: a letter (stamp) or a parcel, or from a client link.
/// The German names are the letter flow under the names its entry points use.
/// </summary>
public enum EMcsInteractiontype
{
    Letter,
    Brief = Letter,
    Briefmarke = Letter,
    Parcel,
    Client
}
