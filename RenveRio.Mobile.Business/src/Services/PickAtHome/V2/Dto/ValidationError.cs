/*
 * Optional integer code and message text for one validation warning or error.
 */
namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public class ValidationError
{
    public int? Code { get; set; }
    public string? Message { get; set; }
}
