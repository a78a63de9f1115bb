/*
 * Holds an optional window of times at which something becomes active and then inactive.
 */
namespace RenveRio.Mobile.Business.Services.WebStamp.Dto;

public class Activation
{
    public DateTime? ActiveFrom { get; set; }
    public DateTime? InactiveFrom { get; set; }
}
