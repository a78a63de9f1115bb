/*
 * Describes an error by its typed category, with optional title and detail text.
 */
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DalmeNix.Model;

public class ClientError
{
    public EClientErrorType Type { get; set; }
    public string? Title { get; set; }
    public string? Detail { get; set; }
}
