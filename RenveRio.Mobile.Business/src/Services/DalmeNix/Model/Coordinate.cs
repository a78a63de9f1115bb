/*
 * Integer X and Y pair used as the coordinates in CompartmentDeposit.
 */
namespace RenveRio.Mobile.Business.Services.DalmeNix.Model;

public class Coordinate
{
    public int X { get; set; }
    public int Y { get; set; }
}
