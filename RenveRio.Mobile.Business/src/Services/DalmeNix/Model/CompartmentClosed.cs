/*
 * Reports door and emptiness state as nullable booleans, so each may be unknown.
 */
namespace RenveRio.Mobile.Business.Services.DalmeNix.Model;

public class CompartmentClosed
{
    public bool? DoorClosed { get; set; }
    public bool? Empty { get; set; }
}
