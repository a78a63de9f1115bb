/*
 * A request to issue a ticket; the branch code and queue short name must be set at construction.
 */
namespace RenveRio.Mobile.Business.Services.CustomerIdentification.Dto;

public class IssueTicket
{
    public required string BranchCode { get; init; }

    public required string QueueShortName { get; init; }

    public string? QrCodeLocationId { get; init; }
}
