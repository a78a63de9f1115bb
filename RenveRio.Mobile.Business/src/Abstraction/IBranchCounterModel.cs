/*
 * Declares branch queue ticketing: QR code info is extracted from a URI and used to load a branch
 * or request a ticket for a queue, while NewTicketIssued reports tickets.
 */
using System;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Services.CustomerIdentification.Dto;

namespace RenveRio.Mobile.Business.Abstraction;

public interface IBranchCounterModel
{
    event Action<Ticket> NewTicketIssued;

    TimeSpan RequestRate { get; }

    Task<Branch> LoadBranchByCodeAsync(QrCodeInfo info);

    QrCodeInfo ExtractBranchInfoFromUri(Uri uri);

    Task<Ticket> RequestTicket(QrCodeInfo info, Queue queue);

    Ticket LoadStoredTicket();
}
