/*
 * Wrapper for a collection of full mailpiece records.
 */
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class MailpiecesResponse
{
    public ICollection<Mailpiece> Mailpieces { get; set; }
}
