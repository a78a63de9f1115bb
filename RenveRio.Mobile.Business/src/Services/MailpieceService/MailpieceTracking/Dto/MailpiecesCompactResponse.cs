/*
 * Compact mailpiece list plus whether the user's address is verified.
 */
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class MailpiecesCompactResponse
{
    public ICollection<MailpieceCompact> Mailpieces { get; set; }
    public bool IsUserAddressVerified { get; set; }
}
