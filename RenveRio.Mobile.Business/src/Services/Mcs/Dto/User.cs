/*
 * Carries the user id of a new mailpiece, marked PiiData.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.Mcs.Dto;

public class User
{
    [PiiData]
    public string UserId { get; set; }
}
