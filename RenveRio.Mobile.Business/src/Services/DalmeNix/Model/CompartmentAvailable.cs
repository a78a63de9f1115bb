/*
 * Pairs a compartment size with an AccessibleZone flag that may be null when unset.
 */
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DalmeNix.Model;

public class CompartmentAvailable
{
    public ECompartmentSize Size { get; set; }
    public bool? AccessibleZone { get; set; }
}
