/*
 * Wraps one boolean saying whether a bigger compartment can open.
 */
namespace RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response;

public class CanBiggerCompartmentOpenResponse
{
    public bool CanBiggerCompartmentOpen { get; set; }
}
