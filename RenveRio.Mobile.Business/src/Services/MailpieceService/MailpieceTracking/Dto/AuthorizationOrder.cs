/*
 * Carries the person data of an authorization order; all three fields are marked PiiData, and
 * BirthDate may be null.
 */
using System.Diagnostics.CodeAnalysis;
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

[SuppressMessage("ReSharper", "InconsistentNaming")]
public class AuthorizationOrder
{
    [PiiData]
    public string FirstName { get; set; }
    
    [PiiData]
    public string LastName { get; set; }
    
    [PiiData]
    public DateTimeOffset? BirthDate { get; set; }

}
