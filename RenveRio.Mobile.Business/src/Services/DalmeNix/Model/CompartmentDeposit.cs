/*
 * Locates a deposit compartment by its id, its terminal id and X/Y coordinates.
 */
namespace RenveRio.Mobile.Business.Services.DalmeNix.Model;

public class CompartmentDeposit
{
    public string CompartmentId { get; set; }
    public string TerminalId { get; set; }
    public Coordinate Coordinates { get; set; }
}
